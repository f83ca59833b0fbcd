using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Negocio.Modulos;
using Datos.AccesoDatos;

namespace Negocio.FachadaNegocio {
    /// <summary>
    /// Static facade for festive days, which are keyed by date.
    /// </summary>
    public class GestionFestivos {

        private static Festivos MiAccesoDatos {
            get {
                if (_miAccesoDatos == null)
                    _miAccesoDatos = Festivos.Instanciar();

                return _miAccesoDatos;
            }
        }
        private static Festivos _miAccesoDatos;

        /// Obtiene todos los festivos guardados en la DB.
        /// Lista con todos los festivos de la DB.
        public static ICollection<Festivo> ObtenerFestivos() {

            var results = MiAccesoDatos.ObtenerFestivos();

            Collection<Modulos.Festivo> collection = new Collection<Modulos.Festivo>();

            foreach (var item in results) {
                collection.Add(new Modulos.Festivo(item.fecha, item.descripcion));
            }

            return collection;
        }

        /// <summary>
        /// Returns null when no festive day is stored for the date. CalcularImporte treats that
        /// null as a normal day.
        /// </summary>
        public static Festivo ObtenerFestivo(DateTime fecha) {

            var result = MiAccesoDatos.ObtenerFestivo(fecha);

            if (result != null)
                return new Modulos.Festivo(result.fecha, result.descripcion);
            else
                return null;
        }

        /// Método del negocio para la creación de un Festivo
        /// Festivo a almacenar
        public static void CrearFestivo(Festivo festivo) {

            // Works as insert-or-update. If the date already exists, its description is
            // overwritten and no error is raised.
            var result = MiAccesoDatos.ObtenerFestivo(festivo.Fecha);

            if (result == null) 
                MiAccesoDatos.CrearFestivo(festivo.Fecha, festivo.Descripcion);
            else
                MiAccesoDatos.ModificarFestivo(festivo.Fecha, festivo.Descripcion);
        }

        /// Método del negocio para la modificación de un Festivo
        /// Festivo a modificar
        public static void ModificarFestivo(Festivo festivo) {

            MiAccesoDatos.ModificarFestivo(festivo.Fecha, festivo.Descripcion);
        }


        /// Elimina un Festivo
        /// Festivo a eliminar
        public static void EliminarFestivo(Festivo festivo) {

            MiAccesoDatos.EliminarFestivo(festivo.Fecha);
        }
        
        /// <summary>
        /// Same as the overload that takes a Festivo; only the date identifies the row.
        /// </summary>
        public static void EliminarFestivo(DateTime fecha) {

            MiAccesoDatos.EliminarFestivo(fecha);
        }
    }
}
