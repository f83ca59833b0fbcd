using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Negocio.Modulos;
using Datos.AccesoDatos;

namespace Negocio.FachadaNegocio {
    public class GestionTiposGasto {

        private static TiposGasto MiAccesoDatos {
            get {
                if (_miAccesoDatos == null)
                    _miAccesoDatos = TiposGasto.Instanciar();

                return _miAccesoDatos;
            }
        }
        private static TiposGasto _miAccesoDatos;

        /// Obtiene todos los tipos de gasto guardados en la DB.
        /// Lista con todos los tipos de gasto de la DB.
        public static ICollection<TipoGasto> ObtenerTiposGastos() {

            var results = MiAccesoDatos.ObtenerTiposGasto();

            Collection<TipoGasto> collection = new Collection<TipoGasto>();

            foreach (var item in results) {
                collection.Add(new Modulos.TipoGasto(item.idTipoGasto, item.nombre, item.activo));
            }

            return collection;
        }

        
        /// Obtiene los tipos de gasto activos guardados en la DB.
        /// Lista con los tipos de gasto activos de la DB.
        public static ICollection<TipoGasto> ObtenerTiposGastosActivos() {

            var results = MiAccesoDatos.ObtenerTiposGastoActivos();

            Collection<TipoGasto> collection = new Collection<TipoGasto>();

            foreach (var item in results) {
                collection.Add(new Modulos.TipoGasto(item.idTipoGasto, item.nombre, item.activo));
            }

            return collection;
        }

        
        /// Obtiene un tipo de gasto.
        public static TipoGasto ObtenerTipoGasto(int idTipoGasto) {

            var result = MiAccesoDatos.ObtenerTipoGasto(idTipoGasto);

            return new Modulos.TipoGasto(result.idTipoGasto, result.nombre, result.activo);
        }

        /// Método del negocio para la creación de un TipoGasto
        /// Tipo de gasto a almacenar
        public static void CrearTipoGasto(TipoGasto tipoGasto) {

            if (!MiAccesoDatos.ExisteTiposGasto(tipoGasto.Nombre)) 
                MiAccesoDatos.CrearTipoGasto(tipoGasto.Nombre, tipoGasto.Activo);
            else
                throw new Exception("El tipo de gasto " + tipoGasto.Nombre + " ya existe.");
        }

        /// Método del negocio para la modificación de un TipoGasto
        /// TipoGasto a modificar
        public static void ModificarTipoGasto(TipoGasto tipoGasto) {

            MiAccesoDatos.ModificarTipoGasto(tipoGasto.IdTipoGasto.GetValueOrDefault(),tipoGasto.Nombre, tipoGasto.Activo);
        }

        public static bool TipoGastoRepetido(int idTipoGasto, string nombre) {

            var result = MiAccesoDatos.ObtenerTipoGasto(nombre);

            if (result == null)
                return false;
            else if (result.idTipoGasto == idTipoGasto)
                return false;
            else
                return true;
        }
    }
}
