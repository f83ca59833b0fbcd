/*
 * Represents an expense sheet: the Usuario who owns it, its current Estado, the Usuario acting as
 * responsable, its creation date and that person's comment. Each part is exposed as a get/set
 * pair, and DetalleHojaGastos objects point to a sheet rather than the sheet holding its lines.
 */
using System;

namespace Comun
{
    class HojaGastos
    {
        private int idHojaGastos;
        private Usuario usuario;
        private Estado estado;
        private Usuario responsable;
        private DateTime fechaCreacion;
        private string comentarioResponsable;

        /// <summary>
        /// The creation date is taken from the caller, not from the clock, and all references are
        /// stored without null checks.
        /// </summary>
        public HojaGastos(Usuario usuario, Estado estado, Usuario responsable, DateTime fechaCreacion, string comentarioResponsable)
        {
            this.usuario = usuario;
            this.estado = estado;
            this.responsable = responsable;
            this.fechaCreacion = fechaCreacion;
            this.comentarioResponsable = comentarioResponsable;
        }

        public Usuario getUsuario()
        {
            return usuario;
        }

        public void setUsuario(Usuario usuario)
        {
            this.usuario = usuario;
        }

        public Estado getEstado()
        {
            return estado;
        }

        /// <summary>
        /// Moving the sheet to another state is just a reference swap; no transition rules apply
        /// here.
        /// </summary>
        public void setEstado(Estado estado)
        {
            this.estado = estado;
        }

        public Usuario getResponsable()
        {
            return responsable;
        }

        public void setResponsable(Usuario responsable)
        {
            this.responsable = responsable;
        }

        public DateTime getFechaCreacion()
        {
            return fechaCreacion;
        }

        public void setFechaCreacion(DateTime fechaCreacion)
        {
            this.fechaCreacion = fechaCreacion;
        }

        public string getComentarioResponsable()
        {
            return comentarioResponsable;
        }

        public void setComentarioResponsable(string comentarioResponsable)
        {
            this.comentarioResponsable = comentarioResponsable;
        }

    }
}
