/*
 * Represents one expense line within an expense sheet: it points back to its HojaGastos and to a
 * TipoGasto, and keeps a description, notes, a start and end date and an amount. The link is
 * one-way, since HojaGastos holds no reference to its lines, so a sheet's lines can only be found
 * through whatever keeps the line objects.
 */
using System;

namespace Comun
{
    class DetalleHojaGastos
    {
        private int idDetalleHojaGastos;
        private HojaGastos hojaGastos;
        private TipoGasto tipoGasto;
        private string descripcion;
        private string observaciones;
        private DateTime fechaInicio;
        private DateTime fechaFin;
        private double importe;

        /// <summary>
        /// Every argument is stored as given with no checks, so null references, an end date before
        /// the start date, or a negative amount all pass through unchanged.
        /// </summary>
        public DetalleHojaGastos(HojaGastos hojaGastos, TipoGasto tipoGasto, string descripcion, string observaciones, DateTime fechaInicio, DateTime fechaFin, double importe)
        {
            this.hojaGastos = hojaGastos;
            this.tipoGasto = tipoGasto;
            this.descripcion = descripcion;
            this.observaciones = observaciones;
            this.fechaInicio = fechaInicio;
            this.fechaFin = fechaFin;
            this.importe = importe;
        }

        public HojaGastos getHojaGastos()
        {
            return hojaGastos;
        }

        /// <summary>
        /// Changing the sheet only repoints this line; the previous sheet holds nothing that needs
        /// updating.
        /// </summary>
        public void setHojaGastos(HojaGastos hojaGastos)
        {
            this.hojaGastos = hojaGastos;
        }

        public TipoGasto getTipoGasto()
        {
            return tipoGasto;
        }

        public void setTipoGasto(TipoGasto tipoGasto)
        {
            this.tipoGasto = tipoGasto;
        }

        public string getDescripcion()
        {
            return descripcion;
        }

        public void setDescripcion(string descripcion)
        {
            this.descripcion = descripcion;
        }

        public string getObservaciones()
        {
            return observaciones;
        }

        public void setObservaciones(string observaciones)
        {
            this.observaciones = observaciones;
        }

        public DateTime getFechaInicio()
        {
            return fechaInicio;
        }

        public void setFechaInicio(DateTime fechaInicio)
        {
            this.fechaInicio = fechaInicio;
        }

        public DateTime getFechaFin()
        {
            return fechaFin;
        }

        public void setFechaFin(DateTime fechaFin)
        {
            this.fechaFin = fechaFin;
        }

        public double getImporte()
        {
            return importe;
        }

        /// <summary>
        /// setImporte replaces the amount outright; nothing on the owning sheet is recomputed here.
        /// </summary>
        public void setImporte(double importe)
        {
            this.importe = importe;
        }
    }
}
