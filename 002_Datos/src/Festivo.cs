/*
 * Holiday row; Festivos finds, updates and deletes holidays by fecha.
 */
namespace Datos
{
    using System;
    
    public partial class Festivo
    {
        public System.DateTime fecha { get; set; }
        public string descripcion { get; set; }
    }
}
