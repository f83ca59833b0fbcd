/*
 * Business object for one line of an expense sheet, linked by id to its sheet and to its expense
 * type. It carries both the amount entered and the amount after holiday surcharges.
 */
using System;

namespace Negocio.Modulos {
    public class DetalleHojaGastos {

        public int? IdDetalleHojaGastos { get; set; }
        public int IdHojaGastos { get; set; }
        public int IdTipoGasto { get; set; }
        public string Descripcion { get; set; }
        public string Observaciones { get; set; }
        public DateTime FechaInicio { get; set; }
        /// <summary>
        /// CrearDetalleHojaGastos rejects a line whose end date falls before its start date.
        /// </summary>
        public DateTime FechaFin { get; set; }
        public double Importe { get; set; }
        /// <summary>
        /// The output of CalcularImporte. For example, 90 over three days with one holiday and a
        /// 20% surcharge gives 30 × 1.2 + 30 + 30 = 96.
        /// </summary>
        public double ImporteCalculado { get; set; }
        public byte[] ImagenAdjunta { get; set; }

        public DetalleHojaGastos(int? idDetalleHojaGastos, int idHojaGastos, int idTipoGasto, 
            string descripcion, string observaciones, DateTime fechaInicio, DateTime fechaFin, double importe, double importeCalculado,byte[] imagenAdjunta) {

            this.IdDetalleHojaGastos = idDetalleHojaGastos;
            this.IdHojaGastos = idHojaGastos;
            this.IdTipoGasto = idTipoGasto;
            this.Descripcion = descripcion;
            this.Observaciones = observaciones;
            this.FechaInicio = fechaInicio;
            this.FechaFin = fechaFin;
            this.Importe = importe;
            this.ImporteCalculado = importeCalculado;
            this.ImagenAdjunta = imagenAdjunta;
        }
    }
}
