/*
 * Business object for an expense sheet that belongs to one user, with the state and review data
 * that a responsible user fills in.
 */
using System;

namespace Negocio.Modulos {
    public class HojaGastos {

        public int? IdHojaGastos { get; set; }
        public int IdUsuario { get; set; }
        /// <summary>
        /// Stored as its number by a cast, and read back through TraducirEstado.
        /// </summary>
        public EstadoHojaGastos Estado { get; set; }
        /// <summary>
        /// Stays null until someone reviews the sheet, and the same is true for FechaCambioEstado.
        /// </summary>
        public int? IdResponsable { get; set; }
        public DateTime FechaCreacion { get; set; }
        public string ComentarioResponsable { get; set; }
        public DateTime? FechaCambioEstado { get; set; }

        public HojaGastos(int? idHojaGastos, int idUsuario, EstadoHojaGastos estado, int? idResponsable,
            DateTime fechaCreacion, string comentarioResponsable, DateTime? fechaCambioEstado) {
        
            this.IdHojaGastos = idHojaGastos;
            this.IdUsuario = idUsuario;
            this.Estado = estado;
            this.IdResponsable = idResponsable;
            this.FechaCreacion = fechaCreacion;
            this.ComentarioResponsable = comentarioResponsable;
            this.FechaCambioEstado = fechaCambioEstado;
        }
        
    }
}
