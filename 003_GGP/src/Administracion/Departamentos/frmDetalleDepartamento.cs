using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Negocio.FachadaNegocio;
using Negocio.Modulos;

namespace GGP.Administracion.Departamentos
{
    public partial class frmDetalleDepartamento : Form
    {
        #region Enumerados

        /// <summary>
        /// Enumerado que indica el estado del formulario
        /// </summary>
        private enum Estados
        { 
            NuevoDepartamento,DetalleDepartamento
        }

        /// <summary>
        /// Enumerado que indica las acciones del diagrama de estados
        /// </summary>
        private enum Acciones
        {
            CargarFormulario,GuardarDepartamento,Atras,Ayuda
        }

        #endregion

        #region Atributos

        /// <summary>
        /// Atributo que almacena el estado del formulario
        /// </summary>
        private Estados _estado;

        /// <summary>
        /// Atributo que almacena el Id del departamento que se quiere editar
        /// </summary>
        private int? _idDepartamento;

        #endregion

        #region Constructoras
        
        /// <summary>
        /// Constructora del formulario de lectura y edición de los datos de un departamento
        /// </summary>
        public frmDetalleDepartamento(int? idDepartamento)
        {
            // The role decides the state. Administrators get NuevoDepartamento when no id is given
            // and DetalleDepartamento otherwise. Any other role is refused: nothing is loaded and
            // the form closes on Load, since Close before the window exists would dispose it.
            InitializeComponent();
            SesionUsuario sesion = SesionUsuario.Instanciar();
            _idDepartamento = idDepartamento;

            //Interpretación del rol del usuario
            switch (sesion.Rol)
            { 
                case Negocio.Modulos.TipoRolUsuario.Administrador:
                    if (idDepartamento == null)
                    {
                        _estado = Estados.NuevoDepartamento;
                    }
                    else
                    {
                        _estado = Estados.DetalleDepartamento;
                    }
                    break;
                case Negocio.Modulos.TipoRolUsuario.Empleado:
                    MessageBox.Show("No tiene permisos para acceder a este mantenimiento.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Load += (sender, e) => this.Close();
                    return;
                case Negocio.Modulos.TipoRolUsuario.Invitado:
                default:
                    MessageBox.Show("No tiene permisos para acceder a este mantenimiento.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Load += (sender, e) => this.Close();
                    return;
            }
            RealizarAccion(Acciones.CargarFormulario);
        }
        #endregion

        #region Metodos privados

        /// <summary>
        /// Método que dirige el flujo de acciones del formulario
        /// </summary>
        /// <param name="accion"></param>
        private void RealizarAccion(Acciones accion)
        {
            try
            {
                // Dispatch is by state first, then by action, so one action can map to a different
                // handler per state. Ayuda does this.
                switch (_estado)
                {
                    case Estados.NuevoDepartamento:
                        switch (accion)
                        {
                            case Acciones.CargarFormulario:
                                // A new department has nothing to load, so the controls keep their
                                // designer defaults: empty name, unchecked, percentage 0.
                                break;
                            case Acciones.GuardarDepartamento:
                                RealizarGuardarDepartamento();
                                break;
                            case Acciones.Atras:
                                RealizarAtras();
                                break;
                            case Acciones.Ayuda:
                                RealizarAyudaNuevo();
                                break;
                            default:
                                break;
                        }
                        break;
                    case Estados.DetalleDepartamento:
                        switch (accion)
                        {
                            case Acciones.CargarFormulario:
                                RealizarCargarFormulario();
                                break;
                            case Acciones.GuardarDepartamento:
                                RealizarGuardarDepartamento();
                                break;
                            case Acciones.Atras:
                                RealizarAtras();
                                break;
                            case Acciones.Ayuda:
                                RealizarAyudaDetalle();
                                break;                            
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }
                // This runs after every handled action, including Atras, which has already closed
                // the form.
                HabilitarControles();
            }
            catch (Exception excepcion)
            {
                // Any exception from the handlers or the business facade ends here and only its
                // Message is shown. Close is called after the save calls, so the form stays open
                // with the user's input when they throw.
                MessageBox.Show(excepcion.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Metodo que habilita los controles del formulario
        /// </summary>
        private void HabilitarControles()
        {
            switch (_estado)
            {
                case Estados.NuevoDepartamento:
                    this.Text = "Nuevo departamento";
                    btnGuardar.Visible = true;
                    btnAtras.Visible = true;
                    break;
                case Estados.DetalleDepartamento:
                    // This title replaces the designer text once the state is known.
                    this.Text = "Detalle departameto";
                    btnGuardar.Visible = true;
                    btnAtras.Visible = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Método que carga los datos en el formulario
        /// </summary>
        private void RealizarCargarFormulario()
        {
            if (_idDepartamento != null)
            {
                // The name and the active flag are assigned before the percentage. If the
                // percentage lies outside the NumericUpDown range, those two fields are already
                // filled when the exception reaches RealizarAccion.
                Departamento departamento = GestionDepartamentos.ObtenerDepartamento(_idDepartamento.Value);
                txtNombre.Text = departamento.Nombre;
                chkActivo.Checked = departamento.Activo;
                // The designer sets no Minimum or Maximum, so the control accepts 0 to 100. A
                // stored value such as 150 throws ArgumentOutOfRangeException on assignment.
                nudPorcentajePlusFestivo.Value = departamento.PorcentajePlusFestivo;
            }
        }

        /// <summary>
        /// Metodo que realiza las acciones de inserción y modificación del departamento dependiendo del caso
        /// </summary>
        private void RealizarGuardarDepartamento()
        {
            // The check compares the trimmed text, as the name passed to the facade is trimmed. The
            // designer caps the box at 50 characters.
            if (txtNombre.Text.Trim() == "")
            {
                MessageBox.Show("Debe informar un nombre para el departamento.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                Departamento departamento;
                if (_idDepartamento == null)
                {
                    // A null id marks the department as new. The decimal percentage is cast to
                    // int, which cuts toward zero; with no decimal places configured, 12m becomes
                    // 12.
                    departamento = new Departamento(null, txtNombre.Text.Trim(), chkActivo.Checked, (int)nudPorcentajePlusFestivo.Value);
                    GestionDepartamentos.CrearDepartamento(departamento);
                    MessageBox.Show("Se creado correctamente el departamento '" + departamento.Nombre.Trim()+"'.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The window closes only after the facade call returns, so a failed creation
                    // leaves it open.
                    this.Close(); 
                }
                else
                {
                    // This gets the edited department's id together with the trimmed name, the one
                    // that is saved.
                    if (GestionDepartamentos.DepartamentoRepetido(_idDepartamento.Value, txtNombre.Text.Trim()))
                    {
                        MessageBox.Show("Ya existe un departmento con el nombre '" + txtNombre.Text.Trim()+"'.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // The id is kept from the constructor, so an edit always targets the
                        // department that was loaded.
                        departamento = new Departamento(_idDepartamento.Value, txtNombre.Text.Trim(), chkActivo.Checked, (int)nudPorcentajePlusFestivo.Value);
                        GestionDepartamentos.ModificarDepartamento(departamento);
                        MessageBox.Show("Se ha modificado el departamento '" + departamento.Nombre.Trim()+"'.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                }              
            }           
        }

        /// <summary>
        /// Método que realiza el flujo de volver atrás
        /// </summary>
        private void RealizarAtras()
        {
            this.Close();
        }

        /// <summary>
        /// Método que muestra la ayuda que le corresponde al estado en el que estamos gestionando la creación de nuevo departamento
        /// </summary>
        private void RealizarAyudaNuevo()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Desde esta ventana puede crear un nuevo departamento.");
            sb.Append(" Debe indicar el nombre del departamento, si desea que esté activo y, finalmente, el porcentaje de incremento que desea que se haga sobre sus gastos cuando se produzcan en un día marcado como festivo.");
            sb.Append(" Finalmente, puede seleccionar la opción 'Guardar' para guardar el nuevo departamento o 'Atrás' para salir del mantenmiento.");
            MessageBox.Show(sb.ToString(), "Ayuda", MessageBoxButtons.OK, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Método que muestra la ayuda que le corresponde al estado en el que estamos gestionando los detalles de un departamento existente
        /// </summary>
        private void RealizarAyudaDetalle()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Desde esta ventana puede modificar un departamento ya existente.");
            sb.Append(" Puede modificar el nombre del departamento, si desea que esté activo y, finalmente, el porcentaje de incremento que desea que se haga sobre sus gastos cuando se produzcan en un día marcado como festivo.");
            sb.Append(" Finalmente, puede seleccionar la opción 'Guardar' para guardar la modificación del departamento o 'Atrás' para salir del mantenmiento.");
            MessageBox.Show(sb.ToString(), "Ayuda", MessageBoxButtons.OK, MessageBoxIcon.Question);
        }

        #endregion

        #region Gestion de Eventos
        
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            RealizarAccion(Acciones.GuardarDepartamento);
        }

        private void btnAtras_Click(object sender, EventArgs e)
        {
            RealizarAccion(Acciones.Atras);
        }

        private void btnAyuda_Click(object sender, EventArgs e)
        {
            RealizarAccion(Acciones.Ayuda);
        }

        #endregion

    }
}
