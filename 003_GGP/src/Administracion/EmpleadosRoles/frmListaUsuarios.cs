/*
 * Lists the users returned by the business facade in a read-only grid and lets an administrator
 * open one of them in a detail form. The constructor checks the session role and, for an
 * administrator, loads the list. Every button click goes through RealizarAccion, which picks a
 * handler from the current state and the requested action, then refreshes button visibility and
 * turns any exception into a message box. When the detail dialog closes, the list is reloaded so
 * the grid reflects the latest data. The grid allows one full-row selection at a time and hides
 * the id, password, department and role columns.
 */
using System;
using System.Text;
using System.Windows.Forms;

using Modulos=Negocio.Modulos;
using FachadaNegocio=Negocio.FachadaNegocio;
using GGP.Administracion.UsuariosRoles;

namespace GGP.Administracion.EmpleadosRoles
{
    
    /// <summary>
    /// Clase <c>frmListaUsuarios</c>. Visualiza la lista de usuarios del sistema.
    /// </summary>
    public class frmListaUsuarios : Form
    {
        /// <summary>
        /// Navigation state read by RealizarAccion and HabilitarControles; both only act when it is
        /// NavegacionAdministrador.
        /// </summary>
        private Estados _estado;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// AutoGenerateColumns is false in the designer code, so only the nine columns declared
        /// below are shown, bound through usuarioBindingSource.
        /// </summary>
        private DataGridView grdListaUsuarios;
        private Button btnDetalle;
        private Button btnAtras;
        /// <summary>
        /// The designer code binds it to the Usuario type so the columns can resolve their property
        /// names; RealizarCargarFormulario replaces that with the real list.
        /// </summary>
        private BindingSource usuarioBindingSource;
        /// <summary>
        /// Hidden column whose cell value is the user id passed to DetalleUsuario; it is looked up
        /// by its Name, not by its DataPropertyName.
        /// </summary>
        private DataGridViewTextBoxColumn idUsuarioDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nombreDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn apellidosDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nombreApellidosDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nombreLoginDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn contrasenaDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn activoDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn idDepartamentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn rolDataGridViewTextBoxColumn;
        private Button btnAyuda;
        
        /// <summary>
        /// Constructor de la clase <c>frmListaUsuarios</c>.
        /// </summary>
        public frmListaUsuarios()
        {
            InitializeComponent();
            
            FachadaNegocio.SesionUsuario sesion = FachadaNegocio.SesionUsuario.Instanciar();
            // Only Administrador sets a navigation state. Any other role is shown the permission
            // message and nothing is loaded; the form closes on Load, as closing it before its
            // window exists would dispose it under the caller's ShowDialog.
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
            
            // Only reached for Administrador, because every other branch returns first.
            this.RealizarAccion(Acciones.CargarFormulario);
        }

        /// <summary>
        /// The nested switch ignores any action the current state does not handle.
        /// HabilitarControles runs after handled and ignored actions alike, but is skipped when a
        /// handler throws, because the catch only shows the exception message.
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
                            case Acciones.MostrarDetalleUsuario:
                                this.RealizarMostrarDetalleUsuario();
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
        /// btnAyuda is not touched here, so it keeps the visibility set in the designer code.
        /// </summary>
        private void HabilitarControles()
        {
            switch(_estado)
            {
                case Estados.NavegacionAdministrador:
                    this.btnDetalle.Visible = true;
                    this.btnAtras.Visible = true;
                    break;
            }
        }

        private void RealizarCargarFormulario()
        {
            // Assigning a new DataSource replaces the previous list, which is what lets the reload
            // after the detail dialog refresh the grid.
            this.usuarioBindingSource.DataSource = FachadaNegocio.GestionUsuarios.ObtenerUsuarios();
        }

        private void RealizarMostrarDetalleUsuario()
        {
            // MultiSelect is false and SelectionMode is FullRowSelect, so the count is 0 or 1; 0
            // shows the selection message below.
            if (this.grdListaUsuarios.SelectedRows.Count == 1)
            {
                // The cast to int requires the IdUsuario cell to hold a boxed int; any other value
                // throws, and RealizarAccion catches it and shows the message.
                GGP.Administracion.UsuariosRoles.DetalleUsuario frm =
                    new GGP.Administracion.UsuariosRoles.DetalleUsuario((int) this.grdListaUsuarios.SelectedRows[0].Cells[this.idUsuarioDataGridViewTextBoxColumn.Name].Value);
                frm.ShowDialog();
                // The reload runs however the detail dialog was closed, and going through
                // RealizarAccion also reruns HabilitarControles.
                this.RealizarAccion(Acciones.CargarFormulario);
            }
            else
            {
                MessageBox.Show("Debe seleccionar un usuario.", "Atención", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
        }

        private void RealizarAtras()
        {
            // If the form was opened with ShowDialog, closing it returns control to the caller.
            this.Close();
        }

        private void RealizarAyuda()
        {
            StringBuilder mensaje = new StringBuilder();
            mensaje.Append("Desde esta ventana puede consultar la lista de usuarios creados.");
            mensaje.Append(" Si selecciona un usuario puede ver el detalle seleccionando la opción 'Detalle'. Una vez dentro del detalle puede modificar los datos del usuario.");
            mensaje.Append(" Si desea volver atrás puede seleccionar la opción 'Atrás'.");
            MessageBox.Show(mensaje.ToString(), "Ayuda", MessageBoxButtons.OK, MessageBoxIcon.Question);
        }

        private void btnDetalle_Click(object sender, EventArgs e)
        {
            this.RealizarAccion(Acciones.MostrarDetalleUsuario);
        }

        private void btnAtras_Click(object sender, EventArgs e)
        {
            this.RealizarAccion(Acciones.Atras);
        }

        private void btnAyuda_Click(object sender, EventArgs e)
        {
            this.RealizarAccion(Acciones.Ayuda);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grdListaUsuarios = new DataGridView();
            this.usuarioBindingSource = new BindingSource(this.components);
            this.btnDetalle = new Button();
            this.btnAtras = new Button();
            this.btnAyuda = new Button();
            this.idUsuarioDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.nombreDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.apellidosDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.nombreApellidosDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.nombreLoginDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.contrasenaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.activoDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            this.idDepartamentoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.rolDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdListaUsuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usuarioBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // grdListaUsuarios
            // 
            this.grdListaUsuarios.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.grdListaUsuarios.AutoGenerateColumns = false;
            this.grdListaUsuarios.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdListaUsuarios.Columns.AddRange(new DataGridViewColumn[] {
            this.idUsuarioDataGridViewTextBoxColumn,
            this.nombreDataGridViewTextBoxColumn,
            this.apellidosDataGridViewTextBoxColumn,
            this.nombreApellidosDataGridViewTextBoxColumn,
            this.nombreLoginDataGridViewTextBoxColumn,
            this.contrasenaDataGridViewTextBoxColumn,
            this.activoDataGridViewCheckBoxColumn,
            this.idDepartamentoDataGridViewTextBoxColumn,
            this.rolDataGridViewTextBoxColumn});
            this.grdListaUsuarios.DataSource = this.usuarioBindingSource;
            this.grdListaUsuarios.Location = new System.Drawing.Point(27, 28);
            this.grdListaUsuarios.MultiSelect = false;
            this.grdListaUsuarios.Name = "grdListaUsuarios";
            this.grdListaUsuarios.ReadOnly = true;
            this.grdListaUsuarios.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdListaUsuarios.Size = new System.Drawing.Size(547, 150);
            this.grdListaUsuarios.TabIndex = 0;
            // 
            // usuarioBindingSource
            // 
            this.usuarioBindingSource.DataSource = typeof(Modulos.Usuario);
            // 
            // btnDetalle
            // 
            this.btnDetalle.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnDetalle.Location = new System.Drawing.Point(407, 201);
            this.btnDetalle.Name = "btnDetalle";
            this.btnDetalle.Size = new System.Drawing.Size(75, 23);
            this.btnDetalle.TabIndex = 1;
            this.btnDetalle.Text = "Detalle";
            this.btnDetalle.UseVisualStyleBackColor = true;
            this.btnDetalle.Click += new EventHandler(this.btnDetalle_Click);
            // 
            // btnAtras
            // 
            this.btnAtras.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnAtras.Location = new System.Drawing.Point(499, 201);
            this.btnAtras.Name = "btnAtras";
            this.btnAtras.Size = new System.Drawing.Size(75, 23);
            this.btnAtras.TabIndex = 2;
            this.btnAtras.Text = "Atrás";
            this.btnAtras.UseVisualStyleBackColor = true;
            this.btnAtras.Click += new EventHandler(this.btnAtras_Click);
            // 
            // btnAyuda
            // 
            this.btnAyuda.Location = new System.Drawing.Point(576, 1);
            this.btnAyuda.Name = "btnAyuda";
            this.btnAyuda.Size = new System.Drawing.Size(24, 23);
            this.btnAyuda.TabIndex = 25;
            this.btnAyuda.Text = "?";
            this.btnAyuda.UseVisualStyleBackColor = true;
            this.btnAyuda.Click += new EventHandler(this.btnAyuda_Click);
            // 
            // idUsuarioDataGridViewTextBoxColumn
            // 
            this.idUsuarioDataGridViewTextBoxColumn.DataPropertyName = "IdUsuario";
            this.idUsuarioDataGridViewTextBoxColumn.HeaderText = "IdUsuario";
            this.idUsuarioDataGridViewTextBoxColumn.Name = "idUsuarioDataGridViewTextBoxColumn";
            this.idUsuarioDataGridViewTextBoxColumn.ReadOnly = true;
            this.idUsuarioDataGridViewTextBoxColumn.Visible = false;
            // 
            // nombreDataGridViewTextBoxColumn
            // 
            this.nombreDataGridViewTextBoxColumn.DataPropertyName = "Nombre";
            this.nombreDataGridViewTextBoxColumn.HeaderText = "Nombre";
            this.nombreDataGridViewTextBoxColumn.Name = "nombreDataGridViewTextBoxColumn";
            this.nombreDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // apellidosDataGridViewTextBoxColumn
            // 
            this.apellidosDataGridViewTextBoxColumn.DataPropertyName = "Apellidos";
            this.apellidosDataGridViewTextBoxColumn.HeaderText = "Apellidos";
            this.apellidosDataGridViewTextBoxColumn.Name = "apellidosDataGridViewTextBoxColumn";
            this.apellidosDataGridViewTextBoxColumn.ReadOnly = true;
            this.apellidosDataGridViewTextBoxColumn.Width = 190;
            // 
            // nombreApellidosDataGridViewTextBoxColumn
            // 
            this.nombreApellidosDataGridViewTextBoxColumn.DataPropertyName = "NombreApellidos";
            this.nombreApellidosDataGridViewTextBoxColumn.HeaderText = "NombreApellidos";
            this.nombreApellidosDataGridViewTextBoxColumn.Name = "nombreApellidosDataGridViewTextBoxColumn";
            this.nombreApellidosDataGridViewTextBoxColumn.ReadOnly = true;
            this.nombreApellidosDataGridViewTextBoxColumn.Visible = false;
            // 
            // nombreLoginDataGridViewTextBoxColumn
            // 
            this.nombreLoginDataGridViewTextBoxColumn.DataPropertyName = "NombreLogin";
            this.nombreLoginDataGridViewTextBoxColumn.HeaderText = "NombreLogin";
            this.nombreLoginDataGridViewTextBoxColumn.Name = "nombreLoginDataGridViewTextBoxColumn";
            this.nombreLoginDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // contrasenaDataGridViewTextBoxColumn
            // 
            this.contrasenaDataGridViewTextBoxColumn.DataPropertyName = "Contrasena";
            this.contrasenaDataGridViewTextBoxColumn.HeaderText = "Contrasena";
            this.contrasenaDataGridViewTextBoxColumn.Name = "contrasenaDataGridViewTextBoxColumn";
            this.contrasenaDataGridViewTextBoxColumn.ReadOnly = true;
            this.contrasenaDataGridViewTextBoxColumn.Visible = false;
            // 
            // activoDataGridViewCheckBoxColumn
            // 
            this.activoDataGridViewCheckBoxColumn.DataPropertyName = "Activo";
            this.activoDataGridViewCheckBoxColumn.HeaderText = "Activo";
            this.activoDataGridViewCheckBoxColumn.Name = "activoDataGridViewCheckBoxColumn";
            this.activoDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // idDepartamentoDataGridViewTextBoxColumn
            // 
            this.idDepartamentoDataGridViewTextBoxColumn.DataPropertyName = "IdDepartamento";
            this.idDepartamentoDataGridViewTextBoxColumn.HeaderText = "IdDepartamento";
            this.idDepartamentoDataGridViewTextBoxColumn.Name = "idDepartamentoDataGridViewTextBoxColumn";
            this.idDepartamentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDepartamentoDataGridViewTextBoxColumn.Visible = false;
            // 
            // rolDataGridViewTextBoxColumn
            // 
            this.rolDataGridViewTextBoxColumn.DataPropertyName = "Rol";
            this.rolDataGridViewTextBoxColumn.HeaderText = "Rol";
            this.rolDataGridViewTextBoxColumn.Name = "rolDataGridViewTextBoxColumn";
            this.rolDataGridViewTextBoxColumn.ReadOnly = true;
            this.rolDataGridViewTextBoxColumn.Visible = false;
            // 
            // frmListaUsuarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(601, 252);
            this.Controls.Add(this.btnAyuda);
            this.Controls.Add(this.btnAtras);
            this.Controls.Add(this.btnDetalle);
            this.Controls.Add(this.grdListaUsuarios);
            this.Name = "frmListaUsuarios";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Lista de usuarios";
            ((System.ComponentModel.ISupportInitialize)(this.grdListaUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usuarioBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A single state exists, so every handled action is dispatched from
        /// NavegacionAdministrador.
        /// </summary>
        private enum Estados
        {
            NavegacionAdministrador
        }

        /// <summary>
        /// The numeric values are used only as switch labels in this form.
        /// </summary>
        private enum Acciones
        {
            CargarFormulario = 0,
            MostrarDetalleUsuario = 1,
            Atras = 2,
            Ayuda = 3
        }

    }
}
