/*
 * xUnit tests of holidays, expense sheets, sheet lines and the holiday-aware amount calculation,
 * all run on the shared database from BaseDatos. Each holiday test uses its own date in 2030, so
 * no two tests touch the same holiday row. Sheet tests create a fresh user, and sometimes a fresh
 * department, for each sheet, then read the sheet back as that user's latest. Two tests force a
 * failure, through the data layer or a missing sheet, and then check that a following insert still
 * succeeds.
 */
using System;
using System.Linq;
using Negocio.FachadaNegocio;
using Negocio.Modulos;
using Xunit;

namespace GGP.Tests
{
    public class FestivosTests : BaseDatos
    {
        [Fact]
        public void CrearFestivo_InsertaYEnFechaGuardadaActualiza()
        {
            DateTime fecha = new DateTime(2030, 1, 1);

            GestionFestivos.CrearFestivo(new Festivo(fecha, "Año nuevo"));
            Assert.Equal("Año nuevo", GestionFestivos.ObtenerFestivo(fecha).Descripcion);

            // A second CrearFestivo on a stored date replaces the description instead of adding a
            // row, and Assert.Single confirms that only one holiday has that date.
            GestionFestivos.CrearFestivo(new Festivo(fecha, "Año Nuevo"));
            Assert.Equal("Año Nuevo", GestionFestivos.ObtenerFestivo(fecha).Descripcion);
            Assert.Single(GestionFestivos.ObtenerFestivos(), f => f.Fecha == fecha);
        }

        [Fact]
        public void ModificarFestivo_CambiaLaDescripcion()
        {
            DateTime fecha = new DateTime(2030, 1, 2);
            GestionFestivos.CrearFestivo(new Festivo(fecha, "Antes"));

            GestionFestivos.ModificarFestivo(new Festivo(fecha, "Después"));

            Assert.Equal("Después", GestionFestivos.ObtenerFestivo(fecha).Descripcion);
        }

        [Fact]
        public void EliminarFestivo_PorFestivoYPorFecha()
        {
            DateTime primera = new DateTime(2030, 1, 3), segunda = new DateTime(2030, 1, 4);
            GestionFestivos.CrearFestivo(new Festivo(primera, "Uno"));
            GestionFestivos.CrearFestivo(new Festivo(segunda, "Dos"));

            // EliminarFestivo accepts either a Festivo or just its date; both forms are checked.
            GestionFestivos.EliminarFestivo(new Festivo(primera, "Uno"));
            GestionFestivos.EliminarFestivo(segunda);

            Assert.Null(GestionFestivos.ObtenerFestivo(primera));
            Assert.Null(GestionFestivos.ObtenerFestivo(segunda));
        }

        [Fact]
        public void CrearFestivo_FechaRepetidaEnDatos_NoBloqueaLosSiguientes()
        {
            DateTime fecha = new DateTime(2030, 1, 6), siguiente = new DateTime(2030, 1, 7);
            // This call goes straight to the data-layer singleton. Unlike the facade path tested
            // above, it is expected to throw on a date it already holds.
            Datos.AccesoDatos.Festivos.Instanciar().CrearFestivo(fecha, "Reyes");

            Assert.ThrowsAny<Exception>(() => Datos.AccesoDatos.Festivos.Instanciar().CrearFestivo(fecha, "Reyes"));
            // The facade insert right after that failure is expected to save "Otro", showing the
            // error does not leave the shared data context stuck.
            GestionFestivos.CrearFestivo(new Festivo(siguiente, "Otro"));

            Assert.Equal("Otro", GestionFestivos.ObtenerFestivo(siguiente).Descripcion);
        }

        [Fact]
        public void ObtenerFestivo_DiaNoFestivo_DaNull()
        {
            // No other test creates 5 January 2030, so the lookup has nothing to find.
            Assert.Null(GestionFestivos.ObtenerFestivo(new DateTime(2030, 1, 5)));
        }
    }

    public class HojasGastosTests : BaseDatos
    {
        private static HojaGastos CrearHoja(int idUsuario)
        {
            // The new sheet is pending, has no responsable, is dated now and has an empty comment.
            // ObtenerUltimaHojaGastos reads back the user's newest sheet.
            GestionHojasGastos.CrearHojaGastos(new HojaGastos(null, idUsuario, EstadoHojaGastos.Pendiente, null, DateTime.Now, "", null));
            return GestionHojasGastos.ObtenerUltimaHojaGastos(idUsuario);
        }

        [Fact]
        public void CrearHojaGastos_QuedaPendiente()
        {
            Usuario empleado = CrearUsuario(CrearDepartamento());

            HojaGastos hoja = CrearHoja(empleado.IdUsuario.Value);

            Assert.Equal(EstadoHojaGastos.Pendiente, hoja.Estado);
            Assert.Null(hoja.IdResponsable);
            // The user is brand new, so the single sheet listed for them has to be this one.
            Assert.Equal(hoja.IdHojaGastos, GestionHojasGastos.ObtenerHojasGastos(empleado.IdUsuario.Value).Single().IdHojaGastos);
        }

        [Fact]
        public void ModificarHojaGastos_GuardaEstadoComentarioYResponsable()
        {
            int idDepartamento = CrearDepartamento();
            Usuario empleado = CrearUsuario(idDepartamento);
            Usuario responsable = CrearUsuario(idDepartamento, TipoRolUsuario.Responsable);
            HojaGastos hoja = CrearHoja(empleado.IdUsuario.Value);

            hoja.Estado = EstadoHojaGastos.Aceptada;
            hoja.IdResponsable = responsable.IdUsuario;
            hoja.ComentarioResponsable = "Correcta";
            hoja.FechaCambioEstado = DateTime.Now;
            GestionHojasGastos.ModificarHojaGastos(hoja);

            HojaGastos aceptada = GestionHojasGastos.ObtenerHojaGastos(hoja.IdHojaGastos.Value);
            Assert.Equal(EstadoHojaGastos.Aceptada, aceptada.Estado);
            Assert.Equal("Correcta", aceptada.ComentarioResponsable);
            Assert.Equal(responsable.IdUsuario, aceptada.IdResponsable);
            Assert.NotNull(aceptada.FechaCambioEstado);

            hoja.Estado = EstadoHojaGastos.Rechazada;
            // IdResponsable is cleared for this second update, yet the assertions below expect the
            // earlier responsable to remain stored.
            hoja.IdResponsable = null;
            GestionHojasGastos.ModificarHojaGastos(hoja);

            HojaGastos rechazada = GestionHojasGastos.ObtenerHojaGastos(hoja.IdHojaGastos.Value);
            Assert.Equal(EstadoHojaGastos.Rechazada, rechazada.Estado);
            Assert.Equal(responsable.IdUsuario, rechazada.IdResponsable);
        }

        [Fact]
        public void ObtenerHojasGastosDepartamento_SoloLasDeSusUsuarios()
        {
            int idDepartamento = CrearDepartamento();
            HojaGastos deEmpleado = CrearHoja(CrearUsuario(idDepartamento).IdUsuario.Value);
            HojaGastos deResponsable = CrearHoja(CrearUsuario(idDepartamento, TipoRolUsuario.Responsable).IdUsuario.Value);
            // A sheet from a user in another department, which must stay out of the result.
            CrearHoja(CrearUsuario(CrearDepartamento()).IdUsuario.Value);

            var ids = GestionHojasGastos.ObtenerHojasGastosDepartamento(idDepartamento).Select(h => h.IdHojaGastos.Value).OrderBy(i => i);

            // Both sides are sorted so that only membership is compared, and both roles' sheets
            // must be present.
            Assert.Equal(new[] { deEmpleado.IdHojaGastos.Value, deResponsable.IdHojaGastos.Value }.OrderBy(i => i), ids);
        }
    }

    public class DetallesHojaGastosTests : BaseDatos
    {
        private static int CrearHoja()
        {
            // Each call makes a new department and user, so every sheet starts with no lines.
            int idUsuario = CrearUsuario(CrearDepartamento()).IdUsuario.Value;
            GestionHojasGastos.CrearHojaGastos(new HojaGastos(null, idUsuario, EstadoHojaGastos.Pendiente, null, DateTime.Now, "", null));
            return GestionHojasGastos.ObtenerUltimaHojaGastos(idUsuario).IdHojaGastos.Value;
        }

        [Fact]
        public void CrearDetalleHojaGastos_LoGuarda()
        {
            int idHoja = CrearHoja();
            int idTipo = CrearTipoGasto();
            DateTime inicio = new DateTime(2030, 3, 1);

            // The arguments are id, sheet, type, description, observations, start, end, then two
            // amounts, of which the second (220) comes back as ImporteCalculado, and last the
            // image bytes.
            GestionDetallesHojaGastos.CrearDetalleHojaGastos(new DetalleHojaGastos(null, idHoja, idTipo, "Hotel", "Dos noches",
                inicio, inicio.AddDays(1), 200, 220, new byte[] { 1, 2, 3 }));

            DetalleHojaGastos guardado = GestionDetallesHojaGastos.ObtenerDetallesHojaGastos(idHoja).Single();
            Assert.Equal(idTipo, guardado.IdTipoGasto);
            Assert.Equal("Dos noches", guardado.Observaciones);
            Assert.Equal(inicio.AddDays(1), guardado.FechaFin);
            Assert.Equal(220, guardado.ImporteCalculado);
            Assert.Equal(new byte[] { 1, 2, 3 }, guardado.ImagenAdjunta);
            Assert.Equal("Hotel", GestionDetallesHojaGastos.ObtenerDetalleHojaGastos(guardado.IdDetalleHojaGastos.Value).Descripcion);
        }

        [Fact]
        public void CrearDetalleHojaGastos_FinAntesDeInicio_Lanza()
        {
            int idHoja = CrearHoja();
            DateTime inicio = new DateTime(2030, 3, 10);

            // An end date one day before the start is rejected with exactly Exception, and no line
            // is left on the sheet.
            Assert.Throws<Exception>(() => GestionDetallesHojaGastos.CrearDetalleHojaGastos(new DetalleHojaGastos(null, idHoja, CrearTipoGasto(),
                "Taxi", "", inicio, inicio.AddDays(-1), 10, 10, null)));
            Assert.Empty(GestionDetallesHojaGastos.ObtenerDetallesHojaGastos(idHoja));
        }

        [Fact]
        public void CrearDetalleHojaGastos_HojaInexistente_LanzaSinBloquearLosSiguientes()
        {
            int idHoja = CrearHoja();
            int idTipo = CrearTipoGasto();
            DateTime inicio = new DateTime(2030, 3, 20);

            // int.MaxValue serves as the id of a sheet that does not exist; any exception type is
            // accepted.
            Assert.ThrowsAny<Exception>(() => GestionDetallesHojaGastos.CrearDetalleHojaGastos(new DetalleHojaGastos(null, int.MaxValue, idTipo,
                "Taxi", "", inicio, inicio, 10, 10, null)));
            // A valid line right after the failure is still saved, and it is the only line on the
            // sheet.
            GestionDetallesHojaGastos.CrearDetalleHojaGastos(new DetalleHojaGastos(null, idHoja, idTipo, "Taxi", "", inicio, inicio, 10, 10, null));

            Assert.Single(GestionDetallesHojaGastos.ObtenerDetallesHojaGastos(idHoja));
        }

        [Fact]
        public void CalcularImporte_PlusSoloElDiaFestivo()
        {
            // The department gets a 10 per cent holiday plus; the holiday on 2 February 2030 is
            // created only by this test.
            int idDepartamento = CrearDepartamento(10);
            GestionFestivos.CrearFestivo(new Festivo(new DateTime(2030, 2, 2), "Fiesta local"));

            // 300 en tres días son 100 al día; el día 2 es festivo y lleva un 10 % más: 100 + 110 + 100.
            double importe = GestionDetallesHojaGastos.CalcularImporte(idDepartamento, 300, new DateTime(2030, 2, 1), new DateTime(2030, 2, 3));

            // The third argument compares to six decimal places, since the result is a double.
            Assert.Equal(310, importe, 6);
        }
    }
}
