using System;
using System.Collections.Generic;
using System.Linq;

namespace Datos.AccesoDatos
{
    /// <summary>
    /// Clase que permite manejar los datos de los detalles de la hoja de gastos.
    /// </summary>
    public class DetallesHojaGastos
    {
        /// <summary>
        /// One shared instance with one long-lived context, created lazily without locking.
        /// </summary>
        private static DetallesHojaGastos _detallesHojaGastos;
        private GGPEntities _container;

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        private DetallesHojaGastos()
        {
            _container = new GGPEntities();
        }

        /// <summary>
        /// Método para crear la instancia de la clase
        /// </summary>
        /// <returns>La instancia a la clase</returns>
        public static DetallesHojaGastos Instanciar()
        {
            if (_detallesHojaGastos == null)
            {
                _detallesHojaGastos = new DetallesHojaGastos();
            }

            return _detallesHojaGastos;
        }

        /// <summary>
        /// Obtener una lista de los Detalle Hoja de gastos
        /// </summary>
        /// <param name="idHojaGastos">Id de la Hoja de gastos</param>
        public IEnumerable<DetalleHojaGastos> ObtenerDetallesHojaGastos(int idHojaGastos)
        {
            // Deferred query; an unknown sheet id yields an empty sequence, not null.
            return _container.DetalleHojaGastos.Where(x => x.idHojaGastos == idHojaGastos).AsEnumerable();
        }

        /// <summary>
        /// Insertar un Detalle Hoja de Gastos
        /// </summary>
        /// <param name="idHojaGastos">Id de la Hoja de gastos</param>
        /// <param name="idTipoGasto">Id del Tipo de Gasto</param>
        /// <param name="descripcion">Descripción de la Hoja de gastos</param>
        /// <param name="observaciones">Observaciones</param>
        /// <param name="fechaInicio">Fecha de Inicio</param>
        /// <param name="fechaFin">Fecha de fin</param>
        /// <param name="importe">El importe</param>
        /// <param name="importeCalculado">El importeCalculado</param>
        /// <param name="imagenAdjunta">La imagenAdjunta</param>
        public void CrearDetalleHojaGastos(int idHojaGastos, int idTipoGasto, string descripcion, string observaciones, DateTime fechaInicio, DateTime fechaFin, double importe, double importeCalculado, byte[] imagenAdjunta)
        {
            // No check that fechaFin is not before fechaInicio, or that the sheet and type ids
            // exist; the database decides on save.
            DetalleHojaGastos detalleHojaGastos = new DetalleHojaGastos {
                idHojaGastos = idHojaGastos,
                idTipoGasto = idTipoGasto,
                descripcion = descripcion,
                observaciones = observaciones,
                fechaInicio = fechaInicio,
                fechaFin = fechaFin,
                importe = importe,
                importeCalculado = importeCalculado,
                imagenAdjunta = imagenAdjunta
            };

            _container.DetalleHojaGastos.Add(detalleHojaGastos);
            // A failing foreign key surfaces here as an exception. The rejected entity is then
            // taken out of the shared context (Remove detaches an Added entity), so later
            // SaveChanges calls do not retry it.
            try
            {
                _container.SaveChanges();
            }
            catch
            {
                _container.DetalleHojaGastos.Remove(detalleHojaGastos);
                throw;
            }
        }

        /// <summary>
        /// Obtener un Detalle Hoja de Gastos
        /// </summary>
        /// <param name="idDetalleHojaGastos">Id del Detalle de la Hoja de gastos</param>
        /// <returns>DetalleHojaGastos</returns>
        public DetalleHojaGastos ObtenerDetalleHojaGastos(int idDetalleHojaGastos)
        {
            // Returns null when no detail has that id.
            return _container.DetalleHojaGastos.Where(x => x.idDetalleHojaGastos == idDetalleHojaGastos).FirstOrDefault();
        }
    }
}
