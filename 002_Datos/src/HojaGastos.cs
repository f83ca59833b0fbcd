/*
 * Expense sheet owned by a user, with an optional responsible user and state-change date; its
 * lines hang off the DetalleHojaGastos collection.
 */
namespace Datos
{
    using System;
    using System.Collections.Generic;
    
    public partial class HojaGastos
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public HojaGastos()
        {
            this.DetalleHojaGastos = new HashSet<DetalleHojaGastos>();
        }
    
        public int idHojaGastos { get; set; }
        public int idUsuario { get; set; }
        public int estado { get; set; }
        /// <summary>
        /// ModificarHojaGastos writes this and fechaCambioEstado only when given a value, so a null
        /// argument keeps the stored one.
        /// </summary>
        public Nullable<int> idResponsable { get; set; }
        public System.DateTime fechaCreacion { get; set; }
        public string comentarioResponsable { get; set; }
        public Nullable<System.DateTime> fechaCambioEstado { get; set; }
    
        public virtual ICollection<DetalleHojaGastos> DetalleHojaGastos { get; set; }
        public virtual Usuario Usuario { get; set; }
        public virtual Usuario Usuario1 { get; set; }
    }
}
