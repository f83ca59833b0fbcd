/*
 * Stores a holiday date and description, set once in the constructor with no accessors.
 */
using System;

namespace Comun
{
    class Festivo
    {
        private DateTime fecha;
        private string descripcion;

        public Festivo(DateTime fecha, string descripcion)
        {
            this.fecha = fecha;
            this.descripcion = descripcion;
        }
    }
}
