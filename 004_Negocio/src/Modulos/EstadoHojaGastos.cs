/*
 * Expense-sheet states; TraducirEstado converts stored numbers 1–3 into these.
 */
namespace Negocio.Modulos {

    public enum EstadoHojaGastos {

        Pendiente = 1,
        Aceptada = 2,
        Rechazada = 3
    }
}
