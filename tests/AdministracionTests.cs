/*
 * xUnit tests of the business facades for departments, users, expense types and roles, run against
 * the SQLite database that BaseDatos builds. That database is not reset between tests, so each
 * test makes its names and logins unique with Unico, creates rows through the BaseDatos helpers
 * and asserts only on rows it made. Creation tests read a row back by its unique name or login.
 * Duplicate-name checks expect an Exception whose message contains "ya existe". The Repetido
 * methods are probed both with the row's own id and with an id that is not its own.
 */
using System;
using System.Linq;
using Negocio.FachadaNegocio;
using Negocio.Modulos;
using Xunit;

namespace GGP.Tests
{
    public class DepartamentosTests : BaseDatos
    {
        [Fact]
        public void CrearDepartamento_LoGuarda()
        {
            string nombre = Unico("Dep");
            GestionDepartamentos.CrearDepartamento(new Departamento(null, nombre, true, 15));

            // Single fails if the lookup by the unique name finds no row or more than one.
            Departamento creado = GestionDepartamentos.ObtenerDepartamentos().Single(d => d.Nombre == nombre);
            Assert.True(creado.Activo);
            Assert.Equal(15, creado.PorcentajePlusFestivo);
        }

        [Fact]
        public void CrearDepartamento_NombreRepetido_Lanza()
        {
            string nombre = Unico("Dep");
            GestionDepartamentos.CrearDepartamento(new Departamento(null, nombre, true, 0));

            // Assert.Throws needs exactly System.Exception, not a derived type. The second
            // department differs in every field but the name, so the name alone causes the
            // rejection.
            Exception ex = Assert.Throws<Exception>(() => GestionDepartamentos.CrearDepartamento(new Departamento(null, nombre, false, 5)));
            Assert.Contains("ya existe", ex.Message);
        }

        [Fact]
        public void ModificarDepartamento_GuardaLosCambios()
        {
            int id = CrearDepartamento();
            string nombre = Unico("Dep");

            GestionDepartamentos.ModificarDepartamento(new Departamento(id, nombre, false, 30));

            Departamento modificado = GestionDepartamentos.ObtenerDepartamento(id);
            Assert.Equal(nombre, modificado.Nombre);
            Assert.False(modificado.Activo);
            Assert.Equal(30, modificado.PorcentajePlusFestivo);
        }

        [Fact]
        public void DepartamentoRepetido_SoloConOtroId()
        {
            int id = CrearDepartamento();
            string nombre = GestionDepartamentos.ObtenerDepartamento(id).Nombre;

            // A name counts as repeated only when it belongs to a different id. The row's own id
            // gives false, id + 1000 (taken to be another row) gives true, and a fresh name gives
            // false.
            Assert.False(GestionDepartamentos.DepartamentoRepetido(id, nombre));
            Assert.True(GestionDepartamentos.DepartamentoRepetido(id + 1000, nombre));
            Assert.False(GestionDepartamentos.DepartamentoRepetido(id, Unico("Dep")));
        }
    }

    public class UsuariosTests : BaseDatos
    {
        [Fact]
        public void CrearUsuario_LoGuarda()
        {
            int idDepartamento = CrearDepartamento();
            string login = Unico("login");
            // The assertions in these tests show the argument order: id, name, surnames, login,
            // password, active, department, role.
            GestionUsuarios.CrearUsuario(new Usuario(null, "Luis", "García", login, "clave", true, idDepartamento, TipoRolUsuario.Responsable));

            Usuario creado = GestionUsuarios.ObtenerUsuario(login);
            // NombreApellidos joins name and surnames with a single space.
            Assert.Equal("Luis García", creado.NombreApellidos);
            Assert.Equal(idDepartamento, creado.IdDepartamento);
            Assert.Equal(TipoRolUsuario.Responsable, creado.Rol);
        }

        [Fact]
        public void ComprobarLogin_ContrasenaYActivo()
        {
            int idDepartamento = CrearDepartamento();
            Usuario activo = CrearUsuario(idDepartamento);
            Usuario inactivo = CrearUsuario(idDepartamento, activo: false);

            // Login succeeds only with the right password on an active user. A wrong password, an
            // inactive user or an unknown login all give false, and ObtenerUsuario returns null
            // for an unknown login.
            Assert.True(GestionUsuarios.ComprobarLogin(activo.NombreLogin, "secreta"));
            Assert.False(GestionUsuarios.ComprobarLogin(activo.NombreLogin, "otra"));
            Assert.False(GestionUsuarios.ComprobarLogin(inactivo.NombreLogin, "secreta"));
            Assert.False(GestionUsuarios.ComprobarLogin(Unico("nadie"), "secreta"));
            Assert.Null(GestionUsuarios.ObtenerUsuario(Unico("nadie")));
        }

        [Fact]
        public void LoginRepetido_SoloConOtroId()
        {
            Usuario usuario = CrearUsuario(CrearDepartamento());

            Assert.False(GestionUsuarios.LoginRepetido(usuario.IdUsuario.Value, usuario.NombreLogin));
            // 0 matches no user, so any user who owns the login makes it repeated.
            Assert.True(GestionUsuarios.LoginRepetido(0, usuario.NombreLogin));
            Assert.False(GestionUsuarios.LoginRepetido(0, Unico("login")));
        }

        [Fact]
        public void ModificarUsuario_GuardaLosCambios()
        {
            Usuario usuario = CrearUsuario(CrearDepartamento());
            int otroDepartamento = CrearDepartamento();
            string login = Unico("login");

            // Every field changes at once, including login, password, active flag, department and
            // role, and each one is checked after reading back by id.
            GestionUsuarios.ModificarUsuario(new Usuario(usuario.IdUsuario, "Eva", "Ruiz", login, "nueva", false, otroDepartamento, TipoRolUsuario.Administrador));

            Usuario modificado = GestionUsuarios.ObtenerUsuario(usuario.IdUsuario.Value);
            Assert.Equal(login, modificado.NombreLogin);
            Assert.Equal("nueva", modificado.Contrasena);
            Assert.False(modificado.Activo);
            Assert.Equal(otroDepartamento, modificado.IdDepartamento);
            Assert.Equal(TipoRolUsuario.Administrador, modificado.Rol);
        }

        [Fact]
        public void ObtenerUsuariosDeDepartamento_SoloLosSuyos()
        {
            int idDepartamento = CrearDepartamento();
            Usuario uno = CrearUsuario(idDepartamento);
            Usuario dos = CrearUsuario(idDepartamento, TipoRolUsuario.Responsable);
            CrearUsuario(CrearDepartamento());

            // Both sequences are sorted because only membership is checked, not the order
            // ObtenerUsuarios returns. The user in the second department must not appear.
            var logins = GestionUsuarios.ObtenerUsuarios(idDepartamento).Select(u => u.NombreLogin).OrderBy(l => l);
            Assert.Equal(new[] { uno.NombreLogin, dos.NombreLogin }.OrderBy(l => l), logins);
        }
    }

    public class TiposGastoTests : BaseDatos
    {
        [Fact]
        public void CrearTipoGasto_LoGuarda()
        {
            int id = CrearTipoGasto();

            // CrearTipoGasto() creates an active type by default.
            Assert.True(GestionTiposGasto.ObtenerTipoGasto(id).Activo);
        }

        [Fact]
        public void CrearTipoGasto_NombreRepetido_Lanza()
        {
            string nombre = GestionTiposGasto.ObtenerTipoGasto(CrearTipoGasto()).Nombre;

            // As with departments, exactly Exception is expected, with "ya existe" in its message.
            Exception ex = Assert.Throws<Exception>(() => GestionTiposGasto.CrearTipoGasto(new TipoGasto(null, nombre, true)));
            Assert.Contains("ya existe", ex.Message);
        }

        [Fact]
        public void ObtenerTiposGastosActivos_DejaFueraLosInactivos()
        {
            int activo = CrearTipoGasto();
            int inactivo = CrearTipoGasto(false);

            // Contains and DoesNotContain are used instead of equality because other tests leave
            // their own types in the shared database.
            var ids = GestionTiposGasto.ObtenerTiposGastosActivos().Select(t => t.IdTipoGasto.Value).ToList();
            Assert.Contains(activo, ids);
            Assert.DoesNotContain(inactivo, ids);
        }

        [Fact]
        public void TipoGastoRepetido_SoloConOtroId()
        {
            int id = CrearTipoGasto();
            string nombre = GestionTiposGasto.ObtenerTipoGasto(id).Nombre;

            Assert.False(GestionTiposGasto.TipoGastoRepetido(id, nombre));
            // Same rule as for departments: a name is repeated only under a different id.
            Assert.True(GestionTiposGasto.TipoGastoRepetido(id + 1000, nombre));
            Assert.False(GestionTiposGasto.TipoGastoRepetido(id, Unico("Tipo")));
        }

        [Fact]
        public void ModificarTipoGasto_GuardaLosCambios()
        {
            int id = CrearTipoGasto();
            string nombre = Unico("Tipo");

            // Renames and deactivates in one call, then reads back by the same id.
            GestionTiposGasto.ModificarTipoGasto(new TipoGasto(id, nombre, false));

            TipoGasto modificado = GestionTiposGasto.ObtenerTipoGasto(id);
            Assert.Equal(nombre, modificado.Nombre);
            Assert.False(modificado.Activo);
        }
    }

    /// <summary>
    /// Not derived from BaseDatos and creates nothing. It expects exactly three roles, in this
    /// order, with ids 1 to 3.
    /// </summary>
    public class RolesTests
    {
        [Fact]
        public void ObtenerRolesUsuario_LosTresConSuId()
        {
            // Each role becomes "id name", so each id is checked together with its name.
            var roles = GestionRolesUsuario.ObtenerRolesUsuario().Select(r => r.IdRolUsuario + " " + r.Nombre);

            Assert.Equal(new[] { "1 Administrador", "2 Empleado", "3 Responsable" }, roles);
        }
    }
}
