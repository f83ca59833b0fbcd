/*
 * Role numbers; the user layer maps only 1–3 from stored values.
 */
namespace Negocio.Modulos {
    public enum TipoRolUsuario {

        Administrador = 1,
        Empleado = 2,
        Responsable = 3,
        Invitado = 4,
        Tecnico = 5
    }
}
