/*
 * Business layer for departments: it copies rows from the Departamentos data accessor into
 * Departamento objects and stops a new department from reusing an existing name. Every method goes
 * through one lazily created accessor held in a static field, so all calls share the same
 * instance. Name lookups drive both the duplicate check in CrearDepartamento and
 * DepartamentoRepetido, which also ignores a match on the department's own id.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Negocio.Modulos;
using Datos.AccesoDatos;

namespace Negocio.FachadaNegocio {
    public class GestionDepartamentos {

        /// <summary>
        /// Built on first access by Departamentos.Instanciar and cached in the static field below,
        /// so later calls reuse it.
        /// </summary>
        private static Departamentos MiAccesoDatos {
            get {
                if (_miAccesoDatos == null)
                    _miAccesoDatos = Departamentos.Instanciar();

                return _miAccesoDatos;
            }
        }
        private static Departamentos _miAccesoDatos;

        /// Obtiene todos los departamentos guardados en la DB.
        /// Lista con todos los departamentos de la DB.
        public static ICollection<Departamento> ObtenerDepartamentos() {

            var results = MiAccesoDatos.ObtenerDepartamentos();

            Collection<Modulos.Departamento> collection = new Collection<Modulos.Departamento>();

            foreach (var item in results) {
                // Each row is copied field by field into a new business object, in the order the
                // accessor returns them.
                collection.Add(new Modulos.Departamento(item.idDepartamento, item.nombre, item.activo, item.porcentajePlusFestivo));
            }

            return collection;
        }


        /// Obtiene un departamento.
        public static Departamento ObtenerDepartamento(int idDepartamento) {

            var result = MiAccesoDatos.ObtenerDepartamento(idDepartamento);

            return new Modulos.Departamento(result.idDepartamento, result.nombre, result.activo, result.porcentajePlusFestivo);
        }

        /// Método del negocio para la creación de un Departamento
        /// Departamento a almacenar
        public static void CrearDepartamento(Departamento departamento) {

            // The lookup is by name, so any stored department with that name makes creation throw
            // an exception quoting the name.
            var result = MiAccesoDatos.ObtenerDepartamento(departamento.Nombre);

            if (result != null)
                throw new Exception("El departamento '" + departamento.Nombre + "' ya existe.");

            // IdDepartamento is not passed, so any id already set on the object is ignored here.
            MiAccesoDatos.CrearDepartamento(departamento.Nombre, departamento.Activo, departamento.PorcentajePlusFestivo);
        }


        /// Método del negocio para la modificación de un Departamento
        /// Departamento a modificar
        public static void ModificarDepartamento(Departamento departamento) {

            // A null IdDepartamento is sent as 0 through GetValueOrDefault.
            MiAccesoDatos.ModificarDepartamento(departamento.IdDepartamento.GetValueOrDefault(),departamento.Nombre, departamento.Activo, departamento.PorcentajePlusFestivo);
        }


        /// <summary>
        /// Returns true only when the name belongs to a different department. For example, when
        /// checking department 4 with the name "Ventas", the result is false if "Ventas" is
        /// department 4's own name and true if it belongs to department 7.
        /// </summary>
        public static bool DepartamentoRepetido(int idDepartamento, string nombre) {

            var result = MiAccesoDatos.ObtenerDepartamento(nombre);

            if (result == null)
                return false;
            else if (result.idDepartamento == idDepartamento)
                return false;
            else
                return true;
        }
    }
}
