using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Negocio.Modulos;
using Datos.AccesoDatos;

namespace Negocio.FachadaNegocio {
    /// <summary>
    /// Static facade for expense sheets. It converts the stored integer state to EstadoHojaGastos
    /// and back.
    /// </summary>
    public class GestionHojasGastos {

        private static HojasGastos MiAccesoDatos {
            get {
                if (_miAccesoDatos == null)
                    _miAccesoDatos = HojasGastos.Instanciar();

                return _miAccesoDatos;
            }
        }
        private static HojasGastos _miAccesoDatos;

        /// Obtiene todas las hojas de gastos de un usuario guardadas en la DB.
        /// Lista con las hojas de gastos del usuario.
        public static ICollection<HojaGastos> ObtenerHojasGastos(int idUsuario) {

            var results = MiAccesoDatos.ObtenerHojasGastos(idUsuario);

            Collection<HojaGastos> collection = new Collection<HojaGastos>();

            foreach (var item in results) {
                collection.Add(new Modulos.HojaGastos(item.idHojaGastos, item.idUsuario, TraducirEstado(item.estado),
                    item.idResponsable, item.fechaCreacion, item.comentarioResponsable, item.fechaCambioEstado));
            }

            return collection;
        }


        /// Obtiene todas las hojas de gastos de los usuarios de un departamento.
        /// Lista con las hojas de gastos del departamento.
        public static ICollection<HojaGastos> ObtenerHojasGastosDepartamento(int idDepartamento) {

            // Sheets are gathered user by user, in the order the users are returned. A user
            // without an id is queried with 0.
            var usuarios = GestionUsuarios.ObtenerUsuarios(idDepartamento);

            Collection<HojaGastos> collection = new Collection<HojaGastos>();

            foreach (Usuario usuario in usuarios) {

                var hojas = ObtenerHojasGastos(usuario.IdUsuario.GetValueOrDefault());

                foreach (var hoja in hojas) {
                    collection.Add(hoja);
                }
            }

            return collection;
        }
        
        /// Obtiene una hoja de gastos.
        public static HojaGastos ObtenerHojaGastos(int idHojaGastos) {

            var result = MiAccesoDatos.ObtenerHojaGastos(idHojaGastos);

            if (result != null) {
                return new Modulos.HojaGastos(result.idHojaGastos, result.idUsuario, TraducirEstado(result.estado),
                    result.idResponsable, result.fechaCreacion, result.comentarioResponsable, result.fechaCambioEstado);
            }
            else
                return null;
        }

        /// <summary>
        /// Stored codes 1 to 3 match the EstadoHojaGastos values. Any other code throws with error
        /// code E001, so a single such row makes the whole list call fail.
        /// </summary>
        private static EstadoHojaGastos TraducirEstado(int estado) {

            switch (estado) {
                case 1:
                    return EstadoHojaGastos.Pendiente;
                case 2:
                    return EstadoHojaGastos.Aceptada;
                case 3:
                    return EstadoHojaGastos.Rechazada;
                default:
                    throw new Exception("Se ha producido un error en la aplicáción. Informe a su administrador del sistema con el código de error E001.");
            }
        }

        /// Método del negocio para la creación de una Hoja de Gastos
        /// Hoja de gastos a almacenar
        public static void CrearHojaGastos(HojaGastos hojaGastos) {

            // The state is stored as its numeric enum value, so the enum numbers must stay in step
            // with TraducirEstado. IdHojaGastos is not passed on insert.
            MiAccesoDatos.CrearHojaGastos(hojaGastos.IdUsuario, (int)hojaGastos.Estado, hojaGastos.IdResponsable, hojaGastos.FechaCreacion,
                hojaGastos.ComentarioResponsable, hojaGastos.FechaCambioEstado);
        }

        /// Modifica la hoja de gastos en la base de datos.
        /// Hoja de gastos a modificar
        public static void ModificarHojaGastos(HojaGastos hojaGastos) {

            // Only the state, reviewer, comment and change date are sent. The user and the
            // creation date stay as stored, and a null id is sent as 0.
            MiAccesoDatos.ModificarHojaGastos(hojaGastos.IdHojaGastos.GetValueOrDefault(), (int)hojaGastos.Estado, hojaGastos.IdResponsable, hojaGastos.ComentarioResponsable,hojaGastos.FechaCambioEstado);
        }

        
        /// Obtiene la última hoja de gastos del usuario
        public static HojaGastos ObtenerUltimaHojaGastos(int idUsuario) {

            // Null from the data layer is passed back as null.
            var result = MiAccesoDatos.ObtenerUltimaHojaGastos(idUsuario);

            if (result != null) {
                return new Modulos.HojaGastos(result.idHojaGastos, result.idUsuario, TraducirEstado(result.estado),
                    result.idResponsable, result.fechaCreacion, result.comentarioResponsable, result.fechaCambioEstado);
            }
            else
                return null;
        }

    }
}
