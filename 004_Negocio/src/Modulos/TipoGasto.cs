/*
 * Business object for an expense type. The id is null before the type is stored, and
 * ModificarTipoGasto sends a null id as 0.
 */
namespace Negocio.Modulos {
    public class TipoGasto {

        public int? IdTipoGasto { get; set; }
        public string Nombre { get; set; }
        public bool Activo { get; set; }

        public TipoGasto(int? idTipoGasto, string nombre, bool activo) {
        
            this.IdTipoGasto = idTipoGasto;
            this.Nombre = nombre;
            this.Activo = activo;
        }
    }
}
