/*
 * Menu dialog for expense types that opens either the expense type list or a detail form for a new
 * type. The constructor applies the same role check as the user list and then runs
 * CargarFormulario, which loads nothing here and only ends up refreshing button visibility. Every
 * button click goes through RealizarAccion, which selects a handler by state and action, calls
 * HabilitarControles and shows any exception's message in a box. Child dialogs are shown modally,
 * and each one is disposed by a using block once it closes.
 */
using System;
using System.Windows.Forms;
using System.Text;

using FachadaNegocio=Negocio.FachadaNegocio;
using Modulos=Negocio.Modulos;

namespace GGP.Administracion.TiposGastos
{	
	/// <summary>
    /// Clase GestionTiposGastos. Diálogo de gestión de tipos de gastos.
    /// </summary>
	public partial class GestionTiposGastos : Form
	{
		#region Constructores
		
		/// <summary>
		/// Constructor de la clase GestionTiposGastos.
		/// </summary>
		public GestionTiposGastos()
		{
			InitializeComponent();
			
			FachadaNegocio.SesionUsuario sesion = FachadaNegocio.SesionUsuario.Instanciar();
            // Same role gate as the user list: only Administrador sets a state, and any other
            // role gets the permission message and a form that closes on Load.
            switch (sesion.Rol)
            {
                case Modulos.TipoRolUsuario.Administrador:
                    _estado = Estados.NavegacionAdministrador;
                    break;
                case Modulos.TipoRolUsuario.Responsable:
                    MessageBox.Show("No tiene permisos para acceder a este mantenimiento.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Load += (sender, e) => this.Close();
                    return;
                case Modulos.TipoRolUsuario.Tecnico:
                default:
                    MessageBox.Show("No tiene permisos para acceder a este mantenimiento.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Load += (sender, e) => this.Close();
                    return;
            }

            // The action itself does nothing in this form; the call is what makes
            // HabilitarControles set the buttons' visibility.
            this.RealizarAccion(Acciones.CargarFormulario);
		}
		
		#endregion
		
		#region Métodos privados
		
		/// <summary>
		/// An action the state does not handle is ignored. If a handler throws, the exception
		/// message is shown and HabilitarControles is skipped for that call.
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
                            // Empty on purpose so the break still reaches HabilitarControles after
                            // the switch.
                            case Acciones.CargarFormulario:
                                break;
                            case Acciones.ListarTiposGasto:
                                this.RealizarListarTiposGasto();
                                break;
                            case Acciones.NuevoTipoGasto:
                                this.RealizarNuevoTipoGasto();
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
		
        /// <summary>
        /// btnAyuda is left out, so its visibility is whatever the designer code set.
        /// </summary>
        private void HabilitarControles()
        {
            switch (_estado)
            {
                case Estados.NavegacionAdministrador:
                    this.btnTiposGastos.Visible = true;
                    this.btnNuevoTipoGasto.Visible = true;
                    this.btnAtras.Visible = true;
                    break;
            }
        }

        private void RealizarListarTiposGasto()
        {
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // disposes it after ShowDialog returns.
            using (ListaTiposGastos frm = new ListaTiposGastos())
                frm.ShowDialog();
        }

        private void RealizarNuevoTipoGasto()
        {
            // Passes null as the constructor argument; this is the action the help text describes
            // as creating a new expense type.
            using (DetalleTipoGasto frm = new DetalleTipoGasto(null))
                frm.ShowDialog();
        }

        private void RealizarAtras()
        {
            // If this menu was opened with ShowDialog, closing it returns control to the caller.
            this.Close();
        }
        
        private void RealizarAyuda()
        {
            // Builds one help text from the sentences below and shows it with a Question icon.
            StringBuilder mensaje = new StringBuilder();
            mensaje.Append("Seleccione la opción que desea realizar.");
            mensaje.Append(" La opción 'Tipos de gastos' le permite ver la lista de tipos de gastos creados y editar estos tipos de gastos.");
            mensaje.Append(" La opción 'Nuevo tipo de gasto' le permite crear un nuevo tipo de gasto.");
            mensaje.Append(" Si desea volver atrás, puede seleccionar la opción Atrás'.");
            MessageBox.Show(mensaje.ToString(), "Ayuda", MessageBoxButtons.OK, MessageBoxIcon.Question);
        }
        
        #endregion

        #region Manejadores de eventos
        
        private void btnTiposGastos_Click(object sender, EventArgs e)
        {
        	this.RealizarAccion(Acciones.ListarTiposGasto);
        }
        
        private void btnNuevoTipoGasto_Click(object sender, EventArgs e)
        {
        	this.RealizarAccion(Acciones.NuevoTipoGasto);
        }

        private void btnAtras_Click(object sender, EventArgs e)
        {
        	this.RealizarAccion(Acciones.Atras);
        }

        private void btnAyuda_Click(object sender, EventArgs e)
        {
			this.RealizarAccion(Acciones.Ayuda);
        }

        #endregion
        
        #region Enumeraciones
		
		enum Estados
        {
            NavegacionAdministrador
        }

        /// <summary>
        /// The numbering differs from the user list form's Acciones; each form declares its own
        /// private enum, and the values are only used as switch labels.
        /// </summary>
        enum Acciones
        {
            CargarFormulario = 0,
            ListarTiposGasto = 1,
            NuevoTipoGasto = 2,
            Atras = 3,
            Ayuda = 4
        }
		
		#endregion
		
		#region Atributos privados
		
		/// <summary>
		/// Set in the constructor and read by RealizarAccion and HabilitarControles.
		/// </summary>
		private Estados _estado;
		
		#endregion
	}
}
