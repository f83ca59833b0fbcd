/*
 * Main window whose contents depend on the session user's role. Administrators see departments and
 * can open the department, employee-role and expense-type windows; employees and responsables see
 * expense sheets. The constructor reads the role from SesionUsuario into _estado and runs the
 * first load through RealizarAccion. Every button handler also goes through RealizarAccion, which
 * checks the action against _estado, runs the matching Realizar method, and then resets control
 * visibility and the caption. An exception on that path ends in an information message box instead
 * of propagating. Detail windows open modally, and the list reloads when they close.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Negocio.FachadaNegocio;
using Negocio.Modulos;
using GGP.Administracion.Departamentos;
using GGP.Administracion.EmpleadosRoles;
using GGP.Administracion.TiposGastos;

namespace GGP
{
    public partial class frmPrincipal : Form
    {
        #region Enumerados

        /// <summary>
        /// Enumerado que indica el estado del formulario
        /// </summary>
        private enum Estados
        {
            /// <summary>
            /// One value per role. It is set once in the constructor and decides both which actions
            /// RealizarAccion accepts and what HabilitarControles shows.
            /// </summary>
            NavegacionAdministrador, NavegacionEmpleado, NavegacionResponsable
        }

        /// <summary>
        /// Enumerado que indica las acciones del diagrama de estados
        /// </summary>
        private enum Acciones
        {
            /// <summary>
            /// NuevoDepartamento, DetalleDepartamento, EmpleadosRoles and TiposGastos are acted on
            /// only in the administrator state, and NuevaHoja and VerHoja only in the two sheet
            /// states. CargarFormulario, Salir and Ayuda work in all three.
            /// </summary>
            CargarFormulario, NuevoDepartamento, DetalleDepartamento, EmpleadosRoles, TiposGastos, NuevaHoja, VerHoja, Salir, Ayuda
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
        /// Constructora de la ventana principal. El rol de la sesión decide qué se muestra:
        ///  - Administrador: los departamentos y los mantenimientos
        ///  - Empleado: sus hojas de gastos
        ///  - Responsable: las hojas de gastos de su departamento
        /// </summary>
        public frmPrincipal()
        {
            InitializeComponent();
            // The role read here fixes _estado for the life of the window; no other member of this
            // class assigns _estado.
            SesionUsuario sesion = SesionUsuario.Instanciar();

            switch (sesion.Rol)
            {
                case TipoRolUsuario.Administrador:
                    _estado = Estados.NavegacionAdministrador;
                    break;
                case TipoRolUsuario.Empleado:
                    _estado = Estados.NavegacionEmpleado;
                    break;
                case TipoRolUsuario.Responsable:
                    _estado = Estados.NavegacionResponsable;
                    break;
                default:
                    break;
            }

            // The first load goes through RealizarAccion instead of calling
            // RealizarCargarFormulario directly. A failing query is then shown in a message box
            // instead of escaping the constructor, and a successful one is followed by
            // HabilitarControles setting visibility and caption.
            RealizarAccion(Acciones.CargarFormulario);
        }

        #endregion

        #region Metodos privados

        /// <summary>
        /// Método que dirige el flujo de acciones del formulario
        /// </summary>
        private void RealizarAccion(Acciones accion)
        {
            // HabilitarControles is inside the try, so when the chosen action throws it is skipped
            // and only the exception message is shown.
            try
            {
                switch (_estado)
                {
                    case Estados.NavegacionAdministrador:
                        // NuevaHoja and VerHoja have no case here and fall to default, so an
                        // administrator who triggers them gets no effect beyond the control
                        // refresh.
                        switch (accion)
                        {
                            case Acciones.CargarFormulario:
                                RealizarCargarFormulario();
                                break;
                            case Acciones.NuevoDepartamento:
                                RealizarNuevoDepartamento();
                                break;
                            case Acciones.DetalleDepartamento:
                                RealizarDetalleDepartamento();
                                break;
                            case Acciones.EmpleadosRoles:
                                RealizarEmpleadosRoles();
                                break;
                            case Acciones.TiposGastos:
                                RealizarTiposGastos();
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
                    // Employee and responsable share one action set. They differ only in which
                    // sheets RealizarCargarFormulario loads and in the help text RealizarAyuda
                    // builds.
                    case Estados.NavegacionEmpleado:
                    case Estados.NavegacionResponsable:
                        switch (accion)
                        {
                            case Acciones.CargarFormulario:
                                RealizarCargarFormulario();
                                break;
                            case Acciones.NuevaHoja:
                                RealizarNuevaHoja();
                                break;
                            case Acciones.VerHoja:
                                RealizarVerHoja();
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
                // Runs after every action that did not throw, whether the switch accepted it or
                // ignored it.
                HabilitarControles();
            }
            catch (Exception excepcion)
            {
                // Only the exception's Message is shown, with an Information icon; the window
                // stays as it was when the exception was raised.
                MessageBox.Show(excepcion.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Método que muestra sólo los controles que el rol puede usar
        /// </summary>
        private void HabilitarControles()
        {
            // The administrator sees the department grid and its four buttons; the two sheet
            // states see the sheet grid and its two buttons instead. Salir is visible in every
            // state, and the help button is not changed here.
            bool administrador = _estado == Estados.NavegacionAdministrador;

            grdDepartamentos.Visible = administrador;
            btnNuevoDepartamento.Visible = administrador;
            btnDetalleDepartamento.Visible = administrador;
            btnEmpleadosRoles.Visible = administrador;
            btnTiposGastos.Visible = administrador;
            grdHojasGastos.Visible = !administrador;
            btnNuevaHoja.Visible = !administrador;
            btnVerHoja.Visible = !administrador;
            btnSalir.Visible = true;

            // The caption tells the user which list they are looking at, one text per state.
            switch (_estado)
            {
                case Estados.NavegacionAdministrador:
                    this.Text = "GGP - Departamentos";
                    break;
                case Estados.NavegacionEmpleado:
                    this.Text = "GGP - Mis hojas de gastos";
                    break;
                case Estados.NavegacionResponsable:
                    this.Text = "GGP - Hojas de gastos del departamento";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Método que carga la lista que corresponde al rol
        /// </summary>
        private void RealizarCargarFormulario()
        {
            // The session is read again at each load to take the current user id and department id
            // for the sheet queries.
            SesionUsuario sesion = SesionUsuario.Instanciar();

            switch (_estado)
            {
                case Estados.NavegacionAdministrador:
                    // Assigning a new DataSource to the binding source rebinds the grid, so each
                    // call shows the rows as they are in the store at that moment.
                    departamentoBindingSource.DataSource = GestionDepartamentos.ObtenerDepartamentos();
                    break;
                case Estados.NavegacionEmpleado:
                    // Employee: only the sheets that belong to the session user.
                    hojaGastosBindingSource.DataSource = GestionHojasGastos.ObtenerHojasGastos(sesion.IdUsuario);
                    break;
                case Estados.NavegacionResponsable:
                    // Responsable: the sheets of every user in the session user's department. The
                    // tests check that this covers users of any role in that department and
                    // excludes other departments.
                    hojaGastosBindingSource.DataSource = GestionHojasGastos.ObtenerHojasGastosDepartamento(sesion.IdDepartamento);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Método que gestiona el flujo de "Nuevo departamento"
        /// </summary>
        private void RealizarNuevoDepartamento()
        {
            // Opened with null instead of an id, unlike RealizarDetalleDepartamento, which passes
            // the id of the selected row.
            frmDetalleDepartamento frm = new frmDetalleDepartamento(null);
            // ShowDialog blocks until the dialog closes, so the reload on the next line sees
            // whatever was saved in it.
            frm.ShowDialog();
            RealizarCargarFormulario();
        }

        /// <summary>
        /// Método que gestiona el flujo de "Detalle" del departamento seleccionado
        /// </summary>
        private void RealizarDetalleDepartamento()
        {
            // Exactly one selected row is required; zero or several rows show the warning instead.
            // DataBoundItem is the Departamento bound through departamentoBindingSource, and its
            // nullable IdDepartamento is passed as is.
            if (grdDepartamentos.SelectedRows.Count == 1)
            {
                frmDetalleDepartamento frm = new frmDetalleDepartamento(((Departamento)grdDepartamentos.SelectedRows[0].DataBoundItem).IdDepartamento);
                frm.ShowDialog();
                RealizarCargarFormulario();
            }
            else
            {
                MessageBox.Show("Debe seleccionar un departamento.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Método que gestiona el flujo de "Empleados y roles"
        /// </summary>
        private void RealizarEmpleadosRoles()
        {
            // Opened modally with no reload afterwards, so the department grid is not refreshed
            // when this window closes.
            GestionEmpleadosRoles frm = new GestionEmpleadosRoles();
            frm.ShowDialog();
        }

        /// <summary>
        /// Método que gestiona el flujo de "Tipos de gastos"
        /// </summary>
        private void RealizarTiposGastos()
        {
            // Same as RealizarEmpleadosRoles: modal, and no reload of the department list
            // afterwards.
            GestionTiposGastos frm = new GestionTiposGastos();
            frm.ShowDialog();
        }

        /// <summary>
        /// Método que gestiona el flujo de "Nueva hoja"
        /// </summary>
        private void RealizarNuevaHoja()
        {
            // The Gestion prefix names the window class; the tests use an entity with the same
            // simple name. A null argument is passed for a new sheet, and the sheet list is
            // reloaded once the dialog closes.
            Gestion.DetalleHojaGastos frm = new Gestion.DetalleHojaGastos(null);
            frm.ShowDialog();
            RealizarCargarFormulario();
        }

        /// <summary>
        /// Método que gestiona el flujo de "Ver hoja" de la hoja seleccionada
        /// </summary>
        private void RealizarVerHoja()
        {
            // Same single-row rule as for departments. The bound item is a HojaGastos, and its
            // IdHojaGastos opens the detail window, after which the list is reloaded.
            if (grdHojasGastos.SelectedRows.Count == 1)
            {
                Gestion.DetalleHojaGastos frm = new Gestion.DetalleHojaGastos(((HojaGastos)grdHojasGastos.SelectedRows[0].DataBoundItem).IdHojaGastos);
                frm.ShowDialog();
                RealizarCargarFormulario();
            }
            else
            {
                MessageBox.Show("Debe seleccionar una hoja de gastos.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Método que realiza el flujo de salir de la aplicación
        /// </summary>
        private void RealizarSalir()
        {
            // Closes this form. It is reached only through RealizarAccion, which accepts Salir in
            // all three states.
            this.Close();
        }

        /// <summary>
        /// Método que muestra la ayuda que le corresponde al rol
        /// </summary>
        private void RealizarAyuda()
        {
            // The role-specific sentences come first, then a closing sentence about Salir that
            // every role shares. The result is shown with a Question icon.
            StringBuilder sb = new StringBuilder();
            switch (_estado)
            {
                case Estados.NavegacionAdministrador:
                    sb.Append("Desde esta ventana puede consultar la lista de departamentos.");
                    sb.Append(" La opción 'Nuevo departamento' le permite crear un departamento y la opción 'Detalle' modificar el departamento seleccionado.");
                    sb.Append(" Las opciones 'Empleados y roles' y 'Tipos de gastos' le llevan a sus mantenimientos.");
                    break;
                case Estados.NavegacionEmpleado:
                    sb.Append("Desde esta ventana puede consultar sus hojas de gastos.");
                    sb.Append(" La opción 'Nueva hoja' le permite crear una hoja de gastos y la opción 'Ver hoja' ver la hoja seleccionada.");
                    break;
                case Estados.NavegacionResponsable:
                    sb.Append("Desde esta ventana puede consultar las hojas de gastos de los empleados de su departamento.");
                    sb.Append(" La opción 'Ver hoja' le permite ver la hoja seleccionada y aprobarla o rechazarla. La opción 'Nueva hoja' le permite crear una hoja de gastos propia.");
                    break;
                default:
                    break;
            }
            sb.Append(" Si desea salir de la aplicación, puede seleccionar la opción 'Salir'.");
            MessageBox.Show(sb.ToString(), "Ayuda", MessageBoxButtons.OK, MessageBoxIcon.Question);
        }

        #endregion

        #region Gestion de eventos

        /// <summary>
        /// Each handler only names its action. The state check, the error message and the control
        /// refresh all happen in RealizarAccion.
        /// </summary>
        private void btnNuevoDepartamento_Click(object sender, EventArgs e)
        {
            RealizarAccion(Acciones.NuevoDepartamento);
        }

        private void btnDetalleDepartamento_Click(object sender, EventArgs e)
        {
            RealizarAccion(Acciones.DetalleDepartamento);
        }

        private void btnEmpleadosRoles_Click(object sender, EventArgs e)
        {
            RealizarAccion(Acciones.EmpleadosRoles);
        }

        private void btnTiposGastos_Click(object sender, EventArgs e)
        {
            RealizarAccion(Acciones.TiposGastos);
        }

        private void btnNuevaHoja_Click(object sender, EventArgs e)
        {
            RealizarAccion(Acciones.NuevaHoja);
        }

        private void btnVerHoja_Click(object sender, EventArgs e)
        {
            RealizarAccion(Acciones.VerHoja);
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            RealizarAccion(Acciones.Salir);
        }

        /// <summary>
        /// Help is accepted in every state, so this handler always shows a message.
        /// </summary>
        private void btnAyuda_Click(object sender, EventArgs e)
        {
            RealizarAccion(Acciones.Ayuda);
        }

        #endregion
    }
}
