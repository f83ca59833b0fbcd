using System;
using System.Collections.Generic;
using System.Linq;

namespace Datos.AccesoDatos
{
    /// <summary>
    /// Clase que permite manejar los datos de Festivos
    /// </summary>
    public class Festivos
    {
        /// <summary>
        /// One shared instance and context for the process; lazy creation is not thread-safe.
        /// </summary>
        private static Festivos _festivos;
        private GGPEntities _container;

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        private Festivos()
        {
            _container = new GGPEntities();
        }

        /// <summary>
        /// Método para crear la instancia de la clase
        /// </summary>
        /// <returns>La instancia a la clase</returns>
        public static Festivos Instanciar()
        {
            if (_festivos == null)
            {
                _festivos = new Festivos();
            }

            return _festivos;
        }

        /// <summary>
        /// Obtener una lista de los Festivos
        /// </summary>
        /// <returns>IEnumerable <Festivo></returns>
        public IEnumerable<Festivo> ObtenerFestivos()
        {
            return _container.Festivo.AsEnumerable();
        }

        /// <summary>
        /// Crear un festivo digitando el día y la descripción
        /// </summary>
        /// <param name="fecha">Fecha del Festivo</param>
        /// <param name="descripcion">Descripcion del Festivo</param>
        public void CrearFestivo(DateTime fecha, string descripcion)
        {
            // The date is the holiday key; inserting a date already stored fails on save, and the
            // rejected holiday is taken out of the shared context so later saves do not retry it.
            Festivo festivo = new Festivo { fecha = fecha, descripcion = descripcion };
 
            _container.Festivo.Add(festivo);
            try
            {
                _container.SaveChanges();
            }
            catch
            {
                _container.Festivo.Remove(festivo);
                throw;
            }
        }

        /// <summary>
        /// Modificar un festivo digitando la fecha y la descipción.
        /// </summary>
        /// <param name="fecha">Fecha del Festivo</param>
        /// <param name="descripcion">Descripcion del Festivo</param>
        public void ModificarFestivo(DateTime fecha, string descripcion)
        {
            // The lookup compares the whole DateTime, so a value with a time part does not match a
            // stored date without one.
            Festivo festivo = ObtenerFestivo(fecha);

            if (festivo != null)
            {
                festivo.descripcion = descripcion;
                _container.SaveChanges();
            }
        }

        /// <summary>
        /// Eliminar un festivo digitando la fecha
        /// </summary>
        /// <param name="fecha">Fecha del Festivo</param>
        public void EliminarFestivo(DateTime fecha)
        {
            Festivo festivo = ObtenerFestivo(fecha);

            // A missing date is ignored without error.
            if (festivo != null)
            {
                _container.Festivo.Remove(festivo);
                _container.SaveChanges();
            }
        }


        /// <summary>
        /// Obtener un festivo pasando la fecha
        /// </summary>
        /// <param name="fecha">Fecha del festivo</param>
        /// <returns>Festivo</returns>
        public Festivo ObtenerFestivo(DateTime fecha)
        {
            // Returns null when no holiday has exactly this date and time.
            return _container.Festivo.Where(x => x.fecha == fecha).FirstOrDefault();
        }
    }
}
