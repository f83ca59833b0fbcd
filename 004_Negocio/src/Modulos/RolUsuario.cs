/*
 * A role as an id-and-name pair, built by GestionRolesUsuario from enum values.
 */
namespace Negocio.Modulos {
    public class RolUsuario {

        public int IdRolUsuario { get; set; }
        public string Nombre { get; set; }


        public RolUsuario(int idRolUsuario, string nombre) {
            IdRolUsuario = idRolUsuario;
            Nombre = nombre;
        }
    }
}
