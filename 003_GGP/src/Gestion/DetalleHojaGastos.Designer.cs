namespace GGP.Gestion
{
    partial class DetalleHojaGastos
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtEmpleado = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtResponsable = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.grdDetalles = new System.Windows.Forms.DataGridView();
            this.idDetalleHojaGastosDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idHojaGastosDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idTipoGastoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descripcionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.observacionesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fechaInicioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fechaFinDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.importeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.importeCalculadoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imagenAdjuntaDataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.detalleHojaGastosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtEstado = new System.Windows.Forms.TextBox();
            this.btnAceptarRechazar = new System.Windows.Forms.Button();
            this.btnVerDetalle = new System.Windows.Forms.Button();
            this.btnAtras = new System.Windows.Forms.Button();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.btnNuevoDetalle = new System.Windows.Forms.Button();
            this.btnEliminarDetalle = new System.Windows.Forms.Button();
            this.btnAyuda = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detalleHojaGastosBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(34, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Empleado";
            // 
            // txtEmpleado
            // 
            this.txtEmpleado.Enabled = false;
            this.txtEmpleado.Location = new System.Drawing.Point(125, 27);
            this.txtEmpleado.Name = "txtEmpleado";
            this.txtEmpleado.Size = new System.Drawing.Size(296, 20);
            this.txtEmpleado.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(34, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Responsable";
            // 
            // txtResponsable
            // 
            this.txtResponsable.Enabled = false;
            this.txtResponsable.Location = new System.Drawing.Point(125, 61);
            this.txtResponsable.Name = "txtResponsable";
            this.txtResponsable.Size = new System.Drawing.Size(296, 20);
            this.txtResponsable.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(34, 98);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Estado";
            // 
            // grdDetalles
            // 
            this.grdDetalles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalles.AutoGenerateColumns = false;
            this.grdDetalles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetalles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDetalleHojaGastosDataGridViewTextBoxColumn,
            this.idHojaGastosDataGridViewTextBoxColumn,
            this.idTipoGastoDataGridViewTextBoxColumn,
            this.descripcionDataGridViewTextBoxColumn,
            this.observacionesDataGridViewTextBoxColumn,
            this.fechaInicioDataGridViewTextBoxColumn,
            this.fechaFinDataGridViewTextBoxColumn,
            this.importeDataGridViewTextBoxColumn,
            this.importeCalculadoDataGridViewTextBoxColumn,
            this.imagenAdjuntaDataGridViewImageColumn});
            this.grdDetalles.DataSource = this.detalleHojaGastosBindingSource;
            this.grdDetalles.Location = new System.Drawing.Point(37, 173);
            this.grdDetalles.MultiSelect = false;
            this.grdDetalles.Name = "grdDetalles";
            this.grdDetalles.ReadOnly = true;
            this.grdDetalles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetalles.Size = new System.Drawing.Size(385, 159);
            this.grdDetalles.TabIndex = 6;
            // 
            // idDetalleHojaGastosDataGridViewTextBoxColumn
            // 
            this.idDetalleHojaGastosDataGridViewTextBoxColumn.DataPropertyName = "IdDetalleHojaGastos";
            this.idDetalleHojaGastosDataGridViewTextBoxColumn.HeaderText = "IdDetalleHojaGastos";
            this.idDetalleHojaGastosDataGridViewTextBoxColumn.Name = "idDetalleHojaGastosDataGridViewTextBoxColumn";
            this.idDetalleHojaGastosDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDetalleHojaGastosDataGridViewTextBoxColumn.Visible = false;
            // 
            // idHojaGastosDataGridViewTextBoxColumn
            // 
            this.idHojaGastosDataGridViewTextBoxColumn.DataPropertyName = "IdHojaGastos";
            this.idHojaGastosDataGridViewTextBoxColumn.HeaderText = "IdHojaGastos";
            this.idHojaGastosDataGridViewTextBoxColumn.Name = "idHojaGastosDataGridViewTextBoxColumn";
            this.idHojaGastosDataGridViewTextBoxColumn.ReadOnly = true;
            this.idHojaGastosDataGridViewTextBoxColumn.Visible = false;
            // 
            // idTipoGastoDataGridViewTextBoxColumn
            // 
            this.idTipoGastoDataGridViewTextBoxColumn.DataPropertyName = "IdTipoGasto";
            this.idTipoGastoDataGridViewTextBoxColumn.HeaderText = "IdTipoGasto";
            this.idTipoGastoDataGridViewTextBoxColumn.Name = "idTipoGastoDataGridViewTextBoxColumn";
            this.idTipoGastoDataGridViewTextBoxColumn.ReadOnly = true;
            this.idTipoGastoDataGridViewTextBoxColumn.Visible = false;
            // 
            // descripcionDataGridViewTextBoxColumn
            // 
            this.descripcionDataGridViewTextBoxColumn.DataPropertyName = "Descripcion";
            this.descripcionDataGridViewTextBoxColumn.HeaderText = "Descripcion";
            this.descripcionDataGridViewTextBoxColumn.Name = "descripcionDataGridViewTextBoxColumn";
            this.descripcionDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // observacionesDataGridViewTextBoxColumn
            // 
            this.observacionesDataGridViewTextBoxColumn.DataPropertyName = "Observaciones";
            this.observacionesDataGridViewTextBoxColumn.HeaderText = "Observaciones";
            this.observacionesDataGridViewTextBoxColumn.Name = "observacionesDataGridViewTextBoxColumn";
            this.observacionesDataGridViewTextBoxColumn.ReadOnly = true;
            this.observacionesDataGridViewTextBoxColumn.Visible = false;
            // 
            // fechaInicioDataGridViewTextBoxColumn
            // 
            this.fechaInicioDataGridViewTextBoxColumn.DataPropertyName = "FechaInicio";
            this.fechaInicioDataGridViewTextBoxColumn.HeaderText = "FechaInicio";
            this.fechaInicioDataGridViewTextBoxColumn.Name = "fechaInicioDataGridViewTextBoxColumn";
            this.fechaInicioDataGridViewTextBoxColumn.ReadOnly = true;
            this.fechaInicioDataGridViewTextBoxColumn.Visible = false;
            // 
            // fechaFinDataGridViewTextBoxColumn
            // 
            this.fechaFinDataGridViewTextBoxColumn.DataPropertyName = "FechaFin";
            this.fechaFinDataGridViewTextBoxColumn.HeaderText = "FechaFin";
            this.fechaFinDataGridViewTextBoxColumn.Name = "fechaFinDataGridViewTextBoxColumn";
            this.fechaFinDataGridViewTextBoxColumn.ReadOnly = true;
            this.fechaFinDataGridViewTextBoxColumn.Visible = false;
            // 
            // importeDataGridViewTextBoxColumn
            // 
            this.importeDataGridViewTextBoxColumn.DataPropertyName = "Importe";
            this.importeDataGridViewTextBoxColumn.HeaderText = "Importe";
            this.importeDataGridViewTextBoxColumn.Name = "importeDataGridViewTextBoxColumn";
            this.importeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // importeCalculadoDataGridViewTextBoxColumn
            // 
            this.importeCalculadoDataGridViewTextBoxColumn.DataPropertyName = "ImporteCalculado";
            this.importeCalculadoDataGridViewTextBoxColumn.HeaderText = "ImporteCalculado";
            this.importeCalculadoDataGridViewTextBoxColumn.Name = "importeCalculadoDataGridViewTextBoxColumn";
            this.importeCalculadoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // imagenAdjuntaDataGridViewImageColumn
            // 
            this.imagenAdjuntaDataGridViewImageColumn.DataPropertyName = "ImagenAdjunta";
            this.imagenAdjuntaDataGridViewImageColumn.HeaderText = "ImagenAdjunta";
            this.imagenAdjuntaDataGridViewImageColumn.Name = "imagenAdjuntaDataGridViewImageColumn";
            this.imagenAdjuntaDataGridViewImageColumn.ReadOnly = true;
            this.imagenAdjuntaDataGridViewImageColumn.Visible = false;
            // 
            // detalleHojaGastosBindingSource
            // 
            this.detalleHojaGastosBindingSource.DataSource = typeof(Negocio.Modulos.DetalleHojaGastos);
            // 
            // txtEstado
            // 
            this.txtEstado.Enabled = false;
            this.txtEstado.Location = new System.Drawing.Point(125, 95);
            this.txtEstado.Name = "txtEstado";
            this.txtEstado.Size = new System.Drawing.Size(296, 20);
            this.txtEstado.TabIndex = 2;
            // 
            // btnAceptarRechazar
            // 
            this.btnAceptarRechazar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAceptarRechazar.Location = new System.Drawing.Point(37, 348);
            this.btnAceptarRechazar.Name = "btnAceptarRechazar";
            this.btnAceptarRechazar.Size = new System.Drawing.Size(110, 23);
            this.btnAceptarRechazar.TabIndex = 8;
            this.btnAceptarRechazar.Text = "Aceptar/&Rechazar";
            this.btnAceptarRechazar.UseVisualStyleBackColor = true;
            this.btnAceptarRechazar.Click += new System.EventHandler(this.btnAceptarRechazar_Click);
            // 
            // btnVerDetalle
            // 
            this.btnVerDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVerDetalle.Location = new System.Drawing.Point(347, 144);
            this.btnVerDetalle.Name = "btnVerDetalle";
            this.btnVerDetalle.Size = new System.Drawing.Size(75, 23);
            this.btnVerDetalle.TabIndex = 5;
            this.btnVerDetalle.Text = "&Ver detalle";
            this.btnVerDetalle.UseVisualStyleBackColor = true;
            this.btnVerDetalle.Click += new System.EventHandler(this.btnVerDetalle_Click);
            // 
            // btnAtras
            // 
            this.btnAtras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAtras.Location = new System.Drawing.Point(350, 348);
            this.btnAtras.Name = "btnAtras";
            this.btnAtras.Size = new System.Drawing.Size(72, 23);
            this.btnAtras.TabIndex = 9;
            this.btnAtras.Text = "&Atrás";
            this.btnAtras.UseVisualStyleBackColor = true;
            this.btnAtras.Click += new System.EventHandler(this.btnAtras_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGuardar.Location = new System.Drawing.Point(37, 348);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(75, 23);
            this.btnGuardar.TabIndex = 7;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnNuevoDetalle
            // 
            this.btnNuevoDetalle.Location = new System.Drawing.Point(37, 144);
            this.btnNuevoDetalle.Name = "btnNuevoDetalle";
            this.btnNuevoDetalle.Size = new System.Drawing.Size(99, 23);
            this.btnNuevoDetalle.TabIndex = 3;
            this.btnNuevoDetalle.Text = "&Nuevo detalle";
            this.btnNuevoDetalle.UseVisualStyleBackColor = true;
            this.btnNuevoDetalle.Click += new System.EventHandler(this.btnNuevoDetalle_Click);
            // 
            // btnEliminarDetalle
            // 
            this.btnEliminarDetalle.Location = new System.Drawing.Point(142, 144);
            this.btnEliminarDetalle.Name = "btnEliminarDetalle";
            this.btnEliminarDetalle.Size = new System.Drawing.Size(99, 23);
            this.btnEliminarDetalle.TabIndex = 4;
            this.btnEliminarDetalle.Text = "&Eliminar detalle";
            this.btnEliminarDetalle.UseVisualStyleBackColor = true;
            this.btnEliminarDetalle.Click += new System.EventHandler(this.btnEliminarDetalle_Click);
            // 
            // btnAyuda
            // 
            this.btnAyuda.Location = new System.Drawing.Point(445, 1);
            this.btnAyuda.Name = "btnAyuda";
            this.btnAyuda.Size = new System.Drawing.Size(24, 23);
            this.btnAyuda.TabIndex = 20;
            this.btnAyuda.Text = "?";
            this.btnAyuda.UseVisualStyleBackColor = true;
            this.btnAyuda.Click += new System.EventHandler(this.btnAyuda_Click);
            // 
            // DetalleHojaGastos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 394);
            this.Controls.Add(this.btnAyuda);
            this.Controls.Add(this.btnEliminarDetalle);
            this.Controls.Add(this.btnNuevoDetalle);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnAtras);
            this.Controls.Add(this.btnVerDetalle);
            this.Controls.Add(this.btnAceptarRechazar);
            this.Controls.Add(this.txtEstado);
            this.Controls.Add(this.grdDetalles);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtResponsable);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtEmpleado);
            this.Controls.Add(this.label1);
            this.Name = "DetalleHojaGastos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Detalle hoja de gastos";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detalleHojaGastosBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtEmpleado;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtResponsable;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView grdDetalles;
        private System.Windows.Forms.TextBox txtEstado;
        private System.Windows.Forms.Button btnAceptarRechazar;
        private System.Windows.Forms.Button btnVerDetalle;
        private System.Windows.Forms.Button btnAtras;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.Button btnNuevoDetalle;
        private System.Windows.Forms.Button btnEliminarDetalle;
        private System.Windows.Forms.DataGridViewTextBoxColumn hojaGastosDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipoGastoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDetalleHojaGastosDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idHojaGastosDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idTipoGastoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descripcionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn observacionesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fechaInicioDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fechaFinDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn importeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn importeCalculadoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn imagenAdjuntaDataGridViewImageColumn;
        private System.Windows.Forms.BindingSource detalleHojaGastosBindingSource;
        private System.Windows.Forms.Button btnAyuda;
    }
}
