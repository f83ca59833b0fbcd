/*
 * User row tied to one department; the two HojaGastos collections are the inverse sides of the two
 * user links on each expense sheet.
 */
namespace Datos
{
    using System.Collections.Generic;
    
    public partial class Usuario
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Usuario()
        {
            this.HojaGastos = new HashSet<HojaGastos>();
            this.HojaGastos1 = new HashSet<HojaGastos>();
        }
    
        public int idUsuario { get; set; }
        public string nombre { get; set; }
        public string apellidos { get; set; }
        /// <summary>
        /// ObtenerUsuario(string) matches on this and returns the first hit, so duplicate logins
        /// resolve to whichever row the query returns first.
        /// </summary>
        public string nombreLogin { get; set; }
        public string contrasena { get; set; }
        public bool activo { get; set; }
        public int idDepartamento { get; set; }
        public int rol { get; set; }
    
        public virtual Departamento Departamento { get; set; }
        public virtual ICollection<HojaGastos> HojaGastos { get; set; }
        public virtual ICollection<HojaGastos> HojaGastos1 { get; set; }
    }
}
