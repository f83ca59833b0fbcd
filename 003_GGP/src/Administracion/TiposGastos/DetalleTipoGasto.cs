/*
 * Lets an administrator create a new expense type or edit an existing one, and turns away every
 * other role. The constructor reads the user's role from the session and, from whether an id was
 * given, picks one of two states that then stay fixed. The constructor and each button handler
 * send an action to RealizarAccion, which chooses the step for the current state, then refreshes
 * the title and buttons, and shows any exception as a message box. Reading and saving go through
 * GestionTiposGasto, and a successful save closes the form.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Negocio.FachadaNegocio;
using Negocio.Modulos;

namespace GGP.Administracion.TiposGastos
{
    public partial class DetalleTipoGasto : Form
    {
        #region Enumerados

        /// <summary>
        /// Enumerado que indica el estado del formulario
        /// </summary>
        private enum Estados
        {
            /// <summary>
            /// NuevoTipoGasto is chosen when the constructor gets a null id, and DetalleTipoGasto
            /// when it gets an existing id; once set in the constructor, _estado never changes.
            /// </summary>
            NuevoTipoGasto, DetalleTipoGasto
        }

        /// <summary>
        /// Enumerado que indica las acciones del diagrama de estados
        /// </summary>
        private enum Acciones
        {
            /// <summary>
            /// The actions RealizarAccion understands: CargarFormulario comes from the constructor,
            /// and the other three come from the button handlers.
            /// </summary>
            CargarFormulario, GuardarTipoGasto, Atras, Ayuda
        }

        #endregion

        #region Atributos

        /// <summary>
        /// Atributo que almacena el estado del formulario
        /// </summary>
        private Estados _estado;

        /// <summary>
        /// Atributo que almacena el Id del tipo de gasto que se quiere editar
        /// </summary>
        private int? _idTipoGasto;

        #endregion

        #region Constructoras

        /// <summary>
        /// Constructora del formulario de creación (idTipoGasto null) y edición de un tipo de gasto
        /// </summary>
        public DetalleTipoGasto(int? idTipoGasto)
        {
            // Must run before anything else, because the load and save steps read and write
            // txtNombre and chkActivo, which are created here.
            InitializeComponent();
            // The role stored in the shared user session decides whether the form may be used at
            // all.
            SesionUsuario sesion = SesionUsuario.Instanciar();
            _idTipoGasto = idTipoGasto;

            //Interpretación del rol del usuario
            switch (sesion.Rol)
            {
                // Only an administrator gets a state: a null id means a new expense type, and any
                // value means editing that id.
                case TipoRolUsuario.Administrador:
                    if (idTipoGasto == null)
                    {
                        _estado = Estados.NuevoTipoGasto;
                    }
                    else
                    {
                        _estado = Estados.DetalleTipoGasto;
                    }
                    break;
                case TipoRolUsuario.Empleado:
                case TipoRolUsuario.Responsable:
                case TipoRolUsuario.Invitado:
                case TipoRolUsuario.Tecnico:
                // Every other role, including any value not listed, is denied.
                default:
                    MessageBox.Show("No tiene permisos para acceder a este mantenimiento.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The form is not shown yet while the constructor runs, so Close is deferred
                    // to Load and the form shuts as soon as the caller shows it; the return skips
                    // CargarFormulario, so no data is read.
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
        private void RealizarAccion(Acciones accion)
        {
            // Any exception raised while an action runs is caught below, so a failure in the
            // business layer shows a message and leaves the form open instead of ending the
            // program.
            try
            {
                switch (_estado)
                {
                    case Estados.NuevoTipoGasto:
                        switch (accion)
                        {
                            // A new expense type has nothing to load, so the name stays empty and
                            // the checkbox keeps its default state from the designer.
                            case Acciones.CargarFormulario:
                                break;
                            case Acciones.GuardarTipoGasto:
                                RealizarGuardarTipoGasto();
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
                    case Estados.DetalleTipoGasto:
                        switch (accion)
                        {
                            case Acciones.CargarFormulario:
                                RealizarCargarFormulario();
                                break;
                            case Acciones.GuardarTipoGasto:
                                RealizarGuardarTipoGasto();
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
                // Runs after every action that completes without an exception; if an action
                // throws, the jump to the catch skips this.
                HabilitarControles();
            }
            catch (Exception excepcion)
            {
                MessageBox.Show(excepcion.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Metodo que habilita los controles del formulario
        /// </summary>
        private void HabilitarControles()
        {
            // Only the window title differs between the two states; both states show Guardar and
            // Atrás.
            switch (_estado)
            {
                case Estados.NuevoTipoGasto:
                    this.Text = "Nuevo tipo de gasto";
                    btnGuardar.Visible = true;
                    btnAtras.Visible = true;
                    break;
                case Estados.DetalleTipoGasto:
                    this.Text = "Detalle tipo de gasto";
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
            // In the edit state the constructor has always stored a non-null id, so this guard
            // only matters if the method is reached some other way.
            if (_idTipoGasto != null)
            {
                // If the lookup throws, the exception goes to the catch in RealizarAccion and the
                // fields stay blank.
                TipoGasto tipoGasto = GestionTiposGasto.ObtenerTipoGasto(_idTipoGasto.Value);
                txtNombre.Text = tipoGasto.Nombre;
                chkActivo.Checked = tipoGasto.Activo;
            }
        }

        /// <summary>
        /// Metodo que realiza las acciones de inserción y modificación del tipo de gasto dependiendo del caso
        /// </summary>
        private void RealizarGuardarTipoGasto()
        {
            // A name made only of spaces, such as "   ", trims to "" and is rejected here; the
            // form stays open so the user can correct it.
            if (txtNombre.Text.Trim() == "")
            {
                MessageBox.Show("Debe informar un nombre para el tipo de gasto.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                TipoGasto tipoGasto;
                if (_idTipoGasto == null)
                {
                    // A null id marks a record that does not exist yet; the trimmed name is
                    // stored, so " Dietas " is saved as "Dietas".
                    tipoGasto = new TipoGasto(null, txtNombre.Text.Trim(), chkActivo.Checked);
                    GestionTiposGasto.CrearTipoGasto(tipoGasto);
                    MessageBox.Show("Se ha creado correctamente el tipo de gasto '" + tipoGasto.Nombre + "'.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The form closes only after the create call has returned; if it throws, the
                    // entered data stays on screen and the catch in RealizarAccion shows the
                    // error.
                    this.Close();
                }
                else
                {
                    // Before modifying, the facade is given the current id and the trimmed name;
                    // if it reports a clash, a message is shown and the form stays open so the
                    // name can be changed.
                    if (GestionTiposGasto.TipoGastoRepetido(_idTipoGasto.Value, txtNombre.Text.Trim()))
                    {
                        MessageBox.Show("Ya existe un tipo de gasto con el nombre '" + txtNombre.Text.Trim() + "'.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // The record keeps its original id, and only the trimmed name and the
                        // checkbox value are replaced.
                        tipoGasto = new TipoGasto(_idTipoGasto.Value, txtNombre.Text.Trim(), chkActivo.Checked);
                        GestionTiposGasto.ModificarTipoGasto(tipoGasto);
                        MessageBox.Show("Se ha modificado el tipo de gasto '" + tipoGasto.Nombre + "'.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
        /// Método que muestra la ayuda de la creación de un nuevo tipo de gasto
        /// </summary>
        private void RealizarAyudaNuevo()
        {
            // The help text is built in three parts and shown in a single message box; the edit
            // state uses its own version in RealizarAyudaDetalle.
            StringBuilder sb = new StringBuilder();
            sb.Append("Desde esta ventana puede crear un nuevo tipo de gasto.");
            sb.Append(" Debe indicar el nombre del tipo de gasto y si desea que esté activo. Sólo los tipos de gasto activos pueden usarse en los detalles de las hojas de gastos.");
            sb.Append(" Finalmente, puede seleccionar la opción 'Guardar' para guardar el nuevo tipo de gasto o 'Atrás' para salir del mantenimiento.");
            MessageBox.Show(sb.ToString(), "Ayuda", MessageBoxButtons.OK, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Método que muestra la ayuda de la modificación de un tipo de gasto existente
        /// </summary>
        private void RealizarAyudaDetalle()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Desde esta ventana puede modificar un tipo de gasto ya existente.");
            sb.Append(" Puede modificar el nombre del tipo de gasto y si desea que esté activo. Sólo los tipos de gasto activos pueden usarse en los detalles de las hojas de gastos.");
            sb.Append(" Finalmente, puede seleccionar la opción 'Guardar' para guardar la modificación o 'Atrás' para salir del mantenimiento.");
            MessageBox.Show(sb.ToString(), "Ayuda", MessageBoxButtons.OK, MessageBoxIcon.Question);
        }

        #endregion

        #region Gestion de Eventos

        /// <summary>
        /// Every button goes through RealizarAccion so that it uses the same state dispatch and the
        /// same exception handling.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            RealizarAccion(Acciones.GuardarTipoGasto);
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
