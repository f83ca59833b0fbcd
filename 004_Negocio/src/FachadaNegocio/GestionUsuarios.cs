/*
 * Business layer for users: it reads rows from the Usuarios data accessor, turns the stored role
 * number into TipoRolUsuario, and wraps the results in Usuario objects. The same name lookup backs
 * single-user retrieval, login checking and the repeated-login test, so all three depend on how
 * the accessor matches nombreLogin. Writes convert Rol back to its number and pass the remaining
 * fields unchanged. The accessor is created lazily and shared by every call.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Negocio.Modulos;
using Datos.AccesoDatos;

namespace Negocio.FachadaNegocio {
    public class GestionUsuarios {

        private static Usuarios _miAccesoDatos;

        /// <summary>
        /// Public, so code outside the class can also use the shared accessor, which is created
        /// once on first access.
        /// </summary>
        public static Usuarios MiAccesoDatos {
            get {
                if (_miAccesoDatos == null)
                    _miAccesoDatos = Usuarios.Instanciar();

                return _miAccesoDatos;
            }
        }

        /// Obtiene todos los usuarios guardados en la DB.
        /// Lista con todos los usuarios de la DB.
        public static ICollection<Usuario> ObtenerUsuarios() {

            var results = MiAccesoDatos.ObtenerUsuarios();

            Collection<Usuario> collection = new Collection<Usuario>();

            foreach (var item in results) {
                // TraducirRol runs for every row, so a single row with an unknown role number
                // makes the whole call throw.
                collection.Add(new Modulos.Usuario(item.idUsuario, item.nombre, item.apellidos, item.nombreLogin,
                    item.contrasena, item.activo, item.idDepartamento, TraducirRol(item.rol)));
            }

            return collection;
        }
        /// Obtiene los usuarios de un departamento guardados en la DB.
        /// Lista con los usuarios del departamento.
        public static ICollection<Usuario> ObtenerUsuarios(int idDepartamento) {

            // Overload that filters by department; ObtenerHojasGastosDepartamento uses it to
            // collect users before gathering their expense sheets.
            var results = MiAccesoDatos.ObtenerUsuarios(idDepartamento);

            Collection<Usuario> collection = new Collection<Usuario>();

            foreach (var item in results) {
                collection.Add(new Modulos.Usuario(item.idUsuario, item.nombre, item.apellidos, item.nombreLogin,
                    item.contrasena, item.activo,item.idDepartamento, TraducirRol(item.rol)));
            }

            return collection;
        }


        /// Obtiene un usuario.
        public static Usuario ObtenerUsuario(int idUsuario) {

            var result = MiAccesoDatos.ObtenerUsuario(idUsuario);

            // A missing user yields null, not an exception.
            if (result == null)
                return null;
            else
                return new Modulos.Usuario(result.idUsuario, result.nombre, result.apellidos, result.nombreLogin, result.contrasena, result.activo, result.idDepartamento, TraducirRol(result.rol));
        }

        /// Obtiene un usuario.
        public static Usuario ObtenerUsuario(string nombreLogin) {

            var result = MiAccesoDatos.ObtenerUsuario(nombreLogin);

            if (result == null)
                return null;
            else
                return new Modulos.Usuario(result.idUsuario, result.nombre, result.apellidos, result.nombreLogin, result.contrasena, result.activo, result.idDepartamento, TraducirRol(result.rol));
        }

        /// <summary>
        /// Maps the stored numbers 1, 2 and 3 to Administrador, Empleado and Responsable. Any other
        /// value throws an exception carrying code E002.
        /// </summary>
        private static TipoRolUsuario TraducirRol(int rol) {

            switch (rol) {
                case 1:
                    return TipoRolUsuario.Administrador;
                case 2:
                    return TipoRolUsuario.Empleado;
                case 3:
                    return TipoRolUsuario.Responsable;
                default:
                    throw new Exception("Se ha producido un error en la aplicáción. Informe a su administrador del sistema con el código de error E002.");
            }
        }
        /// Método del negocio para la creación de un Usuario
        /// Usuario a almacenar
        public static void CrearUsuario(Usuario usuario) {

            // No id is passed, and the enum role is stored as its number, for example Responsable
            // as 3.
            MiAccesoDatos.CrearUsuario(usuario.Nombre, usuario.Apellidos, usuario.NombreLogin, usuario.Contrasena, usuario.Activo, usuario.IdDepartamento, (int)usuario.Rol);
        }

        /// Método del negocio para la modificación de Usuario
        /// Usuario a modificar
        public static void ModificarUsuario(Usuario usuario) {

            // A null IdUsuario is sent as 0 through GetValueOrDefault.
            MiAccesoDatos.ModificarUsuario(usuario.IdUsuario.GetValueOrDefault(), usuario.Nombre, usuario.Apellidos, usuario.NombreLogin, usuario.Contrasena, usuario.Activo, usuario.IdDepartamento,(int)usuario.Rol);
        }

        public static bool ComprobarLogin(string nombreLogin, string contrasena) {

            var result = MiAccesoDatos.ObtenerUsuario(nombreLogin);

            // True only when a user is found, both the login and the password match exactly with
            // ordinal string equality, and the account is active. An inactive user with the right
            // credentials still gets false.
            if (result != null && result.nombreLogin == nombreLogin && result.contrasena == contrasena && result.activo)
                return true;
            else
                return false;
            
        }


        /// <summary>
        /// Returns true only when the login belongs to another user. For example, user 5 keeping
        /// its own login gets false, while user 5 taking user 9's login gets true.
        /// </summary>
        public static bool LoginRepetido(int idUsuario, string nombreLogin) {

            var result = MiAccesoDatos.ObtenerUsuario(nombreLogin);

            if (result == null)
                return false;
            else if (result.idUsuario == idUsuario)
                return false;
            else
                return true;
        }
    }
}
