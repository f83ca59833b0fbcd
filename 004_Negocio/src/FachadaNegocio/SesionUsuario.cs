/*
 * Holds one process-wide session object that records the logged-in user's id, role and department.
 * Both Instanciar overloads return the same instance, so a value written through one is visible
 * through the other.
 */
using Negocio.Modulos;
using Negocio.FachadaNegocio;

namespace Negocio.FachadaNegocio {
    public class SesionUsuario {
        /// <summary>
        /// Shared by every caller; it is created by whichever Instanciar overload runs first.
        /// </summary>
        private static SesionUsuario _sesionUsuario;

        public int IdUsuario { get; set; }
        public TipoRolUsuario Rol { get; set; }
        public int IdDepartamento { get; set; }

        private SesionUsuario(int idUsuario, TipoRolUsuario rol, int idDepartamento) {

            this.IdUsuario = idUsuario;
            this.Rol = rol;
            this.IdDepartamento = idDepartamento;
        }

        private SesionUsuario() {
        }


        public static SesionUsuario Instanciar(int idUsuario, TipoRolUsuario rol, int idDepartamento) {

            if (_sesionUsuario == null) {
                _sesionUsuario = new SesionUsuario(idUsuario, rol, idDepartamento);
            }
            else {
                // The existing object is updated in place rather than replaced, so references
                // obtained earlier see the new user.
                _sesionUsuario.IdUsuario = idUsuario;
                _sesionUsuario.Rol = rol;
                _sesionUsuario.IdDepartamento = idDepartamento;
            }

            return _sesionUsuario;
        }

        /// <summary>
        /// Reads the current session. If nothing was set yet, the new object keeps default values,
        /// such as 0 for the ids.
        /// </summary>
        public static SesionUsuario Instanciar() {

            if (_sesionUsuario == null) {
                _sesionUsuario = new SesionUsuario();
            }

            return _sesionUsuario;
        }
    }
}
