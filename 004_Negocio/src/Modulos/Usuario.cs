/*
 * Business object for a user. It carries login data, department and role, plus a display name that
 * is derived when the object is built.
 */
namespace Negocio.Modulos {
    public class Usuario {

        public int? IdUsuario { get; set; }
        public string Nombre { get; set; }
        public string Apellidos { get; set; }
        public string NombreApellidos { get; set; }
        public string NombreLogin { get; set; }
        public string Contrasena { get; set; }
        public bool Activo { get; set; }
        public int IdDepartamento { get; set; }
        public TipoRolUsuario Rol { get; set; }

        public Usuario(int? idUsuario,string nombre, string apellidos, string nombreLogin,
            string contrasena, bool activo, int idDepartamento, TipoRolUsuario rol) {

            this.IdUsuario = idUsuario;
            this.Nombre = nombre;
            this.Apellidos = apellidos;
            // Computed only here, so later changes to Nombre or Apellidos do not update it. For
            // example, "Ana" and "Ruiz" give "Ana Ruiz", and a null Nombre gives " Ruiz".
            this.NombreApellidos = this.Nombre + " " + this.Apellidos;
            this.NombreLogin = nombreLogin;
            this.Contrasena = contrasena;
            this.Activo = activo;
            this.IdDepartamento = idDepartamento;
            this.Rol = rol;
        }

    }
}
