/*
 * Holds a department's name and active flag behind get/set pairs, and offers a list of its users
 * as Usuario objects.
 */
using System;
using System.Collections.Generic;

namespace Comun
{
    class Departamento
    {
        private int idDepartamento;
        private string nombre;
        private Boolean activo;

        /// <summary>
        /// Only the name is set here, so activo starts false until setActivo is called.
        /// </summary>
        public Departamento(string nombre)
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

        public Boolean getActivo()
        {
            return activo;
        }

        public void setActivo(Boolean activo)
        {
            this.activo = activo;
        }

        public List<Usuario> obtenerUsuarios()
        {
            return new List<Usuario>();
        }
    }
}
