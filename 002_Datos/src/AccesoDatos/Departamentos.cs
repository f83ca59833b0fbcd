using System.Collections.Generic;
using System.Linq;

namespace Datos.AccesoDatos
{
    /// <summary>
    /// Clase que permite manejar los datos de Departamentos
    /// </summary>
    public class Departamentos
    {
        /// <summary>
        /// Only one instance per process, and its single context lives as long as the process, so
        /// every caller shares one change tracker.
        /// </summary>
        private static Departamentos _departamentos;
        private GGPEntities _container;

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        private Departamentos()
        {
            // The context is never disposed; tracked entities and cached values stay in it for the
            // process lifetime.
            _container = new GGPEntities();
        }

        /// <summary>
        /// Método para crear la instancia de la clase
        /// </summary>
        /// <returns>La instancia a la clase</returns>
        public static Departamentos Instanciar()
        {
            // The null check is not locked, so two threads calling at once can each create an
            // instance; the last assignment wins.
            if (_departamentos == null)
            {
                _departamentos = new Departamentos();
            }

            return _departamentos;
        }


        /// <summary>
        /// Obtener una lista de los Departamento
        /// </summary>
        /// <returns>IEnumerable <Departamento></returns>
        public IEnumerable<Departamento> ObtenerDepartamentos()
        {
            // Returns a lazy query over the shared context; it runs when enumerated, and
            // enumerating after the context is gone fails.
            return _container.Departamento.AsEnumerable();
        }

        /// <summary>
        /// Insertar un Departamento
        /// </summary>
        /// <param name="nombre">Nombre el Departamento</param>
        /// <param name="activo">Activo el Departamento</param>
        /// <param name="porcentajePlusFestivo">Porcentaje del plus por festivo</param>
        public void CrearDepartamento(string nombre, bool activo, int porcentajePlusFestivo)
        {
            Departamento departamento = new Departamento { nombre = nombre, activo = activo, porcentajePlusFestivo = porcentajePlusFestivo };

            _container.Departamento.Add(departamento);
            // SaveChanges also saves any other pending change tracked by this shared context, not
            // only this insert.
            _container.SaveChanges();
        }

        /// <summary>
        /// Modificar un Departamento digitado el id
        /// </summary>
        /// <param name="idDepartamento">Id del Departamento</param>
        /// <param name="nombre">Nombre del Departamento</param>
        /// <param name="activo">Activo del Departamento</param>
        /// <param name="porcentajePlusFestivo">Porcentaje del plus por festivo</param>
        public void ModificarDepartamento(int idDepartamento, string nombre, bool activo, int porcentajePlusFestivo)
        {
            Departamento departamento = ObtenerDepartamento(idDepartamento);

            // An unknown id is silently ignored; no exception and nothing saved.
            if (departamento != null)
            {
                departamento.nombre = nombre;
                departamento.activo = activo;
                departamento.porcentajePlusFestivo = porcentajePlusFestivo;
                
                _container.SaveChanges();
            }
        }

        /// <summary>
        /// Obtener un Departamento digitando el id
        /// </summary>
        /// <param name="idDepartamento">Id del Departamento</param>
        /// <returns>Departamento</returns>
        public Departamento ObtenerDepartamento(int idDepartamento)
        {
            // Returns null when no row has that id.
            return _container.Departamento.Where(x => x.idDepartamento == idDepartamento).FirstOrDefault();
        }

        /// <summary>
        /// Obtener un Departamento digitando el nombre
        /// </summary>
        /// <param name="nombre">Nombre del Departamento</param>
        /// <returns>Departamento</returns>
        public Departamento ObtenerDepartamento(string nombre)
        {
            // Names are not checked for uniqueness here; with duplicates, which row comes back is
            // not ordered.
            return _container.Departamento.Where(x => x.nombre == nombre).FirstOrDefault();
        }
    }
}
