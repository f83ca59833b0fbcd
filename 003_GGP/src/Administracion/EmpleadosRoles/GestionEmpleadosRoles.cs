using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Negocio.FachadaNegocio;
using Negocio.Modulos;

namespace GGP.Administracion.EmpleadosRoles
{
    public partial class GestionEmpleadosRoles : Form
    {
        #region Enumerados

        /// <summary>
        /// Enumerado que indica el estado del formulario
        /// </summary>
        private enum Estados
        {
            /// <summary>
            /// This is the only state. Being the first member, it is also the enum's default, so
            /// _estado holds it even when the constructor refuses the user.
            /// </summary>
            NavegacionAdministrador
        }

        /// <summary>
        /// Enumerado que indica las acciones del diagrama de estados
        /// </summary>
        private enum Acciones
        {
            CargarFormulario, ListarUsuarios, NuevoUsuario, Atras, Ayuda
        }

        #endregion

        #region Atributos

        /// <summary>
        /// Atributo que almacena el estado del formulario
        /// </summary>
        private Estados _estado;

        #endregion

        #region Constructoras

        /// <summary>
        /// Constructora del formulario de gestion de usuarios y roles, al que tiene acceso sólo el administador, ya que desde él puede acceder a:
        ///  - Listar todos los usuarios
        ///  - Crear un nuevo usuario
        /// </summary>
        public GestionEmpleadosRoles()
        {
            // Only Administrador is accepted. Any other role gets a message and the constructor
            // stops there. Close waits for Load: before the window exists it would dispose the
            // form, and the caller's ShowDialog would then fail.
            InitializeComponent();
            SesionUsuario sesion = SesionUsuario.Instanciar();

            switch (sesion.Rol)
            { 
                case Negocio.Modulos.TipoRolUsuario.Administrador:
                    _estado = Estados.NavegacionAdministrador;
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
            
            // In the only state, CargarFormulario does nothing itself. The call still reaches
            // HabilitarControles, which shows the buttons.
            RealizarAccion(Acciones.CargarFormulario);
        }

        #endregion

        #region Metodos privados

        /// <summary>
        /// Método que define el flujo de acciones del formulario
        /// </summary>
        /// <param name="accion"></param>
        private void RealizarAccion(Acciones accion)
        {
            try
            {
                // This uses the same state and action dispatch as the department window, so a new
                // action needs both an enum member here and a case.
                switch (_estado)
                {
                    case Estados.NavegacionAdministrador:
                        switch (accion)
                        {
                            case Acciones.CargarFormulario:
                                break;
                            case Acciones.ListarUsuarios:
                                RealizarListarUsuarios();
                                break;
                            case Acciones.NuevoUsuario:
                                RealizarNuevoUsuario();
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
                // The controls are refreshed after every action, even after a child dialog returns
                // or Atras has closed the window.
                HabilitarControles();
            }
            catch (Exception excepcion)
            {
                // Exceptions thrown inside the child dialogs opened with ShowDialog propagate to
                // this handler, which shows only the message.
                MessageBox.Show(excepcion.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Método que habilita o deshabilita los controles correspondientes dependiendo del estado del formulario
        /// </summary>
        private void HabilitarControles()
        {
            switch (_estado)
            {
                case Estados.NavegacionAdministrador:
                    btnListaUsuarios.Visible = true;
                    btnNuevoUsuario.Visible = true;
                    btnAtras.Visible = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Método que gestiona el flujo de "Listar Usuarios"
        /// </summary>
        private void RealizarListarUsuarios()
        {
            // ShowDialog is modal, so this window waits until the list is closed. A new list
            // instance is created on each click.
            frmListaUsuarios ListaUsuarios = new frmListaUsuarios();
            ListaUsuarios.ShowDialog();
        }

        /// <summary>
        /// Método que gestiona el flujo de "Nuevo usuario"
        /// </summary>
        private void RealizarNuevoUsuario()
        {
            // This is also opened modally with a fresh instance per click, so nothing is shared
            // between successive creations.
            GGP.Administracion.UsuariosRoles.DetalleUsuario NuevoUsuario = new GGP.Administracion.UsuariosRoles.DetalleUsuario(null);
            NuevoUsuario.ShowDialog();
        }

        /// <summary>
        /// Método que expresa el flujo del 'Atrás'
        /// </summary>
        private void RealizarAtras()
        {
            this.Close();
        }

        /// <summary>
        /// Método que muestra la ayuda de este formulario
        /// </summary>
        private void RealizarAyuda()
        {
            // The help text names the buttons by their captions. Renaming a caption in the
            // designer means updating this text too.
            StringBuilder sb = new StringBuilder();
            sb.Append("Seleccione la opción que desea realizar.");
            sb.Append(" La opción 'Lista de usuarios' le permite ver la lista de usuarios creados y editar estos usuarios.");
            sb.Append(" La opción 'Nuevo usuario' le permite crear un nuevo usuario.");
            sb.Append(" Si desea volver atrás, puede seleccionar la opción Atrás'.");
            MessageBox.Show(sb.ToString(), "Ayuda", MessageBoxButtons.OK, MessageBoxIcon.Question);
        }

        #endregion

        #region Gestion de eventos

        private void btnListaUsuarios_Click(object sender, EventArgs e)
        {
            RealizarAccion(Acciones.ListarUsuarios);
        }

        private void btnNuevoUsuario_Click(object sender, EventArgs e)
        {
            RealizarAccion(Acciones.NuevoUsuario);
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
