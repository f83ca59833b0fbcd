/*
 * One expense line of an expense sheet, linked by idHojaGastos and idTipoGasto;
 * CrearDetalleHojaGastos fills every column from caller values.
 */
namespace Datos
{
    using System;
    
    public partial class DetalleHojaGastos
    {
        public int idDetalleHojaGastos { get; set; }
        public int idHojaGastos { get; set; }
        public int idTipoGasto { get; set; }
        public string descripcion { get; set; }
        public string observaciones { get; set; }
        public System.DateTime fechaInicio { get; set; }
        public System.DateTime fechaFin { get; set; }
        public double importe { get; set; }
        public double importeCalculado { get; set; }
        /// <summary>
        /// Attached image as raw bytes, stored exactly as the caller passes them.
        /// </summary>
        public byte[] imagenAdjunta { get; set; }
    
        public virtual HojaGastos HojaGastos { get; set; }
        public virtual TipoGasto TipoGasto { get; set; }
    }
}
