namespace GGP.Administracion.TiposGastos
{
	partial class GestionTiposGastos
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button btnTiposGastos;
		private System.Windows.Forms.Button btnNuevoTipoGasto;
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
			this.btnTiposGastos = new System.Windows.Forms.Button();
			this.btnNuevoTipoGasto = new System.Windows.Forms.Button();
			this.btnAtras = new System.Windows.Forms.Button();
			this.btnAyuda = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btnTiposGastos
			// 
			this.btnTiposGastos.Location = new System.Drawing.Point(33, 41);
			this.btnTiposGastos.Name = "btnTiposGastos";
			this.btnTiposGastos.Size = new System.Drawing.Size(135, 135);
			this.btnTiposGastos.TabIndex = 0;
			this.btnTiposGastos.Text = "&Tipos de gastos";
			this.btnTiposGastos.UseVisualStyleBackColor = true;
			this.btnTiposGastos.Click += new System.EventHandler(this.btnTiposGastos_Click);
			// 
			// btnNuevoTipoGasto
			// 
			this.btnNuevoTipoGasto.Location = new System.Drawing.Point(208, 41);
			this.btnNuevoTipoGasto.Name = "btnNuevoTipoGasto";
			this.btnNuevoTipoGasto.Size = new System.Drawing.Size(135, 135);
			this.btnNuevoTipoGasto.TabIndex = 1;
			this.btnNuevoTipoGasto.Text = "&Nuevo tipo de gasto";
			this.btnNuevoTipoGasto.UseVisualStyleBackColor = true;
			this.btnNuevoTipoGasto.Click += new System.EventHandler(this.btnNuevoTipoGasto_Click);
			// 
			// btnAtras
			// 
			this.btnAtras.Location = new System.Drawing.Point(268, 202);
			this.btnAtras.Name = "btnAtras";
			this.btnAtras.Size = new System.Drawing.Size(75, 23);
			this.btnAtras.TabIndex = 2;
			this.btnAtras.Text = "&Atrás";
			this.btnAtras.UseVisualStyleBackColor = true;
			this.btnAtras.Click += new System.EventHandler(this.btnAtras_Click);
			// 
			// btnAyuda
			// 
			this.btnAyuda.Location = new System.Drawing.Point(359, 1);
			this.btnAyuda.Name = "btnAyuda";
			this.btnAyuda.Size = new System.Drawing.Size(24, 23);
			this.btnAyuda.TabIndex = 17;
			this.btnAyuda.Text = "?";
			this.btnAyuda.UseVisualStyleBackColor = true;
			this.btnAyuda.Click += new System.EventHandler(this.btnAyuda_Click);
			// 
			// GestionTiposGastos
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(384, 246);
			this.Controls.Add(this.btnAyuda);
			this.Controls.Add(this.btnAtras);
			this.Controls.Add(this.btnNuevoTipoGasto);
			this.Controls.Add(this.btnTiposGastos);
			this.Name = "GestionTiposGastos";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Gestión de tipos de gastos";
			this.ResumeLayout(false);
		}
	}
}
