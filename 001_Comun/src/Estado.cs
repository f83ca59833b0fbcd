/*
 * Names a state an expense sheet can be in; the name is set in the constructor and changeable
 * through setNombre.
 */
namespace Comun
{
    class Estado
    {
        private int idEstado;
        private string nombre;

        public Estado(string nombre)
        {
            this.nombre = nombre;
        }

        public string getNombre()
        {
            return nombre;
        }
        public void setNombre(string nombre)
        {
            this.nombre = nombre;
        }
    }
}
