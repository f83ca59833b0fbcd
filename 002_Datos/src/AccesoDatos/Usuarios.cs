using System.Collections.Generic;
using System.Linq;

namespace Datos.AccesoDatos
{
    /// <summary>
    /// Clase que permite manejar los datos de Usuario
    /// </summary>
    public class Usuarios
    {
        /// <summary>
        /// One shared instance and context for the process; lazy creation is not thread-safe.
        /// </summary>
        private static Usuarios _usuarios;
        private GGPEntities _container;

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        private Usuarios()
        {
            _container = new GGPEntities();
        }

        /// <summary>
        /// Método para crear la instancia de la clase
        /// </summary>
        /// <returns>La instancia a la clase</returns>
        public static Usuarios Instanciar()
        {
            if (_usuarios == null)
            {
                _usuarios = new Usuarios();
            }

            return _usuarios;
        }

        /// <summary>
        /// Obtener la lista de los Usuarios
        /// </summary>
        /// <returns>IEnumerable <Usuario></returns>
        public IEnumerable<Usuario> ObtenerUsuarios()
        {
            // Deferred query over all users, active or not.
            return _container.Usuario.AsEnumerable();
        }

        /// <summary>
        /// Obtener la lista de los Usuarios de un departamento
        /// </summary>
        /// <param name="idDepartamento">Departamento del Usuario</param>
        /// <returns>IEnumerable <Usuario></returns>
        public IEnumerable<Usuario> ObtenerUsuarios(int idDepartamento)
        {
            // Deferred query; an empty sequence when the department has no users.
            return _container.Usuario.Where(x => x.idDepartamento == idDepartamento).AsEnumerable();
        }

        /// <summary>
        /// Insertar un Usuario
        /// </summary>
        /// <param name="nombre">Nombre</param>
        /// <param name="apellidos">Apellidos</param>
        /// <param name="nombreLogin">Nombre Login</param>
        /// <param name="contrasena">Contraseña</param>
        /// <param name="activo">Activo</param>
        public void CrearUsuario(string nombre, string apellidos, string nombreLogin, string contrasena, bool activo, int idDepartamento, int rol)
        {
            // The password is stored exactly as passed in; any transformation is up to the caller.
            Usuario usuario = new Usuario { nombre = nombre, apellidos = apellidos, nombreLogin = nombreLogin, contrasena = contrasena, activo = activo, idDepartamento = idDepartamento, rol = rol };

            _container.Usuario.Add(usuario);
            _container.SaveChanges();
        }

        /// <summary>
        /// Modificar un Usuario
        /// </summary>
        /// <param name="idUsuario">Id del Usuario</param>
        /// <param name="nombre">Nombre</param>
        /// <param name="apellidos">Apellidos</param>
        /// <param name="nombreLogin">Nombre Login</param>
        /// <param name="contrasena">Contraseña</param>
        /// <param name="activo">Activo</param>
        /// <param name="idDepartamento">IdDepartamento</param>
        public void ModificarUsuario(int idUsuario, string nombre, string apellidos, string nombreLogin, string contrasena, bool activo, int idDepartamento, int rol)
        {
            Usuario usuario = ObtenerUsuario(idUsuario);
            // An unknown user id is ignored and nothing is saved.
            if (usuario != null)
            {
                usuario.nombre = nombre;
                usuario.apellidos = apellidos;
                usuario.nombreLogin = nombreLogin;
                // Every field is overwritten, so callers must pass the current password to keep
                // it.
                usuario.contrasena = contrasena;
                usuario.activo = activo;
                usuario.idDepartamento = idDepartamento;
                usuario.rol = rol;

                _container.SaveChanges();
            }
        }

        /// <summary>
        /// Obtener un Usuario
        /// </summary>
        /// <param name="idUsuario">Id del Usuario</param>
        /// <returns>Usuario</returns>
        public Usuario ObtenerUsuario(int idUsuario)
        {
            // Returns null when no user has that id.
            return _container.Usuario.Where(x => x.idUsuario == idUsuario).FirstOrDefault();
        }

        /// <summary>
        /// Obtener un Usuario
        /// </summary>
        /// <param name="nombreLogin">Nombre Login</param>
        /// <returns>Usuario</returns>
        public Usuario ObtenerUsuario(string nombreLogin)
        {
            // Login names are not checked for uniqueness here; null when none match.
            return _container.Usuario.Where(x => x.nombreLogin == nombreLogin).FirstOrDefault();
        }
    }
}
