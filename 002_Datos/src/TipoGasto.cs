/*
 * Expense category; ObtenerTiposGastoActivos filters on activo and ExisteTiposGasto matches on
 * nombre.
 */
namespace Datos
{
    using System.Collections.Generic;
    
    public partial class TipoGasto
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TipoGasto()
        {
            // Starts empty so new categories have a non-null line collection.
            this.DetalleHojaGastos = new HashSet<DetalleHojaGastos>();
        }
    
        public int idTipoGasto { get; set; }
        public string nombre { get; set; }
        public bool activo { get; set; }
    
        public virtual ICollection<DetalleHojaGastos> DetalleHojaGastos { get; set; }
    }
}
