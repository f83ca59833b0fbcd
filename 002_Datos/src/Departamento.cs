/*
 * Department entity whose Usuario collection holds its users; users point back to it through
 * idDepartamento.
 */
namespace Datos
{
    using System.Collections.Generic;
    
    public partial class Departamento
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Departamento()
        {
            // Starts empty so the navigation is never null on a new department.
            this.Usuario = new HashSet<Usuario>();
        }
    
        public int idDepartamento { get; set; }
        public string nombre { get; set; }
        public bool activo { get; set; }
        public int porcentajePlusFestivo { get; set; }
    
        public virtual ICollection<Usuario> Usuario { get; set; }
    }
}
