namespace GGP
{
    partial class frmPrincipal
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grdDepartamentos = new System.Windows.Forms.DataGridView();
            this.idDepartamentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nombreDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.activoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.porcentajePlusFestivoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departamentoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdHojasGastos = new System.Windows.Forms.DataGridView();
            this.idHojaGastosDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fechaCreacionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.estadoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comentarioResponsableDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hojaGastosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnNuevoDepartamento = new System.Windows.Forms.Button();
            this.btnDetalleDepartamento = new System.Windows.Forms.Button();
            this.btnEmpleadosRoles = new System.Windows.Forms.Button();
            this.btnTiposGastos = new System.Windows.Forms.Button();
            this.btnNuevaHoja = new System.Windows.Forms.Button();
            this.btnVerHoja = new System.Windows.Forms.Button();
            this.btnSalir = new System.Windows.Forms.Button();
            this.btnAyuda = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdDepartamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.departamentoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHojasGastos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hojaGastosBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // grdDepartamentos
            // 
            this.grdDepartamentos.AutoGenerateColumns = false;
            this.grdDepartamentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDepartamentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDepartamentoDataGridViewTextBoxColumn,
            this.nombreDataGridViewTextBoxColumn,
            this.activoDataGridViewCheckBoxColumn,
            this.porcentajePlusFestivoDataGridViewTextBoxColumn});
            this.grdDepartamentos.DataSource = this.departamentoBindingSource;
            this.grdDepartamentos.Location = new System.Drawing.Point(20, 28);
            this.grdDepartamentos.MultiSelect = false;
            this.grdDepartamentos.Name = "grdDepartamentos";
            this.grdDepartamentos.ReadOnly = true;
            this.grdDepartamentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDepartamentos.Size = new System.Drawing.Size(410, 250);
            this.grdDepartamentos.TabIndex = 0;
            // 
            // idDepartamentoDataGridViewTextBoxColumn
            // 
            this.idDepartamentoDataGridViewTextBoxColumn.DataPropertyName = "IdDepartamento";
            this.idDepartamentoDataGridViewTextBoxColumn.HeaderText = "IdDepartamento";
            this.idDepartamentoDataGridViewTextBoxColumn.Name = "idDepartamentoDataGridViewTextBoxColumn";
            this.idDepartamentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDepartamentoDataGridViewTextBoxColumn.Visible = false;
            // 
            // nombreDataGridViewTextBoxColumn
            // 
            this.nombreDataGridViewTextBoxColumn.DataPropertyName = "Nombre";
            this.nombreDataGridViewTextBoxColumn.HeaderText = "Nombre";
            this.nombreDataGridViewTextBoxColumn.Name = "nombreDataGridViewTextBoxColumn";
            this.nombreDataGridViewTextBoxColumn.ReadOnly = true;
            this.nombreDataGridViewTextBoxColumn.Width = 180;
            // 
            // activoDataGridViewCheckBoxColumn
            // 
            this.activoDataGridViewCheckBoxColumn.DataPropertyName = "Activo";
            this.activoDataGridViewCheckBoxColumn.HeaderText = "Activo";
            this.activoDataGridViewCheckBoxColumn.Name = "activoDataGridViewCheckBoxColumn";
            this.activoDataGridViewCheckBoxColumn.ReadOnly = true;
            this.activoDataGridViewCheckBoxColumn.Width = 60;
            // 
            // porcentajePlusFestivoDataGridViewTextBoxColumn
            // 
            this.porcentajePlusFestivoDataGridViewTextBoxColumn.DataPropertyName = "PorcentajePlusFestivo";
            this.porcentajePlusFestivoDataGridViewTextBoxColumn.HeaderText = "% Plus festivo";
            this.porcentajePlusFestivoDataGridViewTextBoxColumn.Name = "porcentajePlusFestivoDataGridViewTextBoxColumn";
            this.porcentajePlusFestivoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // departamentoBindingSource
            // 
            this.departamentoBindingSource.DataSource = typeof(Negocio.Modulos.Departamento);
            // 
            // grdHojasGastos
            // 
            this.grdHojasGastos.AutoGenerateColumns = false;
            this.grdHojasGastos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdHojasGastos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idHojaGastosDataGridViewTextBoxColumn,
            this.fechaCreacionDataGridViewTextBoxColumn,
            this.estadoDataGridViewTextBoxColumn,
            this.comentarioResponsableDataGridViewTextBoxColumn});
            this.grdHojasGastos.DataSource = this.hojaGastosBindingSource;
            this.grdHojasGastos.Location = new System.Drawing.Point(20, 28);
            this.grdHojasGastos.MultiSelect = false;
            this.grdHojasGastos.Name = "grdHojasGastos";
            this.grdHojasGastos.ReadOnly = true;
            this.grdHojasGastos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdHojasGastos.Size = new System.Drawing.Size(410, 250);
            this.grdHojasGastos.TabIndex = 1;
            // 
            // idHojaGastosDataGridViewTextBoxColumn
            // 
            this.idHojaGastosDataGridViewTextBoxColumn.DataPropertyName = "IdHojaGastos";
            this.idHojaGastosDataGridViewTextBoxColumn.HeaderText = "IdHojaGastos";
            this.idHojaGastosDataGridViewTextBoxColumn.Name = "idHojaGastosDataGridViewTextBoxColumn";
            this.idHojaGastosDataGridViewTextBoxColumn.ReadOnly = true;
            this.idHojaGastosDataGridViewTextBoxColumn.Visible = false;
            // 
            // fechaCreacionDataGridViewTextBoxColumn
            // 
            this.fechaCreacionDataGridViewTextBoxColumn.DataPropertyName = "FechaCreacion";
            this.fechaCreacionDataGridViewTextBoxColumn.HeaderText = "Fecha de creación";
            this.fechaCreacionDataGridViewTextBoxColumn.Name = "fechaCreacionDataGridViewTextBoxColumn";
            this.fechaCreacionDataGridViewTextBoxColumn.ReadOnly = true;
            this.fechaCreacionDataGridViewTextBoxColumn.Width = 120;
            // 
            // estadoDataGridViewTextBoxColumn
            // 
            this.estadoDataGridViewTextBoxColumn.DataPropertyName = "Estado";
            this.estadoDataGridViewTextBoxColumn.HeaderText = "Estado";
            this.estadoDataGridViewTextBoxColumn.Name = "estadoDataGridViewTextBoxColumn";
            this.estadoDataGridViewTextBoxColumn.ReadOnly = true;
            this.estadoDataGridViewTextBoxColumn.Width = 80;
            // 
            // comentarioResponsableDataGridViewTextBoxColumn
            // 
            this.comentarioResponsableDataGridViewTextBoxColumn.DataPropertyName = "ComentarioResponsable";
            this.comentarioResponsableDataGridViewTextBoxColumn.HeaderText = "Comentario del responsable";
            this.comentarioResponsableDataGridViewTextBoxColumn.Name = "comentarioResponsableDataGridViewTextBoxColumn";
            this.comentarioResponsableDataGridViewTextBoxColumn.ReadOnly = true;
            this.comentarioResponsableDataGridViewTextBoxColumn.Width = 160;
            // 
            // hojaGastosBindingSource
            // 
            this.hojaGastosBindingSource.DataSource = typeof(Negocio.Modulos.HojaGastos);
            // 
            // btnNuevoDepartamento
            // 
            this.btnNuevoDepartamento.Location = new System.Drawing.Point(445, 28);
            this.btnNuevoDepartamento.Name = "btnNuevoDepartamento";
            this.btnNuevoDepartamento.Size = new System.Drawing.Size(120, 23);
            this.btnNuevoDepartamento.TabIndex = 2;
            this.btnNuevoDepartamento.Text = "&Nuevo departamento";
            this.btnNuevoDepartamento.UseVisualStyleBackColor = true;
            this.btnNuevoDepartamento.Click += new System.EventHandler(this.btnNuevoDepartamento_Click);
            // 
            // btnDetalleDepartamento
            // 
            this.btnDetalleDepartamento.Location = new System.Drawing.Point(445, 58);
            this.btnDetalleDepartamento.Name = "btnDetalleDepartamento";
            this.btnDetalleDepartamento.Size = new System.Drawing.Size(120, 23);
            this.btnDetalleDepartamento.TabIndex = 3;
            this.btnDetalleDepartamento.Text = "&Detalle";
            this.btnDetalleDepartamento.UseVisualStyleBackColor = true;
            this.btnDetalleDepartamento.Click += new System.EventHandler(this.btnDetalleDepartamento_Click);
            // 
            // btnEmpleadosRoles
            // 
            this.btnEmpleadosRoles.Location = new System.Drawing.Point(445, 108);
            this.btnEmpleadosRoles.Name = "btnEmpleadosRoles";
            this.btnEmpleadosRoles.Size = new System.Drawing.Size(120, 23);
            this.btnEmpleadosRoles.TabIndex = 4;
            this.btnEmpleadosRoles.Text = "&Empleados y roles";
            this.btnEmpleadosRoles.UseVisualStyleBackColor = true;
            this.btnEmpleadosRoles.Click += new System.EventHandler(this.btnEmpleadosRoles_Click);
            // 
            // btnTiposGastos
            // 
            this.btnTiposGastos.Location = new System.Drawing.Point(445, 138);
            this.btnTiposGastos.Name = "btnTiposGastos";
            this.btnTiposGastos.Size = new System.Drawing.Size(120, 23);
            this.btnTiposGastos.TabIndex = 5;
            this.btnTiposGastos.Text = "&Tipos de gastos";
            this.btnTiposGastos.UseVisualStyleBackColor = true;
            this.btnTiposGastos.Click += new System.EventHandler(this.btnTiposGastos_Click);
            // 
            // btnNuevaHoja
            // 
            this.btnNuevaHoja.Location = new System.Drawing.Point(445, 28);
            this.btnNuevaHoja.Name = "btnNuevaHoja";
            this.btnNuevaHoja.Size = new System.Drawing.Size(120, 23);
            this.btnNuevaHoja.TabIndex = 6;
            this.btnNuevaHoja.Text = "&Nueva hoja";
            this.btnNuevaHoja.UseVisualStyleBackColor = true;
            this.btnNuevaHoja.Click += new System.EventHandler(this.btnNuevaHoja_Click);
            // 
            // btnVerHoja
            // 
            this.btnVerHoja.Location = new System.Drawing.Point(445, 58);
            this.btnVerHoja.Name = "btnVerHoja";
            this.btnVerHoja.Size = new System.Drawing.Size(120, 23);
            this.btnVerHoja.TabIndex = 7;
            this.btnVerHoja.Text = "&Ver hoja";
            this.btnVerHoja.UseVisualStyleBackColor = true;
            this.btnVerHoja.Click += new System.EventHandler(this.btnVerHoja_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Location = new System.Drawing.Point(490, 255);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(75, 23);
            this.btnSalir.TabIndex = 8;
            this.btnSalir.Text = "&Salir";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // btnAyuda
            // 
            this.btnAyuda.Location = new System.Drawing.Point(560, 1);
            this.btnAyuda.Name = "btnAyuda";
            this.btnAyuda.Size = new System.Drawing.Size(24, 23);
            this.btnAyuda.TabIndex = 9;
            this.btnAyuda.Text = "?";
            this.btnAyuda.UseVisualStyleBackColor = true;
            this.btnAyuda.Click += new System.EventHandler(this.btnAyuda_Click);
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 300);
            this.Controls.Add(this.btnAyuda);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnVerHoja);
            this.Controls.Add(this.btnNuevaHoja);
            this.Controls.Add(this.btnTiposGastos);
            this.Controls.Add(this.btnEmpleadosRoles);
            this.Controls.Add(this.btnDetalleDepartamento);
            this.Controls.Add(this.btnNuevoDepartamento);
            this.Controls.Add(this.grdHojasGastos);
            this.Controls.Add(this.grdDepartamentos);
            this.Name = "frmPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GGP";
            ((System.ComponentModel.ISupportInitialize)(this.grdDepartamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.departamentoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHojasGastos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hojaGastosBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView grdDepartamentos;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDepartamentoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nombreDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn activoDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn porcentajePlusFestivoDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource departamentoBindingSource;
        private System.Windows.Forms.DataGridView grdHojasGastos;
        private System.Windows.Forms.DataGridViewTextBoxColumn idHojaGastosDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fechaCreacionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn estadoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn comentarioResponsableDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource hojaGastosBindingSource;
        private System.Windows.Forms.Button btnNuevoDepartamento;
        private System.Windows.Forms.Button btnDetalleDepartamento;
        private System.Windows.Forms.Button btnEmpleadosRoles;
        private System.Windows.Forms.Button btnTiposGastos;
        private System.Windows.Forms.Button btnNuevaHoja;
        private System.Windows.Forms.Button btnVerHoja;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Button btnAyuda;
    }
}
