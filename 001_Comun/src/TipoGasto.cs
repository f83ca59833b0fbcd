/*
 * Describes a kind of expense by name with an active flag; both values come from the constructor
 * and can be changed later.
 */
using System;

namespace Comun
{
    class TipoGasto
    {
        private int idTipoGasto;
        private string nombre;
        private Boolean activo;

        public TipoGasto(string nombre, Boolean activo)
        {
            this.nombre = nombre;
            this.activo = activo;
        }

        public string getNombre()
        {
            return nombre;
        }

        public void setNombre(string nombre)
        {
            this.nombre = nombre;
        }

        public Boolean getActivo()
        {
            return activo;
        }

        /// <summary>
        /// The flag is only stored; nothing here stops an inactive type from being used.
        /// </summary>
        public void setActivo(Boolean activo)
        {
            this.activo = activo;
        }
    }
}
