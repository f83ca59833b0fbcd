namespace GGP.Administracion.TiposGastos
{
    partial class ListaTiposGastos
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView grdListaTiposGastos;
        private System.Windows.Forms.DataGridViewTextBoxColumn idTipoGastoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nombreDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn activoDataGridViewCheckBoxColumn;
        private System.Windows.Forms.BindingSource tipoGastoBindingSource;
        private System.Windows.Forms.Button btnDetalle;
        private System.Windows.Forms.Button btnAtras;
        private System.Windows.Forms.Button btnAyuda;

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
            this.grdListaTiposGastos = new System.Windows.Forms.DataGridView();
            this.idTipoGastoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nombreDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.activoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tipoGastoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnDetalle = new System.Windows.Forms.Button();
            this.btnAtras = new System.Windows.Forms.Button();
            this.btnAyuda = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdListaTiposGastos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoGastoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // grdListaTiposGastos
            // 
            this.grdListaTiposGastos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdListaTiposGastos.AutoGenerateColumns = false;
            this.grdListaTiposGastos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdListaTiposGastos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idTipoGastoDataGridViewTextBoxColumn,
            this.nombreDataGridViewTextBoxColumn,
            this.activoDataGridViewCheckBoxColumn});
            this.grdListaTiposGastos.DataSource = this.tipoGastoBindingSource;
            this.grdListaTiposGastos.Location = new System.Drawing.Point(27, 28);
            this.grdListaTiposGastos.MultiSelect = false;
            this.grdListaTiposGastos.Name = "grdListaTiposGastos";
            this.grdListaTiposGastos.ReadOnly = true;
            this.grdListaTiposGastos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdListaTiposGastos.Size = new System.Drawing.Size(347, 150);
            this.grdListaTiposGastos.TabIndex = 0;
            // 
            // idTipoGastoDataGridViewTextBoxColumn
            // 
            this.idTipoGastoDataGridViewTextBoxColumn.DataPropertyName = "IdTipoGasto";
            this.idTipoGastoDataGridViewTextBoxColumn.HeaderText = "IdTipoGasto";
            this.idTipoGastoDataGridViewTextBoxColumn.Name = "idTipoGastoDataGridViewTextBoxColumn";
            this.idTipoGastoDataGridViewTextBoxColumn.ReadOnly = true;
            this.idTipoGastoDataGridViewTextBoxColumn.Visible = false;
            // 
            // nombreDataGridViewTextBoxColumn
            // 
            this.nombreDataGridViewTextBoxColumn.DataPropertyName = "Nombre";
            this.nombreDataGridViewTextBoxColumn.HeaderText = "Nombre";
            this.nombreDataGridViewTextBoxColumn.Name = "nombreDataGridViewTextBoxColumn";
            this.nombreDataGridViewTextBoxColumn.ReadOnly = true;
            this.nombreDataGridViewTextBoxColumn.Width = 200;
            // 
            // activoDataGridViewCheckBoxColumn
            // 
            this.activoDataGridViewCheckBoxColumn.DataPropertyName = "Activo";
            this.activoDataGridViewCheckBoxColumn.HeaderText = "Activo";
            this.activoDataGridViewCheckBoxColumn.Name = "activoDataGridViewCheckBoxColumn";
            this.activoDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // tipoGastoBindingSource
            // 
            this.tipoGastoBindingSource.DataSource = typeof(Negocio.Modulos.TipoGasto);
            // 
            // btnDetalle
            // 
            this.btnDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDetalle.Location = new System.Drawing.Point(207, 201);
            this.btnDetalle.Name = "btnDetalle";
            this.btnDetalle.Size = new System.Drawing.Size(75, 23);
            this.btnDetalle.TabIndex = 1;
            this.btnDetalle.Text = "Detalle";
            this.btnDetalle.UseVisualStyleBackColor = true;
            this.btnDetalle.Click += new System.EventHandler(this.btnDetalle_Click);
            // 
            // btnAtras
            // 
            this.btnAtras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAtras.Location = new System.Drawing.Point(299, 201);
            this.btnAtras.Name = "btnAtras";
            this.btnAtras.Size = new System.Drawing.Size(75, 23);
            this.btnAtras.TabIndex = 2;
            this.btnAtras.Text = "Atrás";
            this.btnAtras.UseVisualStyleBackColor = true;
            this.btnAtras.Click += new System.EventHandler(this.btnAtras_Click);
            // 
            // btnAyuda
            // 
            this.btnAyuda.Location = new System.Drawing.Point(376, 1);
            this.btnAyuda.Name = "btnAyuda";
            this.btnAyuda.Size = new System.Drawing.Size(24, 23);
            this.btnAyuda.TabIndex = 3;
            this.btnAyuda.Text = "?";
            this.btnAyuda.UseVisualStyleBackColor = true;
            this.btnAyuda.Click += new System.EventHandler(this.btnAyuda_Click);
            // 
            // ListaTiposGastos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 252);
            this.Controls.Add(this.btnAyuda);
            this.Controls.Add(this.btnAtras);
            this.Controls.Add(this.btnDetalle);
            this.Controls.Add(this.grdListaTiposGastos);
            this.Name = "ListaTiposGastos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista de tipos de gastos";
            ((System.ComponentModel.ISupportInitialize)(this.grdListaTiposGastos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoGastoBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
