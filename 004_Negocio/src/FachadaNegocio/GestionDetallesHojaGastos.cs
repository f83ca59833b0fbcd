using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Negocio.Modulos;
using Datos.AccesoDatos;

namespace Negocio.FachadaNegocio {
    /// <summary>
    /// Static facade for expense-sheet detail lines and for the festive-day amount calculation.
    /// </summary>
    public class GestionDetallesHojaGastos {

        private static DetallesHojaGastos MiAccesoDatos {
            get {
                if (_miAccesoDatos == null)
                    _miAccesoDatos = DetallesHojaGastos.Instanciar();

                return _miAccesoDatos;
            }
        }
        private static DetallesHojaGastos _miAccesoDatos;

        /// Obtiene todos los detalles de una hoja de gastos guardados en la DB.
        /// Lista con todos los detalles de hojas de gastos de la DB.
        public static ICollection<DetalleHojaGastos> ObtenerDetallesHojaGastos(int idHojaGastos) {

            var results = MiAccesoDatos.ObtenerDetallesHojaGastos(idHojaGastos);

            Collection<DetalleHojaGastos> collection = new Collection<DetalleHojaGastos>();

            foreach (var item in results) {
                collection.Add(new Modulos.DetalleHojaGastos(item.idDetalleHojaGastos, item.idHojaGastos, item.idTipoGasto,
                    item.descripcion, item.observaciones, item.fechaInicio, item.fechaFin, item.importe, item.importeCalculado,item.imagenAdjunta));
            }

            return collection;
        }


        /// Obtiene un detalle de hoja de gastos.
        public static DetalleHojaGastos ObtenerDetalleHojaGastos(int idDetalleHojaGastos) {

            var result = MiAccesoDatos.ObtenerDetalleHojaGastos(idDetalleHojaGastos);

            if (result != null) {
                return new Modulos.DetalleHojaGastos(result.idDetalleHojaGastos, result.idHojaGastos, result.idTipoGasto,
                    result.descripcion, result.observaciones, result.fechaInicio, result.fechaFin, result.importe, result.importeCalculado, result.imagenAdjunta);
            }
            else
                return null;
        }


        /// Método del negocio para la creación de un Detalle de Hoja de Gastos
        /// Detalle de hoja de gastos a almacenar
        public static void CrearDetalleHojaGastos(DetalleHojaGastos detalleHojaGastos) {

            // Equal start and end dates are allowed; only an end before the start is rejected.
            // ImporteCalculado is stored as given and is not recomputed here.
            if (detalleHojaGastos.FechaFin < detalleHojaGastos.FechaInicio)
                throw new Exception("La fecha de fin debe ser igual o superior a la fecha de inicio.");

            MiAccesoDatos.CrearDetalleHojaGastos(detalleHojaGastos.IdHojaGastos, detalleHojaGastos.IdTipoGasto, detalleHojaGastos.Descripcion,
                detalleHojaGastos.Observaciones, detalleHojaGastos.FechaInicio, detalleHojaGastos.FechaFin, detalleHojaGastos.Importe, detalleHojaGastos.ImporteCalculado, detalleHojaGastos.ImagenAdjunta);
        }

        /// Calcula el importe que corresponde a un detalle de hoja de gastos.
        /// Id del departamento  al que pertenece el empleado
        /// Importe del detalle de la hoja de gastos
        /// Fecha de inicio
        /// Fecha de fin
        /// Importe calculado
        public static double CalcularImporte(int idDepartamento, double importe, DateTime fechaInicio, DateTime fechaFin) {

            // The amount is split evenly over every calendar day in the range, counting both ends.
            // Festive days get the department's percentage on top. Example: 100 over two days, a
            // 20 % plus and one festive day gives 50 × 1.2 + 50 = 110.
            double importeCalculado = 0.0;

            // Cálculo de valor del gasto entre los días que dura
            double valorDiario = importe / ((fechaFin - fechaInicio).TotalDays + 1);

            // Calculo del tanto por ciento de plus festivo del departamento
            var departamento = GestionDepartamentos.ObtenerDepartamento(idDepartamento);
            // Turns the whole-number percent into a multiplier: 20 becomes 1.2, and 0 leaves the
            // daily value unchanged.
            double tantoPorCientoPlus = 1 + ((double)departamento.PorcentajePlusFestivo / 100);

            // Calculo del importe
            for (DateTime i = fechaInicio; i <= fechaFin; i = i.AddDays(1)) {
                // Makes one festive lookup for each day in the range.
                var festivo = GestionFestivos.ObtenerFestivo(i);

                if (festivo != null)
                    importeCalculado += valorDiario * tantoPorCientoPlus;
                else
                    importeCalculado += valorDiario;
            }

            // If the end comes before the start, the loop never runs and 0 is returned.
            return importeCalculado;
        }
    }
}
