using System.Collections.Generic;
using System.Linq;

namespace Datos.AccesoDatos
{
    /// <summary>
    /// Clase que permite manejar los datos de los Tipos de gastos.
    /// </summary>
    public class TiposGasto
    {
        /// <summary>
        /// One shared instance and context per process, lazily created without locking.
        /// </summary>
        private static TiposGasto _tiposGasto;
        private GGPEntities _container;

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        private TiposGasto()
        {
            _container = new GGPEntities();
        }

        /// <summary>
        /// Método para crear la instancia de la clase
        /// </summary>
        /// <returns>La instancia a la clase</returns>
        public static TiposGasto Instanciar()
        {
            if (_tiposGasto == null)
            {
                _tiposGasto = new TiposGasto();
            }

            return _tiposGasto;
        }

        /// <summary>
        /// Obtener la lista de los Tipos de gastos
        /// </summary>
        /// <returns>IEnumerable <TipoGasto></returns>
        public IEnumerable<TipoGasto> ObtenerTiposGasto()
        {
            return _container.TipoGasto.AsEnumerable();
        }

        /// <summary>
        /// Obtener la lista de los Tipos de gastos activos
        /// </summary>
        /// <returns>IEnumerable <TipoGasto></returns>
        public IEnumerable<TipoGasto> ObtenerTiposGastoActivos()
        {
            // Deferred query limited to types with activo set.
            return _container.TipoGasto.Where(x => x.activo == true).AsEnumerable();
        }

        /// <summary>
        /// Comprobar si existe un Tipo de Gasto
        /// </summary>
        /// <param name="nombre">Nombre del Tipo de Gasto</param>
        public bool ExisteTiposGasto(string nombre)
        {            
            // Exact match on the name as stored; whether case counts depends on database
            // collation.
            return _container.TipoGasto.Any(x => x.nombre == nombre);
        }

        /// <summary>
        /// Insertar un Tipo de gasto
        /// </summary>
        /// <param name="nombre">Nombre</param>
        /// <param name="activo">Activo</param>
        public void CrearTipoGasto(string nombre, bool activo)
        {
            // CrearTipoGasto does not call ExisteTiposGasto itself; callers check for duplicates
            // first.
            TipoGasto tipoGasto = new TipoGasto { nombre = nombre, activo = activo };

            _container.TipoGasto.Add(tipoGasto);
            _container.SaveChanges();
        }

        /// <summary>
        /// Modificar un Tipo de Gasto
        /// </summary>
        /// <param name="idTipoGasto">Id del Tipo de Gasto</param>
        /// <param name="nombre">Nombre</param>
        /// <param name="activo">Activo</param>
        public void ModificarTipoGasto(int idTipoGasto, string nombre, bool activo)
        {
            TipoGasto tipoGasto = ObtenerTipoGasto(idTipoGasto);

            // An unknown id is ignored without error.
            if (tipoGasto != null)
            {
                tipoGasto.nombre = nombre;
                tipoGasto.activo = activo;
                
                _container.SaveChanges();
            }
        }

        /// <summary>
        /// Obtener un Tipo de Gasto
        /// </summary>
        /// <param name="idTipoGasto">Id del Tipo de Gasto</param>
        /// <returns>TipoGasto</returns>
        public TipoGasto ObtenerTipoGasto(int idTipoGasto)
        {
            // Returns null when no type has that id.
            return _container.TipoGasto.Where(x => x.idTipoGasto == idTipoGasto).FirstOrDefault();
        }

        /// <summary>
        /// Obtener un Tipo de Gasto
        /// </summary>
        /// <param name="nombre">Nombre del Tipo de Gasto</param>
        /// <returns>TipoGasto</returns>
        public TipoGasto ObtenerTipoGasto(string nombre)
        {
            // With duplicate names, which matching row is returned is not ordered.
            return _container.TipoGasto.Where(x => x.nombre == nombre).FirstOrDefault();
        }
    }
}
