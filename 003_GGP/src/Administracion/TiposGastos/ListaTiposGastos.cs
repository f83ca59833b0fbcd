/*
 * Shows administrators a read-only grid of all expense types and opens the edit form for the row
 * they pick. The constructor checks the session role and either fixes the single navigation state
 * or arranges for the form to close. Each action goes through RealizarAccion, which handles errors
 * for all of them. After the edit dialog closes, the list is read again from GestionTiposGasto so
 * that changes show up.
 */
using System;
using System.Text;
using System.Windows.Forms;

using Modulos=Negocio.Modulos;
using FachadaNegocio=Negocio.FachadaNegocio;

namespace GGP.Administracion.TiposGastos
{
    /// <summary>
    /// Clase <c>ListaTiposGastos</c>. Visualiza la lista de tipos de gastos del sistema.
    /// </summary>
    public partial class ListaTiposGastos : Form
    {
        /// <summary>
        /// Has one possible value, set only for administrators; other roles never reach an action.
        /// </summary>
        private Estados _estado;

        /// <summary>
        /// Constructor de la clase <c>ListaTiposGastos</c>.
        /// </summary>
        public ListaTiposGastos()
        {
            InitializeComponent();

            // Every role except Administrador is refused; the close is deferred to Load because
            // the form is not shown yet, and the return skips loading the list.
            FachadaNegocio.SesionUsuario sesion = FachadaNegocio.SesionUsuario.Instanciar();
            switch (sesion.Rol)
            {
                case Modulos.TipoRolUsuario.Administrador:
                    _estado = Estados.NavegacionAdministrador;
                    break;
                case Modulos.TipoRolUsuario.Empleado:
                case Modulos.TipoRolUsuario.Responsable:
                case Modulos.TipoRolUsuario.Invitado:
                case Modulos.TipoRolUsuario.Tecnico:
                default:
                    MessageBox.Show("No tiene permisos para acceder a este mantenimiento.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Load += (sender, e) => this.Close();
                    return;
            }

            this.RealizarAccion(Acciones.CargarFormulario);
        }

        /// <summary>
        /// There is no default branch, so an unhandled action does nothing, but HabilitarControles
        /// still runs after it.
        /// </summary>
        private void RealizarAccion(Acciones accion)
        {
            try
            {
                switch (_estado)
                {
                    case Estados.NavegacionAdministrador:
                        switch (accion)
                        {
                            case Acciones.CargarFormulario:
                                this.RealizarCargarFormulario();
                                break;
                            case Acciones.MostrarDetalleTipoGasto:
                                this.RealizarMostrarDetalleTipoGasto();
                                break;
                            case Acciones.Atras:
                                this.RealizarAtras();
                                break;
                            case Acciones.Ayuda:
                                this.RealizarAyuda();
                                break;
                        }

                        break;
                }

                this.HabilitarControles();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
        }

        private void HabilitarControles()
        {
            switch (_estado)
            {
                case Estados.NavegacionAdministrador:
                    this.btnDetalle.Visible = true;
                    this.btnAtras.Visible = true;
                    break;
            }
        }

        private void RealizarCargarFormulario()
        {
            // Replacing the binding source's data refills the grid, whose fixed columns bind to
            // IdTipoGasto, Nombre and Activo by property name.
            this.tipoGastoBindingSource.DataSource = FachadaNegocio.GestionTiposGasto.ObtenerTiposGastos();
        }

        private void RealizarMostrarDetalleTipoGasto()
        {
            // With MultiSelect off and full-row selection, the count can only be 0 or 1, so this
            // test just checks that a row is selected.
            if (this.grdListaTiposGastos.SelectedRows.Count == 1)
            {
                // The id is read from the hidden column by its name; the cast works only if the
                // bound IdTipoGasto value is a boxed int.
                DetalleTipoGasto frm =
                    new DetalleTipoGasto((int)this.grdListaTiposGastos.SelectedRows[0].Cells[this.idTipoGastoDataGridViewTextBoxColumn.Name].Value);
                // ShowDialog blocks until the detail form closes, including one that closes itself
                // because the role was refused; the list is reloaded afterwards so edits appear.
                frm.ShowDialog();
                // The reload runs a nested RealizarAccion, with its own catch and its own refresh
                // of the buttons.
                this.RealizarAccion(Acciones.CargarFormulario);
            }
            else
            {
                MessageBox.Show("Debe seleccionar un tipo de gasto.", "Atención", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
        }

        private void RealizarAtras()
        {
            this.Close();
        }

        private void RealizarAyuda()
        {
            StringBuilder mensaje = new StringBuilder();
            mensaje.Append("Desde esta ventana puede consultar la lista de tipos de gastos creados.");
            mensaje.Append(" Si selecciona un tipo de gasto puede ver el detalle seleccionando la opción 'Detalle'. Una vez dentro del detalle puede modificar los datos del tipo de gasto.");
            mensaje.Append(" Si desea volver atrás puede seleccionar la opción 'Atrás'.");
            MessageBox.Show(mensaje.ToString(), "Ayuda", MessageBoxButtons.OK, MessageBoxIcon.Question);
        }

        private void btnDetalle_Click(object sender, EventArgs e)
        {
            this.RealizarAccion(Acciones.MostrarDetalleTipoGasto);
        }

        private void btnAtras_Click(object sender, EventArgs e)
        {
            this.RealizarAccion(Acciones.Atras);
        }

        private void btnAyuda_Click(object sender, EventArgs e)
        {
            this.RealizarAccion(Acciones.Ayuda);
        }

        private enum Estados
        {
            NavegacionAdministrador
        }

        private enum Acciones
        {
            CargarFormulario = 0,
            MostrarDetalleTipoGasto = 1,
            Atras = 2,
            Ayuda = 3
        }
    }
}
