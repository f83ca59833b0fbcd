using Negocio.FachadaNegocio;
using Negocio.Modulos;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GGP.Gestion
{
    public partial class DetalleHojaGastos : Form
    {
        /// <summary>
        /// Posibles acciones en la ventana.
        /// </summary>
        private enum Acciones { CargarFormulario, NuevoDetalle, EliminarDetalle, MostrarDetalle, GuardarHoja, CambiarEstadoHoja, Atras, Ayuda };
        /// <summary>
        /// Posibles estados de la ventana.
        /// </summary>
        private enum Estados { Creacion, NavegacionEmpleado, NavegacionResponsable, NavegacionResponsableHojaGestionada };
        /// <summary>
        /// Estado actual en el que se está.
        /// </summary>
        private Estados _estado;
        /// <summary>
        /// Null means a new claim. The load passes it on as 0 and relies on no claim being found
        /// for that value. A save that stores the new claim sets it, so saving again after a
        /// failed line completes that claim instead of creating another.
        /// </summary>
        private int? _idHojaGastos;

        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        /// <param name="idHojaGastos">Identificador hoja de gastos.</param>
        public DetalleHojaGastos(int? idHojaGastos)
        {
            InitializeComponent();
            
            SesionUsuario sesion = SesionUsuario.Instanciar();
            // A manager opening the window without an id also gets Creacion, so managers can
            // create claims of their own. For both roles, the id alone selects creation versus
            // viewing. Any other role is refused, and the form closes on Load: Close before the
            // window exists would dispose it under the caller's ShowDialog.
            switch (sesion.Rol)
            {
                case TipoRolUsuario.Administrador:
                default:
                    MessageBox.Show("No tiene permisos para acceder a este mantenimiento.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Load += (sender, e) => this.Close();
                    return;
                case TipoRolUsuario.Empleado:
                    if (idHojaGastos != null)
                    {
                        this._estado = Estados.NavegacionEmpleado;
                    }
                    else
                    {
                        this._estado = Estados.Creacion;
                    }
                    break;
                case TipoRolUsuario.Responsable:
                    if (idHojaGastos != null)
                    {
                        this._estado = Estados.NavegacionResponsable;
                    }
                    else
                    {
                        this._estado = Estados.Creacion;
                    }
                    break;
            }

            // This must be set before the load below, because RealizarCargarFormulario and
            // RealizarCambiarEstadoHoja read it.
            this._idHojaGastos = idHojaGastos;

            // The first load goes through RealizarAccion so that the buttons get their visibility
            // for the initial state.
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
                // The outer switch is on state and the inner one on action, and an action without
                // a case for the current state is ignored silently. This backs up the hidden
                // buttons. For example, a viewing employee's NuevoDetalle does nothing even if
                // triggered.
                switch (_estado)
                {
                    case Estados.Creacion:
                        switch (accion)
                        {
                            case Acciones.CargarFormulario:
                                RealizarCargarFormulario();
                                break;
                            case Acciones.NuevoDetalle:
                                RealizarNuevoDetalle();
                                break;
                            case Acciones.EliminarDetalle:
                                RealizarEliminarDetalle();
                                break;
                            case Acciones.MostrarDetalle:
                                RealizarMostrarDetalle();
                                break;
                            case Acciones.GuardarHoja:
                                RealizarGuardarHoja();
                                break;
                            case Acciones.Atras:
                                RealizarAtras();
                                break;
                            case Acciones.Ayuda:
                                RealizarAyuda();
                                break;
                        }
                        break;
                    case Estados.NavegacionEmpleado:
                        switch (accion)
                        {
                            // These are listed only to make the refusal explicit. Leaving them out
                            // would have the same effect.
                            case Acciones.GuardarHoja:
                            case Acciones.CambiarEstadoHoja:
                                break;
                            case Acciones.CargarFormulario:
                                RealizarCargarFormulario();
                                break;
                            case Acciones.MostrarDetalle:
                                RealizarMostrarDetalle();
                                break;
                            case Acciones.Atras:
                                RealizarAtras();
                                break;
                            case Acciones.Ayuda:
                                RealizarAyuda();
                                break;
                        }
                        break;
                    case Estados.NavegacionResponsable:
                        switch (accion)
                        {
                            case Acciones.CargarFormulario:
                                RealizarCargarFormulario();
                                break;
                            case Acciones.MostrarDetalle:
                                RealizarMostrarDetalle();
                                break;
                            case Acciones.CambiarEstadoHoja:
                                RealizarCambiarEstadoHoja();
                                break;
                            case Acciones.Atras:
                                RealizarAtras();
                                break;
                            case Acciones.Ayuda:
                                RealizarAyuda();
                                break;
                        }
                        break;
                    case Estados.NavegacionResponsableHojaGestionada:
                        switch (accion)
                        {
                            case Acciones.GuardarHoja:
                            case Acciones.CambiarEstadoHoja:
                                break;
                            case Acciones.CargarFormulario:
                                RealizarCargarFormulario();
                                break;
                            case Acciones.MostrarDetalle:
                                RealizarMostrarDetalle();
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

                // This runs after every dispatched action, so button visibility follows any state
                // change the action made, such as the switch to the read-only manager state. If
                // the action throws, the catch skips this and the buttons keep their previous
                // visibility.
                this.HabilitarControles();
            }
            catch (Exception ex)
            {
                // Any failure from an action, including one from the business layer, is shown as a
                // message and the window stays open. Work done before the failure is not undone
                // here.
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Habilita o deshabilita los controles en función del estado actual.
        /// </summary>
        private void HabilitarControles()
        {
            // btnGuardar and btnAceptarRechazar sit at the same position on the form, so every
            // state shows at most one of them. btnVerDetalle and btnAtras are never touched here
            // and stay visible in every state.
            switch (this._estado)
            {
                case Estados.Creacion:
                    this.btnNuevoDetalle.Visible = true;
                    this.btnEliminarDetalle.Visible = true;
                    this.btnGuardar.Visible = true;
                    this.btnAceptarRechazar.Visible = false;
                    break;
                case Estados.NavegacionEmpleado:
                    this.btnNuevoDetalle.Visible = false;
                    this.btnEliminarDetalle.Visible = false;
                    this.btnGuardar.Visible = false;
                    this.btnAceptarRechazar.Visible = false;
                    break;
                case Estados.NavegacionResponsable:
                    this.btnNuevoDetalle.Visible = false;
                    this.btnEliminarDetalle.Visible = false;
                    this.btnGuardar.Visible = false;
                    this.btnAceptarRechazar.Visible = true;
                    break;
                case Estados.NavegacionResponsableHojaGestionada:
                    this.btnNuevoDetalle.Visible = false;
                    this.btnEliminarDetalle.Visible = false;
                    this.btnGuardar.Visible = false;
                    this.btnAceptarRechazar.Visible = false;
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Carga el formulario en mostrar detalles.
        /// </summary>
        private void RealizarCargarFormulario()
        {
            // GetValueOrDefault turns a null id into 0, and a null result sends the window into
            // the creation branch.
            HojaGastos hojaGastos = GestionHojasGastos.ObtenerHojaGastos(_idHojaGastos.GetValueOrDefault());

            if (hojaGastos != null)     //Muestra información sobre los gastos
            {
                Usuario empleado = GestionUsuarios.ObtenerUsuario(hojaGastos.IdUsuario);
                // IdResponsable stays null until the claim is handled, so the lookup then uses 0
                // and responsable may be null. In that case the responsible field is left empty.
                Usuario responsable = GestionUsuarios.ObtenerUsuario(hojaGastos.IdResponsable.GetValueOrDefault());
                ICollection<Negocio.Modulos.DetalleHojaGastos> listaDetalles = GestionDetallesHojaGastos.ObtenerDetallesHojaGastos(_idHojaGastos.GetValueOrDefault());

                txtEmpleado.Text = empleado.Nombre + " " + empleado.Apellidos;
                if (responsable != null)
                {
                    txtResponsable.Text = responsable.Nombre + " " + responsable.Apellidos;
                }
                txtEstado.Text = hojaGastos.Estado.ToString();
                this.detalleHojaGastosBindingSource.DataSource = listaDetalles;

                // A manager's view turns read-only once the claim is no longer pending. This runs
                // on every load, including the reload after approving or rejecting, and nothing
                // moves the state back.
                if (this._estado == Estados.NavegacionResponsable && hojaGastos.Estado != EstadoHojaGastos.Pendiente)
                    this._estado = Estados.NavegacionResponsableHojaGestionada;
            }
            else        //Como no se obtiene una hoja de gastos se muestra información para la creación de hojas.
            {
                // This must stay a Collection of lines. RealizarNuevoDetalle and
                // RealizarGuardarHoja cast the data source back to that type, and they run only in
                // Creacion, where the id is null and this branch is the one that sets it.
                this.detalleHojaGastosBindingSource.DataSource = new Collection<Negocio.Modulos.DetalleHojaGastos>();
                SesionUsuario usuario = SesionUsuario.Instanciar();
                Usuario empleado = GestionUsuarios.ObtenerUsuario(usuario.IdUsuario);

                txtEmpleado.Text = empleado.NombreApellidos;
            }
        }

        /// <summary>
        /// Crear un nuevo detalle gasto.
        /// </summary>
        private void RealizarNuevoDetalle()
        {
            // Null opens the dialog for a new line. A null DetalleHoja afterwards is taken as
            // cancelled, and nothing is added.
            frmDetalleGasto detalleGasto = new frmDetalleGasto(null);
            detalleGasto.ShowDialog();
            if (detalleGasto.DetalleHoja != null)
            {
                Collection<Negocio.Modulos.DetalleHojaGastos> listaDetalles = (Collection<Negocio.Modulos.DetalleHojaGastos>)this.detalleHojaGastosBindingSource.DataSource;
                listaDetalles.Add(detalleGasto.DetalleHoja);

                // A plain Collection raises no change notifications, so without this reset the
                // grid would not show the added line. Passing false refreshes only the items and
                // leaves the column layout as it is.
                this.detalleHojaGastosBindingSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// Eliminar un detalle gasto.
        /// </summary>
        private void RealizarEliminarDetalle()
        {
            // MultiSelect is off, so the count is 0 or 1, and the message covers the no-selection
            // case.
            if (grdDetalles.SelectedRows.Count == 1)
            {
                // The line is removed through the binding source, so it leaves the underlying
                // collection and the grid follows. The save loop then no longer sees it.
                this.detalleHojaGastosBindingSource.Remove(grdDetalles.SelectedRows[0].DataBoundItem);
            }
            else
            {
                MessageBox.Show("Debe seleccionar un detalle para poder eliminarlo.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        
        /// <summary>
        /// Mostrar un detalle gasto.
        /// </summary>
        private void RealizarMostrarDetalle()
        {
            if (grdDetalles.SelectedRows.Count == 1)
            {
                frmDetalleGasto detalleGasto = new frmDetalleGasto((Negocio.Modulos.DetalleHojaGastos)this.grdDetalles.SelectedRows[0].DataBoundItem);
                detalleGasto.ShowDialog();
            }
            else
            {
                MessageBox.Show("Debe seleccionar un detalle para poder verlo.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Guarda la hoja de gastos.
        /// </summary>
        private void RealizarGuardarHoja()
        {
            // The grid row count stands for the number of lines in the collection. At least one
            // line is required to save.
            if (this.grdDetalles.Rows.Count > 0)
            {
                SesionUsuario usuario = SesionUsuario.Instanciar();

                // The claim starts as pending, with no responsible and no handling date, and it
                // gets its id from the database.
                HojaGastos hojaGastos = new HojaGastos(
                    null,                        //La clave es autoincremental.
                    usuario.IdUsuario,
                    EstadoHojaGastos.Pendiente,
                    null,                        //Por defecto el gestionado por (que es el responsable) se asigna cuando este rechaza o acepta.
                    DateTime.Now,
                    "",
                    null                        //No se ha gestionado todavía.
                    );
                if (this._idHojaGastos == null)
                    GestionHojasGastos.CrearHojaGastos(hojaGastos);

                // The new claim's id is taken by reading back this user's latest claim. So this
                // must run after CrearHojaGastos and before any line is created, and it assumes no
                // other claim for the same user is created in between.
                hojaGastos = GestionHojasGastos.ObtenerUltimaHojaGastos(usuario.IdUsuario);
                this._idHojaGastos = hojaGastos.IdHojaGastos;

                foreach (Negocio.Modulos.DetalleHojaGastos detalle in ((Collection<Negocio.Modulos.DetalleHojaGastos>)this.detalleHojaGastosBindingSource.DataSource).ToList())
                {
                    // Each line is copied with a null id and the new claim's id, because lines
                    // built in the dialog belong to no claim yet.
                    Negocio.Modulos.DetalleHojaGastos detalleHoja = new Negocio.Modulos.DetalleHojaGastos(
                        null,                                               //La clave es autoincremental.
                        hojaGastos.IdHojaGastos.GetValueOrDefault(),
                        detalle.IdTipoGasto,
                        detalle.Descripcion,
                        detalle.Observaciones,
                        detalle.FechaInicio,
                        detalle.FechaFin,
                        detalle.Importe,
                        detalle.ImporteCalculado,
                        detalle.ImagenAdjunta
                        );
                    GestionDetallesHojaGastos.CrearDetalleHojaGastos(detalleHoja);
                    // A stored line leaves the list, so after a failure only the lines still shown
                    // are saved again.
                    this.detalleHojaGastosBindingSource.Remove(detalle);
                }

                // The window closes after saving, so the same lines can never be saved as a second
                // claim from here.
                MessageBox.Show("Se ha creado correctamente la hoja de gastos.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);

                //Salimos de la ventana.
                this.Close();
            }
            else
            {
                MessageBox.Show("Debe introducir algún detalle para poder guardar una hoja de gastos.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Cambiar estado hoja.
        /// </summary>
        private void RealizarCambiarEstadoHoja()
        {
            if (_idHojaGastos != null)
            {
                // The cast holds because of the null check above. After the dialog, the reload
                // refreshes the state text and may switch to the read-only state, which then hides
                // this button.
                frmAprobarRechazarHoja frmAprobarRechazarHoja = new frmAprobarRechazarHoja((int)this._idHojaGastos);
                frmAprobarRechazarHoja.ShowDialog();
                this.RealizarCargarFormulario();
            }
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
            // The text follows the state at the time of the request, so after a manager handles a
            // claim the help no longer mentions approving.
            switch (this._estado)
            {
                case Estados.Creacion:
                    StringBuilder mensajeCreacion = new StringBuilder();
                    mensajeCreacion.Append("Desde esta ventana puede crear una nueva hoja de gastos con sus diferentes detalles de gasto.");
                    mensajeCreacion.Append(" Para crear, eliminar, o ver detalles de gastos utilice las botones 'Nuevo detalle', 'Eliminar detalle', 'Ver detalle'.");
                    mensajeCreacion.Append(" Una vez creados todos los detalles necesarios puede guardar la hoja de gastos seleccionando la opción 'Guardar' o salir sin guardar los cambios seleccionando la opción 'Atrás'.");
                    mensajeCreacion.Append(" Una vez guardada una hoja de gastos ya no podrá ser modificada.");
                    MessageBox.Show(mensajeCreacion.ToString(), "Ayuda", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    break;
                case Estados.NavegacionEmpleado:
                    StringBuilder mensajeNEmpleado = new StringBuilder();
                    mensajeNEmpleado.Append("Desde esta ventana puede ver una hoja de gastos creada anteriormente, al igual que revisar cada uno de los detalles de gasto.");
                    mensajeNEmpleado.Append(" Para ver un detalle de gasto seleccione la opción 'Ver detalle'. Para salir seleccione la opción 'Atrás'.");
                    MessageBox.Show(mensajeNEmpleado.ToString(), "Ayuda", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    break;
                case Estados.NavegacionResponsable:
                    StringBuilder mensajeNResponsable = new StringBuilder();
                    mensajeNResponsable.Append("Desde esta ventana puede ver una hoja de gastos creada por cualquier empleado de su departamento, al igual que revisar cada uno de los detalles de gasto.");
                    mensajeNResponsable.Append(" Para ver un detalle de gasto seleccione la opción 'Ver detalle'. También puede aprobar o rechazar la hoja seleccionando la opción 'Aprobar/Rechazar'. Para salir seleccione la opción 'Atrás'.");
                    MessageBox.Show(mensajeNResponsable.ToString(), "Ayuda", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    break;
                case Estados.NavegacionResponsableHojaGestionada:
                    StringBuilder mensajeNRHojaGestionada = new StringBuilder();
                    mensajeNRHojaGestionada.Append("Desde esta ventana puede ver una hoja de gastos creada por cualquier empleado de su departamento, al igual que revisar cada uno de los detalles de gasto.");
                    mensajeNRHojaGestionada.Append(" Para ver un detalle de gasto seleccione la opción 'Ver detalle'. Para salir seleccione la opción 'Atrás'.");
                    MessageBox.Show(mensajeNRHojaGestionada.ToString(), "Ayuda", MessageBoxButtons.OK, MessageBoxIcon.Question);
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Evento generado cuando se pulsa el botón eliminarDetalleGasto.
        /// </summary>
        /// <param name="sender">Objeto que provoca el evento.</param>
        /// <param name="e">Lleva información del evento.</param>
        private void btnEliminarDetalle_Click(object sender, EventArgs e)
        {
            RealizarAccion(Acciones.EliminarDetalle);
        }

        /// <summary>
        /// Evento generado cuando se pulsa el botón nuevoDetalleGasto.
        /// </summary>
        /// <param name="sender">Objeto que provoca el evento.</param>
        /// <param name="e">Lleva información del evento.</param>
        private void btnNuevoDetalle_Click(object sender, EventArgs e)
        {
            RealizarAccion(Acciones.NuevoDetalle);
        }

        /// <summary>
        /// Evento generado cuando se pulsa el botón verDetalleGasto.
        /// </summary>
        /// <param name="sender">Objeto que provoca el evento.</param>
        /// <param name="e">Lleva información del evento.</param>
        private void btnVerDetalle_Click(object sender, EventArgs e)
        {
            RealizarAccion(Acciones.MostrarDetalle);
        }

        /// <summary>
        /// Evento generado cuando se pulsa el botón guardar.
        /// </summary>
        /// <param name="sender">Objeto que provoca el evento.</param>
        /// <param name="e">Lleva información del evento.</param>
        private void btnGuardar_Click(object sender, System.EventArgs e)
        {
            RealizarAccion(Acciones.GuardarHoja);
        }

        /// <summary>
        /// Evento generado cuando se pulsa el botón aceptar/rechazar.
        /// </summary>
        /// <param name="sender">Objeto que provoca el evento.</param>
        /// <param name="e">Lleva información del evento.</param>
        private void btnAceptarRechazar_Click(object sender, System.EventArgs e)
        {
            RealizarAccion(Acciones.CambiarEstadoHoja);
        }

        /// <summary>
        /// Evento generado cuando se pulsa el botón atras.
        /// </summary>
        /// <param name="sender">Objeto que provoca el evento.</param>
        /// <param name="e">Lleva información del evento.</param>
        private void btnAtras_Click(object sender, System.EventArgs e)
        {
            RealizarAccion(Acciones.Atras);
        }

        /// <summary>
        /// Evento generado cuando se pulsa el botón ayuda.
        /// </summary>
        /// <param name="sender">Objeto que provoca el evento.</param>
        /// <param name="e">Lleva información del evento.</param>
        private void btnAyuda_Click(object sender, EventArgs e)
        {
            RealizarAccion(Acciones.Ayuda);
        }
    }
}
