using System;
using System.Text;
using System.Windows.Forms;
using Negocio.FachadaNegocio;
using Negocio.Modulos;

namespace GGP
{
    public partial class frmLogin : Form
    {
        #region Enumerados

        /// <summary>
        /// Enumerado que indica el estado del formulario
        /// </summary>
        private enum Estados
        {
            Identificacion
        }

        /// <summary>
        /// Enumerado que indica las acciones del diagrama de estados
        /// </summary>
        private enum Acciones
        {
            Aceptar, Salir, Ayuda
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
        /// Constructora del formulario de identificación. No hay sesión todavía, así que no depende de ningún rol.
        /// </summary>
        public frmLogin()
        {
            InitializeComponent();
            _estado = Estados.Identificacion;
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
                    case Estados.Identificacion:
                        switch (accion)
                        {
                            case Acciones.Aceptar:
                                RealizarAceptar();
                                break;
                            case Acciones.Salir:
                                RealizarSalir();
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
            }
            catch (Exception excepcion)
            {
                MessageBox.Show(excepcion.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Comprueba el login y, si es correcto, abre la sesión del usuario y cierra el formulario con OK.
        /// </summary>
        private void RealizarAceptar()
        {
            if (GestionUsuarios.ComprobarLogin(txtNombreLogin.Text, txtContrasena.Text))
            {
                Usuario usuario = GestionUsuarios.ObtenerUsuario(txtNombreLogin.Text);
                SesionUsuario.Instanciar(usuario.IdUsuario.Value, usuario.Rol, usuario.IdDepartamento);
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("El usuario o la contraseña no son correctos, o el usuario no está activo.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Método que realiza el flujo de salir de la aplicación
        /// </summary>
        private void RealizarSalir()
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Método que muestra la ayuda de este formulario
        /// </summary>
        private void RealizarAyuda()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Introduzca su nombre de usuario y su contraseña y seleccione la opción 'Aceptar' para entrar en la aplicación.");
            sb.Append(" Si desea salir de la aplicación, puede seleccionar la opción 'Salir'.");
            MessageBox.Show(sb.ToString(), "Ayuda", MessageBoxButtons.OK, MessageBoxIcon.Question);
        }

        #endregion

        #region Gestion de eventos

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            RealizarAccion(Acciones.Aceptar);
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            RealizarAccion(Acciones.Salir);
        }

        private void btnAyuda_Click(object sender, EventArgs e)
        {
            RealizarAccion(Acciones.Ayuda);
        }

        #endregion
    }
}
