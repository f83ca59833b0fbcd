using Negocio.FachadaNegocio;
using Negocio.Modulos;
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace GGP.Gestion
{
    public partial class frmDetalleGasto : Form
    {
        /// <summary>
        /// Posibles acciones en la ventana.
        /// </summary>
        private enum Acciones { CargarFormulario, AdjuntarImagen, Aceptar, Atras, Ayuda };
        /// <summary>
        /// Posibles estados de la ventana.
        /// </summary>
        private enum Estados { NuevoDetalle, VerDetalle };
        /// <summary>
        /// Estado actual en el que se está.
        /// </summary>
        private Estados _estado;
        /// <summary>
        /// Bytes de la imagen adjunta al nuevo detalle, o null si no se adjunta ninguna.
        /// </summary>
        private byte[] _imagenAdjunta;

        /// <summary>
        /// Detalle de gasto: el que se muestra o, al crear, el que se ha aceptado (null si se sale con 'Atrás').
        /// </summary>
        public Negocio.Modulos.DetalleHojaGastos DetalleHoja { get; private set; }

        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        /// <param name="detalle">Detalle a mostrar, o null para crear uno nuevo.</param>
        public frmDetalleGasto(Negocio.Modulos.DetalleHojaGastos detalle)
        {
            InitializeComponent();

            SesionUsuario sesion = SesionUsuario.Instanciar();
            switch (sesion.Rol)
            {
                case TipoRolUsuario.Empleado:
                case TipoRolUsuario.Responsable:
                    if (detalle != null)
                    {
                        this._estado = Estados.VerDetalle;
                    }
                    else
                    {
                        this._estado = Estados.NuevoDetalle;
                    }
                    break;
                case TipoRolUsuario.Administrador:
                case TipoRolUsuario.Invitado:
                case TipoRolUsuario.Tecnico:
                default:
                    MessageBox.Show("No tiene permisos para acceder a este mantenimiento.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Load += (sender, e) => this.Close();
                    return;
            }

            this.DetalleHoja = detalle;
            this.RealizarAccion(Acciones.CargarFormulario);
        }

        /// <summary>
        /// Lleva a cabo una determinada acción.
        /// </summary>
        /// <param name="accion">Define la acción a llevar a cabo.</param>
        private void RealizarAccion(Acciones accion)
        {
            try
            {
                switch (_estado)
                {
                    case Estados.NuevoDetalle:
                        switch (accion)
                        {
                            case Acciones.CargarFormulario:
                                RealizarCargarFormulario();
                                break;
                            case Acciones.AdjuntarImagen:
                                RealizarAdjuntarImagen();
                                break;
                            case Acciones.Aceptar:
                                RealizarAceptar();
                                break;
                            case Acciones.Atras:
                                RealizarAtras();
                                break;
                            case Acciones.Ayuda:
                                RealizarAyuda();
                                break;
                        }
                        break;
                    case Estados.VerDetalle:
                        switch (accion)
                        {
                            case Acciones.CargarFormulario:
                                RealizarCargarFormulario();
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

                this.HabilitarControles();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Habilita o deshabilita los controles en función del estado actual: un detalle ya creado sólo se lee.
        /// </summary>
        private void HabilitarControles()
        {
            bool nuevo = this._estado == Estados.NuevoDetalle;

            this.Text = nuevo ? "Nuevo detalle de gasto" : "Detalle de gasto";
            this.cmbTipoGasto.Enabled = nuevo;
            this.txtDescripcion.ReadOnly = !nuevo;
            this.txtObservaciones.ReadOnly = !nuevo;
            this.dtpFechaInicio.Enabled = nuevo;
            this.dtpFechaFin.Enabled = nuevo;
            this.nudImporte.Enabled = nuevo;
            this.btnAdjuntarImagen.Visible = nuevo;
            this.btnAceptar.Visible = nuevo;
        }

        /// <summary>
        /// Carga los tipos de gasto y, si se muestra un detalle, sus datos.
        /// </summary>
        private void RealizarCargarFormulario()
        {
            if (this.DetalleHoja == null)
            {
                this.cmbTipoGasto.DataSource = GestionTiposGasto.ObtenerTiposGastosActivos();
            }
            else
            {
                // Todos los tipos, porque el del detalle puede haber dejado de estar activo.
                this.cmbTipoGasto.DataSource = GestionTiposGasto.ObtenerTiposGastos();
                this.cmbTipoGasto.SelectedValue = this.DetalleHoja.IdTipoGasto;
                this.txtDescripcion.Text = this.DetalleHoja.Descripcion;
                this.txtObservaciones.Text = this.DetalleHoja.Observaciones;
                this.dtpFechaInicio.Value = this.DetalleHoja.FechaInicio;
                this.dtpFechaFin.Value = this.DetalleHoja.FechaFin;
                this.nudImporte.Value = (decimal)this.DetalleHoja.Importe;
                this.lblImagen.Text = this.DetalleHoja.ImagenAdjunta != null ? "Con imagen adjunta" : "Sin imagen adjunta";
            }
        }

        /// <summary>
        /// Adjunta al detalle los bytes de un fichero de imagen.
        /// </summary>
        private void RealizarAdjuntarImagen()
        {
            OpenFileDialog dialogo = new OpenFileDialog();
            dialogo.Filter = "Imágenes|*.png;*.jpg;*.jpeg;*.gif;*.bmp";
            if (dialogo.ShowDialog() == DialogResult.OK)
            {
                this._imagenAdjunta = File.ReadAllBytes(dialogo.FileName);
                this.lblImagen.Text = Path.GetFileName(dialogo.FileName);
            }
        }

        /// <summary>
        /// Crea el detalle con su importe calculado (con el plus festivo del departamento) y cierra la ventana.
        /// </summary>
        private void RealizarAceptar()
        {
            SesionUsuario sesion = SesionUsuario.Instanciar();
            double importe = (double)this.nudImporte.Value;
            // Fechas sin hora: el festivo se busca por la fecha exacta guardada.
            DateTime fechaInicio = this.dtpFechaInicio.Value.Date;
            DateTime fechaFin = this.dtpFechaFin.Value.Date;
            if (this.cmbTipoGasto.SelectedValue == null)
            {
                MessageBox.Show("Debe seleccionar un tipo de gasto.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (fechaFin < fechaInicio)
            {
                MessageBox.Show("La fecha de fin debe ser igual o superior a la fecha de inicio.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            double importeCalculado = GestionDetallesHojaGastos.CalcularImporte(sesion.IdDepartamento, importe, fechaInicio, fechaFin);

            this.DetalleHoja = new Negocio.Modulos.DetalleHojaGastos(
                null,                       //La clave es autoincremental.
                0,                          //La hoja se asigna al guardarla.
                (int)this.cmbTipoGasto.SelectedValue,
                this.txtDescripcion.Text.Trim(),
                this.txtObservaciones.Text.Trim(),
                fechaInicio,
                fechaFin,
                importe,
                importeCalculado,
                this._imagenAdjunta
                );
            this.Close();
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
            StringBuilder mensaje = new StringBuilder();
            switch (this._estado)
            {
                case Estados.NuevoDetalle:
                    mensaje.Append("Desde esta ventana puede crear un detalle de gasto de la hoja de gastos.");
                    mensaje.Append(" Indique el tipo de gasto, la descripción, las observaciones, las fechas de inicio y de fin y el importe; si lo desea, adjunte una imagen con la opción 'Adjuntar imagen'.");
                    mensaje.Append(" Los días festivos del periodo llevan el plus festivo de su departamento.");
                    mensaje.Append(" Seleccione 'Aceptar' para añadir el detalle a la hoja o 'Atrás' para salir sin añadirlo.");
                    break;
                case Estados.VerDetalle:
                    mensaje.Append("Desde esta ventana puede ver un detalle de gasto de la hoja de gastos.");
                    mensaje.Append(" Para salir seleccione la opción 'Atrás'.");
                    break;
            }
            MessageBox.Show(mensaje.ToString(), "Ayuda", MessageBoxButtons.OK, MessageBoxIcon.Question);
        }

        private void btnAdjuntarImagen_Click(object sender, EventArgs e)
        {
            RealizarAccion(Acciones.AdjuntarImagen);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            RealizarAccion(Acciones.Aceptar);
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
