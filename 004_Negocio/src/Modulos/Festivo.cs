/*
 * A holiday identified by its date; the facade creates or updates it by that date.
 */
using System;

namespace Negocio.Modulos {
    public class Festivo {

        public DateTime Fecha { get; set; }
        public string Descripcion { get; set; }

        public Festivo(DateTime fecha, string descripcion) {

            this.Fecha = fecha;
            this.Descripcion = descripcion;
        }
    }
}
