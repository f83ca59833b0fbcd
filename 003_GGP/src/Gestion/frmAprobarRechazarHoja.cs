/*
 * Lets a user with the Responsable role approve or reject one expense sheet, identified by the id
 * passed to the constructor. The constructor reads the role from the session, and any other role
 * gets a message and a form that closes itself once loaded. Each button goes through
 * RealizarAccion, which picks the handler by state and action and turns any exception into a
 * message box. Approving and rejecting share CambiarEstadoHoja, which reloads the sheet, stamps
 * the new state, the session user, the comment and the time, and saves it before the form closes.
 */
using Negocio.FachadaNegocio;
using Negocio.Modulos;
using System;
using System.Text;
using System.Windows.Forms;

namespace GGP.Gestion
{
    public partial class frmAprobarRechazarHoja : Form
    {
        /// <summary>
        /// Posibles acciones en la ventana.
        /// </summary>
        private enum Acciones { Aprobar, Rechazar, Atras, Ayuda };
        /// <summary>
        /// Posibles estados de la ventana.
        /// </summary>
        private enum Estados { GestionResponsable };
        /// <summary>
        /// Estado actual en el que se está.
        /// </summary>
        private Estados _estado;
        /// <summary>
        /// Hoja de gastos que se aprueba o rechaza.
        /// </summary>
        private int _idHojaGastos;

        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        /// <param name="idHojaGastos">Identificador hoja de gastos.</param>
        public frmAprobarRechazarHoja(int idHojaGastos)
        {
            InitializeComponent();

            SesionUsuario sesion = SesionUsuario.Instanciar();
            // Only Responsable reaches the normal path; every other role, listed or not, falls
            // into the rejection branch.
            switch (sesion.Rol)
            {
                case TipoRolUsuario.Responsable:
                    this._estado = Estados.GestionResponsable;
                    break;
                case TipoRolUsuario.Administrador:
                case TipoRolUsuario.Empleado:
                case TipoRolUsuario.Invitado:
                case TipoRolUsuario.Tecnico:
                default:
                    MessageBox.Show("No tiene permisos para acceder a este mantenimiento.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Closing is hooked to Load so the form shuts as soon as it is shown; the
                    // return skips storing the sheet id.
                    this.Load += (sender, e) => this.Close();
                    return;
            }

            this._idHojaGastos = idHojaGastos;
        }

        /// <summary>
        /// Lleva a cabo una determinada acción.
        /// </summary>
        /// <param name="accion">Define la acción a llevar a cabo.</param>
        private void RealizarAccion(Acciones accion)
        {
            try
            {
                // There is a single state, so all four actions are available whenever the form is
                // open.
                switch (_estado)
                {
                    case Estados.GestionResponsable:
                        switch (accion)
                        {
                            case Acciones.Aprobar:
                                RealizarAprobar();
                                break;
                            case Acciones.Rechazar:
                                RealizarRechazar();
                                break;
                            case Acciones.Atras:
                                RealizarAtras();
                                break;
                            case Acciones.Ayuda:
                                RealizarAyuda();
                                break;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors from loading or saving the sheet end here, so the user sees the message
                // and the form stays open.
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Aprobar la hoja de gastos.
        /// </summary>
        private void RealizarAprobar()
        {
            // If CambiarEstadoHoja throws, the confirmation and Close are skipped and the sheet
            // can be handled again.
            CambiarEstadoHoja(EstadoHojaGastos.Aceptada);
            MessageBox.Show("Se ha aprobado la hoja de gastos.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        /// <summary>
        /// Rechazar la hoja de gastos.
        /// </summary>
        private void RealizarRechazar()
        {
            CambiarEstadoHoja(EstadoHojaGastos.Rechazada);
            MessageBox.Show("Se ha rechazado la hoja de gastos.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        /// <summary>
        /// Guarda el nuevo estado de la hoja con el responsable de la sesión, su comentario y la fecha del cambio.
        /// </summary>
        private void CambiarEstadoHoja(EstadoHojaGastos estado)
        {
            // The whole sheet is reloaded so that only the fields set below change and everything
            // else is saved as stored.
            HojaGastos hojaGastos = GestionHojasGastos.ObtenerHojaGastos(this._idHojaGastos);
            hojaGastos.Estado = estado;
            // The approver recorded is the logged-in user, not anyone chosen on screen.
            hojaGastos.IdResponsable = SesionUsuario.Instanciar().IdUsuario;
            // The comment is optional; blank input is saved as an empty string after trimming.
            hojaGastos.ComentarioResponsable = this.txtComentario.Text.Trim();
            // Local time of the machine running the form.
            hojaGastos.FechaCambioEstado = DateTime.Now;
            GestionHojasGastos.ModificarHojaGastos(hojaGastos);
        }

        /// <summary>
        /// Atrás.
        /// </summary>
        private void RealizarAtras()
        {
            this.Close();
        }

        /// <summary>
        /// Ayuda.
        /// </summary>
        private void RealizarAyuda()
        {
            // The help text is built from three sentences, each starting with a space after the
            // first, so they read as one paragraph.
            StringBuilder mensaje = new StringBuilder();
            mensaje.Append("Desde esta ventana puede aprobar o rechazar la hoja de gastos.");
            mensaje.Append(" Escriba, si lo desea, un comentario para el empleado y seleccione la opción 'Aprobar' o 'Rechazar'. Una vez gestionada, la hoja ya no podrá cambiar de estado.");
            mensaje.Append(" Para salir sin cambiar la hoja seleccione la opción 'Atrás'.");
            MessageBox.Show(mensaje.ToString(), "Ayuda", MessageBoxButtons.OK, MessageBoxIcon.Question);
        }

        private void btnAprobar_Click(object sender, EventArgs e)
        {
            // Every button handler goes through RealizarAccion so the state check and the error
            // message box apply to it.
            RealizarAccion(Acciones.Aprobar);
        }

        private void btnRechazar_Click(object sender, EventArgs e)
        {
            RealizarAccion(Acciones.Rechazar);
        }

        private void btnAtras_Click(object sender, EventArgs e)
        {
            RealizarAccion(Acciones.Atras);
        }

        private void btnAyuda_Click(object sender, EventArgs e)
        {
            RealizarAccion(Acciones.Ayuda);
        }
    }
}
