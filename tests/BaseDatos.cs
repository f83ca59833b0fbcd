/*
 * Shared test base that rebuilds the SQLite database once per test run and gives tests helpers
 * that create departments, users and expense types with unique names and return them or their ids.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Negocio.FachadaNegocio;
using Negocio.Modulos;
using Xunit;

// The data-access classes are process-wide singletons sharing one context each.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GGP.Tests
{
    /// <summary>
    /// Base of every test class: the first use makes a fresh GGP.db from GGP.sql beside the tests,
    /// which the connection string reaches through |DataDirectory|.
    /// </summary>
    public abstract class BaseDatos
    {
        static BaseDatos()
        {
            string carpeta = AppDomain.CurrentDomain.BaseDirectory;
            string fichero = Path.Combine(carpeta, "GGP.db");
            // Deleting first keeps rows from an earlier run out of this one; File.Delete does not
            // throw when the file is missing.
            File.Delete(fichero);
            using (var conexion = new SQLiteConnection("data source=" + fichero))
            {
                conexion.Open();
                // The whole script goes to one command, whose ExecuteNonQuery runs its statements
                // in order.
                using (var comando = new SQLiteCommand(File.ReadAllText(Path.Combine(carpeta, "GGP.sql")), conexion))
                    comando.ExecuteNonQuery();
            }
        }

        protected static string Unico(string prefijo)
        {
            // The suffix is the first ten hex digits of a new GUID, so Unico("Dep") returns 13
            // characters.
            return prefijo + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        protected static int CrearDepartamento(int porcentajePlusFestivo = 0)
        {
            string nombre = Unico("Dep");
            GestionDepartamentos.CrearDepartamento(new Departamento(null, nombre, true, porcentajePlusFestivo));
            // The lookup by the new unique name turns the created row into its id. Single fails if
            // the name matched no row or several.
            return GestionDepartamentos.ObtenerDepartamentos().Single(d => d.Nombre == nombre).IdDepartamento.Value;
        }

        protected static Usuario CrearUsuario(int idDepartamento, TipoRolUsuario rol = TipoRolUsuario.Empleado, bool activo = true)
        {
            string login = Unico("login");
            // Every helper user gets the password "secreta", which the login tests rely on.
            GestionUsuarios.CrearUsuario(new Usuario(null, "Ana", "Pérez", login, "secreta", activo, idDepartamento, rol));
            return GestionUsuarios.ObtenerUsuario(login);
        }

        protected static int CrearTipoGasto(bool activo = true)
        {
            string nombre = Unico("Tipo");
            GestionTiposGasto.CrearTipoGasto(new TipoGasto(null, nombre, activo));
            return GestionTiposGasto.ObtenerTiposGastos().Single(t => t.Nombre == nombre).IdTipoGasto.Value;
        }
    }
}
