using System;
using System.Collections.Generic;
using System.Linq;

namespace Datos.AccesoDatos
{
    /// <summary>
    /// Clase que permite manejar los datos de las Hojas de gastos.
    /// </summary>
    public class HojasGastos
    {
        /// <summary>
        /// One shared instance whose context lives for the process; created lazily without a lock.
        /// </summary>
        private static HojasGastos _hojasGastos;
        private GGPEntities _container;

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        private HojasGastos()
        {
            _container = new GGPEntities();
        }

        /// <summary>
        /// Método para crear la instancia de la clase
        /// </summary>
        /// <returns>La instancia a la clase</returns>
        public static HojasGastos Instanciar()
        {
            if (_hojasGastos == null)
            {
                _hojasGastos = new HojasGastos();
            }

            return _hojasGastos;
        }

        /// <summary>
        /// Obtener una lista de las Hojas de gastos de un Usuario
        /// </summary>
        /// <param name="idUsuario">Id del Usuario</param>
        public IEnumerable<HojaGastos> ObtenerHojasGastos(int idUsuario)
        {
            // Deferred query; a user with no sheets yields an empty sequence.
            return _container.HojaGastos.Where(x => x.idUsuario == idUsuario).AsEnumerable();
        }

        /// <summary>
        /// Insertar una Hoja de gastos
        /// </summary>
        /// <param name="idUsuario">Id del Usuario</param>
        /// <param name="estado">Estado</param>
        /// <param name="idResponsable">Id del responsable</param>
        /// <param name="fechaCreacion">Fecha de creación</param>
        /// <param name="comentarioResponsable">Comentador por parte del responsable</param>
        /// <param name="fechaCambioEstado">Fecha de cambio de estado</param>
        public void CrearHojaGastos(int idUsuario, int estado, int? idResponsable, DateTime fechaCreacion, string comentarioResponsable, DateTime? fechaCambioEstado)
        {
            // Both the reviewer and the status-change date may be null for a new sheet.
            HojaGastos hojaGastos = new HojaGastos {
                idUsuario = idUsuario,
                estado = estado,
                idResponsable = idResponsable,
                fechaCreacion = fechaCreacion,
                comentarioResponsable = comentarioResponsable,
                fechaCambioEstado = fechaCambioEstado
            };

            _container.HojaGastos.Add(hojaGastos);
            _container.SaveChanges();
        }

        /// <summary>
        /// Modificar una Hoja de gastos
        /// </summary>
        /// <param name="idHojaGastos">Id de la Hoja de gastos</param>
        /// <param name="estado">Estado</param>
        /// <param name="idResponsable">Id del responsable</param>
        /// <param name="comentarioResponsable">Comentador por parte del responsable</param>
        /// <param name="fechaCambioEstado">Fecha de cambio de estado</param>
        public void ModificarHojaGastos(int idHojaGastos, int estado, int? idResponsable, string comentarioResponsable, DateTime? fechaCambioEstado)
        {
            // An unknown sheet id leaves everything unchanged and reports nothing.
            HojaGastos hojaGastos = ObtenerHojaGastos(idHojaGastos);

            if (hojaGastos != null)
            {
                hojaGastos.estado = estado;

                // A null reviewer keeps the stored one, so this method can never clear it.
                if (idResponsable.HasValue)
                    hojaGastos.idResponsable = idResponsable;

                // The comment is always overwritten, including with null.
                hojaGastos.comentarioResponsable = comentarioResponsable;

                // As with the reviewer, a null date keeps the previous value.
                if (fechaCambioEstado.HasValue)
                    hojaGastos.fechaCambioEstado = fechaCambioEstado;
                
                _container.SaveChanges();
            }
        }

        /// <summary>
        /// Obtener una Hoja de gastos
        /// </summary>
        /// <param name="idHojaGastos">Id de la Hoja de gastos</param>
        /// <returns>HojaGastos</returns>
        public HojaGastos ObtenerHojaGastos(int idHojaGastos)
        {
            return _container.HojaGastos.Where(x => x.idHojaGastos == idHojaGastos).FirstOrDefault();
        }

        /// <summary>
        /// Obtener la última Hoja de gastos de un Usuario.
        /// </summary>
        /// <param name="idUsuario">Id del Usuario</param>
        /// <returns>HojaGastos</returns>
        public HojaGastos ObtenerUltimaHojaGastos(int idUsuario)
        {
            // "Last" means highest id, not latest fechaCreacion; returns null if the user has no
            // sheets.
            return _container.HojaGastos.Where(x => x.idUsuario == idUsuario).OrderByDescending(x => x.idHojaGastos).FirstOrDefault();
        }
    }
}
