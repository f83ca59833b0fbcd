/*
 * Lets an administrator create a new user or edit an existing one in a Windows Forms window. The
 * constructor reads the role from the session object and picks the state from whether an id was
 * given. Every action then goes through RealizarAccion, including the first load. RealizarAccion
 * runs the matching Realizar method, then refreshes the controls with HabilitarControles, and
 * shows any exception as a message box. The nullable _idUsuario is the state the methods share:
 * null means creation and a value means editing. It decides what loading fills in and whether
 * saving creates or modifies.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Negocio.FachadaNegocio;
using Negocio.Modulos;

namespace GGP.Administracion.UsuariosRoles
{
    public partial class DetalleUsuario : Form
    {
        #region Enumerados

        /// <summary>
        /// Enumerado que indica el estado del formulario
        /// </summary>
        private enum Estados
        {
            /// <summary>
            /// Both states run the same actions in RealizarAccion; they differ only in window title
            /// and help text.
            /// </summary>
            NuevoUsuario, DetalleUsuario
        }

        /// <summary>
        /// Enumerado que indica las acciones del diagrama de estados
        /// </summary>
        private enum Acciones
        {
            /// <summary>
            /// Each action is requested by the constructor or a button and maps to exactly one
            /// Realizar method.
            /// </summary>
            CargarFormulario, GuardarUsuario, Atras, Ayuda
        }

        #endregion

        #region Atributos

        /// <summary>
        /// Atributo que almacena el estado del formulario
        /// </summary>
        private Estados _estado;

        /// <summary>
        /// Atributo que almacena el Id del usuario que se quiere editar
        /// </summary>
        private int? _idUsuario;

        #endregion

        #region Constructoras

        /// <summary>
        /// Constructora del formulario de creación (idUsuario null) y edición de un usuario
        /// </summary>
        public DetalleUsuario(int? idUsuario)
        {
            InitializeComponent();
            SesionUsuario sesion = SesionUsuario.Instanciar();
            // Null here makes loading skip the user fetch and makes saving call CrearUsuario
            // instead of ModificarUsuario.
            _idUsuario = idUsuario;

            //Interpretación del rol del usuario
            switch (sesion.Rol)
            {
                case TipoRolUsuario.Administrador:
                    // Only administrators reach a working form; passing an id opens the edit
                    // state, passing null the creation state.
                    if (idUsuario == null)
                    {
                        _estado = Estados.NuevoUsuario;
                    }
                    else
                    {
                        _estado = Estados.DetalleUsuario;
                    }
                    break;
                case TipoRolUsuario.Empleado:
                case TipoRolUsuario.Responsable:
                case TipoRolUsuario.Invitado:
                case TipoRolUsuario.Tecnico:
                default:
                    // Any other role gets this message and no data is loaded.
                    MessageBox.Show("No tiene permisos para acceder a este mantenimiento.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The close waits for the Load event because the form has not been shown while
                    // the constructor runs; the return skips loading.
                    this.Load += (sender, e) => this.Close();
                    return;
            }
            // Loading runs inside the constructor, so a data error shows as a message box before
            // the form appears.
            RealizarAccion(Acciones.CargarFormulario);
        }

        #endregion

        #region Metodos privados

        /// <summary>
        /// Método que dirige el flujo de acciones del formulario
        /// </summary>
        private void RealizarAccion(Acciones accion)
        {
            try
            {
                switch (_estado)
                {
                    case Estados.NuevoUsuario:
                    case Estados.DetalleUsuario:
                        // Any action without a case falls through to the control refresh below.
                        switch (accion)
                        {
                            case Acciones.CargarFormulario:
                                RealizarCargarFormulario();
                                break;
                            case Acciones.GuardarUsuario:
                                RealizarGuardarUsuario();
                                break;
                            case Acciones.Atras:
                                RealizarAtras();
                                break;
                            case Acciones.Ayuda:
                                RealizarAyuda();
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }
                // Runs after every action that did not throw, including ones that just closed the
                // form; an exception skips it.
                HabilitarControles();
            }
            catch (Exception excepcion)
            {
                // Errors from the data layer or from the combo casts appear as their message, and
                // the form stays open with its input kept.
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
                case Estados.NuevoUsuario:
                    this.Text = "Nuevo usuario";
                    btnGuardar.Visible = true;
                    btnAtras.Visible = true;
                    break;
                case Estados.DetalleUsuario:
                    this.Text = "Detalle usuario";
                    btnGuardar.Visible = true;
                    btnAtras.Visible = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Método que carga los departamentos y los roles y, al editar, los datos del usuario
        /// </summary>
        private void RealizarCargarFormulario()
        {
            // Both combos are bound before the edit branch sets SelectedValue, because a selection
            // only matches an item of the bound list.
            cmbDepartamento.DataSource = GestionDepartamentos.ObtenerDepartamentos();
            cmbRol.DataSource = GestionRolesUsuario.ObtenerRolesUsuario();

            if (_idUsuario != null)
            {
                Usuario usuario = GestionUsuarios.ObtenerUsuario(_idUsuario.Value);
                txtNombre.Text = usuario.Nombre;
                txtApellidos.Text = usuario.Apellidos;
                txtNombreLogin.Text = usuario.NombreLogin;
                txtContrasena.Text = usuario.Contrasena;
                chkActivo.Checked = usuario.Activo;
                cmbDepartamento.SelectedValue = usuario.IdDepartamento;
                // The role enum is cast to int to match the combo's values; saving casts it back
                // through int the same way.
                cmbRol.SelectedValue = (int)usuario.Rol;
            }
        }

        /// <summary>
        /// Metodo que realiza las acciones de inserción y modificación del usuario dependiendo del caso
        /// </summary>
        private void RealizarGuardarUsuario()
        {
            // The fields are trimmed first, so whitespace-only input counts as empty; surname and
            // password are optional.
            if (txtNombre.Text.Trim() == "" || txtNombreLogin.Text.Trim() == "")
            {
                MessageBox.Show("Debe informar un nombre y un login para el usuario.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (GestionUsuarios.LoginRepetido(_idUsuario.GetValueOrDefault(), txtNombreLogin.Text.Trim()))
            {
                // Reached when LoginRepetido reports the trimmed login as taken; for a new user
                // the id passed is 0, from GetValueOrDefault.
                MessageBox.Show("Ya existe un usuario con el login '" + txtNombreLogin.Text.Trim() + "'.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The password is taken untrimmed while the other text fields are trimmed; an
                // empty combo selection makes the int cast throw, which RealizarAccion reports.
                Usuario usuario = new Usuario(_idUsuario, txtNombre.Text.Trim(), txtApellidos.Text.Trim(), txtNombreLogin.Text.Trim(), txtContrasena.Text,
                    chkActivo.Checked, (int)cmbDepartamento.SelectedValue, (TipoRolUsuario)(int)cmbRol.SelectedValue);
                // A null id means the user does not exist yet, so it is inserted; otherwise the
                // existing record is updated.
                if (_idUsuario == null)
                {
                    GestionUsuarios.CrearUsuario(usuario);
                    MessageBox.Show("Se ha creado correctamente el usuario '" + usuario.NombreLogin + "'.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    GestionUsuarios.ModificarUsuario(usuario);
                    MessageBox.Show("Se ha modificado el usuario '" + usuario.NombreLogin + "'.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // The form closes only after a successful save; a validation message leaves it
                // open for correction.
                this.Close();
            }
        }

        /// <summary>
        /// Método que realiza el flujo de volver atrás
        /// </summary>
        private void RealizarAtras()
        {
            // Closes without saving; whatever was typed is discarded.
            this.Close();
        }

        /// <summary>
        /// Método que muestra la ayuda que le corresponde al estado del formulario
        /// </summary>
        private void RealizarAyuda()
        {
            StringBuilder sb = new StringBuilder();
            // Only the first sentence depends on the state; the field rules that follow apply to
            // both creation and editing.
            if (_estado == Estados.NuevoUsuario)
                sb.Append("Desde esta ventana puede crear un nuevo usuario.");
            else
                sb.Append("Desde esta ventana puede modificar un usuario ya existente.");
            sb.Append(" Debe indicar su nombre, apellidos, login y contraseña, si está activo, su departamento y su rol. El nombre y el login son obligatorios y el login no puede repetirse.");
            sb.Append(" Finalmente, puede seleccionar la opción 'Guardar' para guardar el usuario o 'Atrás' para salir del mantenimiento.");
            MessageBox.Show(sb.ToString(), "Ayuda", MessageBoxButtons.OK, MessageBoxIcon.Question);
        }

        #endregion

        #region Gestion de Eventos

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Each button goes through RealizarAccion, so clicks get the same exception handling
            // and control refresh as the initial load.
            RealizarAccion(Acciones.GuardarUsuario);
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
