/*
 * Shows one reservation held in _obj and lets the user edit its stays, extras, payments, dates,
 * state, client and notes through buttons and context menus. Each edit goes through a controller
 * (_ctrl, ctrlCajas and others), its result is passed to MetodoDeActualizacion.Actualizar, the
 * affected grid is rebound through an ActualizarGrilla overload, and the totals are redrawn by
 * MostrarResultados. Changes that move or recolour occupations are also pushed to the shared
 * ctrlPanelContenedorOcupaciones.Activa() panel. The Shown handler loads payments and sales, binds
 * all three grids and only then subscribes Activated, so each later activation rebuilds the whole
 * view from _obj. Open windows are registered in ctrlFormsReservas so that AbrirFormulario reuses
 * them, and FormClosing unregisters them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using CONTROLADORA;
using CLASES;
using CONTROLES;
using REPORTES;

namespace BookerPlus
{
    /// <summary>
    /// Every handler works on the single reservation passed to the constructor. The three grids are
    /// told apart by their Tag values ("0" stays, "1" extras, "2" payments), which the designer
    /// code sets.
    /// </summary>
    public class frm_reserva : Form
    {
        #region Variables propias de la clase
        
        private ctrlProcesosReserva _ctrlProcesos = new ctrlProcesosReserva();
        /// <summary>
        /// Reservation controller used by nearly every handler to load, change and delete parts of
        /// _obj. Its results go straight to MetodoDeActualizacion.Actualizar.
        /// </summary>
        private ctrlReservas _ctrl = new ctrlReservas();
        /// <summary>
        /// Supplies the list of states offered when the state label's menu item is chosen in
        /// tsm_modReserva_Click.
        /// </summary>
        private ctrlEstados _estados = new ctrlEstados();
        /// <summary>
        /// Set once by the constructor and never replaced. No member checks it for null, so a null
        /// reservation makes the first ActualizarDatos throw. From Activated, that exception is
        /// caught and shown as a message.
        /// </summary>
        private cReserva _obj = null;

        /// <summary>
        /// Rebuilds every label, picker and grid from _obj. It runs from Shown, on every Activated
        /// event, and after edits whose effect reaches several labels. It reads only what _obj
        /// already holds and does not reload from the controller, except for the unit and expiry
        /// texts.
        /// </summary>
        public void ActualizarDatos()
        {
            this.Text = "Reserva Nro: " + _obj.Nro;

            //Muestro los pagos
            ActualizarGrilla(_obj.Pagos());
            // The compile-time list type picks the overload. Adicionales goes to the extras grid
            // through the List<cEstadia> version, and EstadiasComplejas goes to the stays grid.
            ActualizarGrilla(_obj.Adicionales());
            ActualizarGrilla(_obj.EstadiasComplejas());

            //configuro la situación de la reserva
            ConfiguracionDeEstado();

            //Muestro fechas
            dtp_desde.Value = _obj.Desde;
            // Setting the pickers saves nothing. The dates are written back only by
            // btn_guardarFechas_Click, which reads these same pickers.
            dtp_hasta.Value = _obj.Hasta;

            //Actualizo Labels
            lbl_estado.Text = _obj.Estado.Nombre;
            // This colour, and the Nombre text two lines up, are overwritten moments later by
            // MostrarResultados, which sets the text from Estado.ToString() and repaints through
            // PintarLabelEstado.
            lbl_estado.BackColor = _obj.Estado.Color;
            if (_obj.Desayuno())
                lbl_desayuno.Text = "Desayuno incluido";
            else
                lbl_desayuno.Text = "Desayuno no incluido";
            lbl_comentario.Text = "Comentarios al pax: " + this.Reserva.Comentarios;

            // Collects a note for every stay that has a crib. For example, two stays where only
            // the one at place "A" has a crib give " A con cuna.", which is appended after the
            // internal observations.
            string cunaAux = "";
            foreach (var oE in _obj.EstadiasComplejas())
                if (oE.Cuna())
                    cunaAux += " " + oE.Lugar.Nombre + " con cuna.";
            lbl_observacion.Text = "Observaciones int: " + this.Reserva.Observaciones + cunaAux;            
            
            // The unit and expiry texts come fully formatted from the controller and are shown as
            // they are.
            lbl_unidad.Text = _ctrl.UnidadDesignada(_obj);
            lbl_vencimiento.Text = _ctrl.Vencimiento(_obj);

            //Agrego persona
            lbl_cliente.Text = "Reserva Nro : " + _obj.Nro + " - Cliente : " + _obj.Cliente;
            
            // The label reads from _obj.Usuario, so it shows whichever user the reservation object
            // carries. It is not necessarily the logged-in user.
            lbl_ultimaModificacion.Text = "Ultima modificación: " + _obj.Usuario.Nombre;
            lbl_fechaCreada.Text = "Creada el: " + _obj.Creada.ToShortDateString();

            //Muestro resultados
            MostrarResultados();
        }

        /// <summary>
        /// Enables each control from the logged-in user's permissions. It is called only from the
        /// open branch of ConfiguracionDeEstado, so on a closed reservation these values are set by
        /// that branch instead. Disabling cms_pagos as a whole overrides the per-item enabling done
        /// just before the call.
        /// </summary>
        private void Permisos()
        {
            this.btn_cerrarReserva.Enabled = cConfiguracion.UsuarioLogueado.Permiso.Reservas();
            this.btn_ventas.Enabled = cConfiguracion.UsuarioLogueado.Permiso.Ventas();
            this.btn_guardarFechas.Enabled = cConfiguracion.UsuarioLogueado.Permiso.Ocupaciones();
            cms_opciones.Enabled = cConfiguracion.UsuarioLogueado.Permiso.Ocupaciones();
            cms_modReserva.Enabled = cConfiguracion.UsuarioLogueado.Permiso.Ocupaciones();
            cms_pagos.Enabled = cConfiguracion.UsuarioLogueado.Permiso.Operaciones();
        }

        /// <summary>
        /// Switches the form between its closed and open layouts. Both loops cast every cms_pagos
        /// item to ToolStripMenuItem, so adding a separator or any other item type to that menu
        /// would make this throw.
        /// </summary>
        private void ConfiguracionDeEstado()
        {
            if (_obj.Cerrada())
            {
                // On a closed reservation only a user with the verifier permission sees the
                // button, whose text changes to reopen it. This can show the button again after
                // Shown hid it for a stay that ends after today.
                this.btn_cerrarReserva.Visible = cConfiguracion.UsuarioLogueado.Permiso.Verificador();
                this.btn_cerrarReserva.Text = "Abrir reserva";
                lbl_cerradaAbierta.Text = "Reserva cerrada";
                lbl_cerradaAbierta.BackColor = cConfiguracion.UsuarioLogueado.oInterfaz().BtnNormal().COLOR;
                // Inside this branch Cerrada() is true, so these assignments always disable the
                // stay menu, the label menu, the dates button and the sales button.
                cms_opciones.Enabled = !_obj.Cerrada();
                cms_modReserva.Enabled = !_obj.Cerrada();
                foreach (ToolStripMenuItem tsm in cms_pagos.Items)
                    tsm.Enabled = false;
                // Runs after the loop that disabled every payment item, so verification stays the
                // only payment action on a closed reservation.
                this.tsm_verificar.Enabled = true;
                this.btn_guardarFechas.Enabled = !_obj.Cerrada();
                this.btn_ventas.Enabled = !_obj.Cerrada();
            }
            else
            {
                // Items are re-enabled before Permisos runs, so the permission check has the last
                // word on the payment menu.
                foreach (ToolStripMenuItem tsm in cms_pagos.Items)
                    tsm.Enabled = true;
                this.btn_cerrarReserva.Text = "Cerrar reserva";
                lbl_cerradaAbierta.Text = "Reserva abierta";
                lbl_cerradaAbierta.BackColor = Color.Transparent;
                Permisos();
            }
        }

        #endregion

        #region Constructor y metodos propios de la ventana
        /// <summary>
        /// Only stores the reservation. Data loading and grid binding wait for the Shown event.
        /// </summary>
        public frm_reserva(cReserva obj)
        {
            _obj = obj;
            InitializeComponent();
        }

        /// <summary>
        /// Este metodo se encarga de verificar la existencia de formulario, si existe, 
        /// Lo pone en normal y lo enfoca.
        /// Si no existe lo agrega y muestra el formulario al lado de la misma ventana principal
        /// </summary>
        /// <param name="obj">Recibe la reserva</param>
        public static void AbrirFormulario(cReserva obj)
        {
            MetodoDeActualizacion.Actualizar(null);
            ctrlFormsReservas forms = ctrlFormsReservas.Activa();
            // The lookup is by reservation. When a window is already registered for it, that
            // window is restored and focused and no second one is created.
            Form frmExiste = forms.BuscarForm(obj);

            if (frmExiste == null)
            {
                frm_reserva frmReserva = new frm_reserva(obj);
                // The reservation is kept in Tag as well, alongside the private field.
                frmReserva.Tag = obj;

                frmReserva.Show();
                // Registered after Show; frm_reserva_FormClosing removes it again, so the registry
                // holds only windows that are still open.
                forms.AgregarForm(frmReserva);
                frmReserva.Focus();
            }
            else
            {

                // Brings a minimized window back to normal size before giving it focus.
                frmExiste.WindowState = FormWindowState.Normal;
                frmExiste.Focus();
            }
        }

        /// <summary>
        /// Read-only access to the same object as _obj. Handlers use either name for it.
        /// </summary>
        public cReserva Reserva
        {
            get
            {
                return _obj;
            }
        }

        /// <summary>
        /// Actualiza la grilla de estadias complejas
        /// </summary>
        /// <param name="lista"></param>
        private void ActualizarGrilla(List<cEstadiaCompleja> lista)
        {
            // The binding source lets go of the old list before the new one is bound: otherwise
            // Mono keeps the old row position, which a shorter list no longer has.
            bs_estadiasComplejas.ResetBindings(true);
            bs_estadiasComplejas.DataSource = null;
            bs_estadiasComplejas.DataSource = lista;
            dgrid_estadias.DataSource = bs_estadiasComplejas;
        }

        /// <summary>
        /// Same release-then-bind sequence as the other two overloads, applied to the extras grid
        /// and its own binding source.
        /// </summary>
        private void ActualizarGrilla(List<cEstadia> lista)
        {
            bs_adicionales.ResetBindings(true);
            bs_adicionales.DataSource = null;
            bs_adicionales.DataSource = lista;
            dgrid_adicionales.DataSource = bs_adicionales;
        }

        /// <summary>
        /// Metodo creado para poner la fila de color si la operacion esta verificada
        /// </summary>
        /// <param name="obj">Operacion a verificar</param>
        /// <param name="DR">Fila de la grilla</param>
        private void PintarFilaVerificada(cPago obj, DataGridViewRow DR)
        {
            if (obj.Vista)
            {
                foreach (DataGridViewCell cell in DR.Cells)
                    cell.Style.BackColor = cConfiguracion.UsuarioLogueado.oInterfaz().Fondo().COLOR;
            }
            else
            {
                foreach (DataGridViewCell cell in DR.Cells)
                    cell.Style.BackColor = cConfiguracion.UsuarioLogueado.oInterfaz().Grilla().COLOR;
            }

            // Matches the payment's subconcept against the configured on-account subconcept. Only
            // that single cell changes, so such a row shows one highlighted cell on top of its
            // verified or unverified colour.
            if (obj.Subconcepto == cConfiguracion.SubconceptoACuenta)
                DR.Cells[0].Style.BackColor = cConfiguracion.UsuarioLogueado.oInterfaz().BtnHover().COLOR;            
        }

        /// <summary>
        /// Actualiza la grilla de pagos.
        /// </summary>
        /// <param name="lista"></param>
        private void ActualizarGrilla(List<cPago> lista)
        {
            bs_pagos.ResetBindings(true);
            // Sin soltar la lista, Mono conserva la posición de la fila anterior aunque ya no exista.
            bs_pagos.DataSource = null;
            bs_pagos.DataSource = lista;
            dgrid_pagos.DataSource = bs_pagos;
            // Leaves no row selected after a rebind. cms_pagos_Opening then finds SelectedRows
            // empty and treats the menu as opened with no payment until the user right-clicks a
            // row.
            dgrid_pagos.ClearSelection();
            //Pinta seña si es pendiente, y la fila de la row si es vista
            foreach (DataGridViewRow DR in dgrid_pagos.Rows)
            {
                // Every bound item must be a cPago, since the cast is unconditional. A different
                // element type throws here.
                cPago obj = (cPago)DR.DataBoundItem;
                PintarFilaVerificada(obj, DR);
            }
            //Quita la columna de saldo
            dgrid_pagos.Columns["Saldo"].Visible = false;
        }

        #endregion

        #region Eventos del sistema

        /// <summary>
        /// Runs once, when the form is first shown. Payments and sales are loaded into _obj before
        /// any grid reads them.
        /// </summary>
        private void frm_reserva_Shown(object sender, EventArgs e)
        {
            _ctrl.CargarPagos(_obj);
            _ctrl.CargarVentas(_obj);
            PintarLabelEstado();
            // The size the form opens with becomes its minimum, so the user can enlarge the window
            // but not shrink it below the designed layout.
            this.MinimumSize = this.Size;
            ActualizarGrilla(_obj.EstadiasComplejas());
            ActualizarGrilla(_obj.Adicionales());
            ActualizarGrilla(_obj.Pagos());
            // A reservation whose end date is after today starts with the close button hidden.
            // Only the closed branch of ConfiguracionDeEstado sets its visibility again.
            if (this.Reserva.Hasta > DateTime.Today)
                btn_cerrarReserva.Visible = false;
            ConfiguracionDeEstado();
            // Subscribed here rather than in the designer code, so the full refresh on activation
            // starts only after this first load has finished.
            this.Activated += frm_reserva_Activated;
            ActualizarDatos();

            // The activity button appears only for a reservation that was never modified after
            // creation and whose state is a cancelled one.
            if (_obj.Modificada == _obj.Creada && _obj.Estado.Cancelada)
            {
                btn_actividad.Visible = true;
            }
        }

        private void ConfigurarCMSOpciones()
        {
            ctrlTiposLugares ctrlTLug = new ctrlTiposLugares();
            foreach (var obj in ctrlTLug.DevolverLista())
            {
                ToolStripMenuItem tsm = new ToolStripMenuItem(obj.Descripcion);
                tsm.Click += new EventHandler(cmsAdicionales_Click);
                tsm.Tag = obj;
                cmsNueva.DropDownItems.Add(tsm);

            }
        }

        private void btn_cambiarEstado_Click(object sender, EventArgs e)
        {
            ctrlEstados ctrlEstados = new ctrlEstados();
            frm_seleccion frmSelector = new frm_seleccion(_obj.Estado.Siguientes());
            frmSelector.ShowDialog();
            MetodoDeActualizacion.Actualizar(null);
            if (frmSelector.ObjetoSeleccionado != null)
            {
                _ctrl.ModificarEstado(_obj, (cEstado)frmSelector.ObjetoSeleccionado);
            }
            ActualizarDatos();
        }

        /// <summary>
        /// Picks a readable text colour from the brightness of the state colour, using the integer
        /// average of R, G and B. For example, (200, 50, 50) averages 100, which is below 140, so
        /// the text turns WhiteSmoke. (200, 200, 100) averages 166, so the text stays Black.
        /// </summary>
        private void PintarLabelEstado()
        {
            lbl_estado.BackColor = _obj.Estado.Color;
            if (((_obj.Estado.Color.R + _obj.Estado.Color.G + _obj.Estado.Color.B) / 3) < 140)
            {
                lbl_estado.ForeColor = Color.WhiteSmoke;
            }
            else
                lbl_estado.ForeColor = Color.Black;
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Activated fires whenever the window regains focus, including after the modal dialogs
        /// opened from this form close, so most edits reach the labels and grids through this
        /// refresh. Any exception is reported in a message dialog instead of escaping the event.
        /// </summary>
        private void frm_reserva_Activated(object sender, EventArgs e)
        {
            try
            {
                ActualizarDatos();
                ConfiguracionDeEstado();
            }
            catch (Exception ex)
            {
                frm_confirmacion msg = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                msg.ShowDialog();
            }
        }

        /// <summary>
        /// Writes the five totals and the state text. Payments and the remaining balance are
        /// rounded to two decimals, so 1234.5678 shows as 1234.57. Math.Round with no mode rounds
        /// exact midpoints to the even digit. The text follows the current culture's number format.
        /// </summary>
        private void MostrarResultados()
        {
            lbl_totAdicionales.Text = _obj.TotalItemsAdicionales().ToString();
            lbl_totVentas.Text = _obj.TotalVentas().ToString();
            lbl_totOperaciones.Text = Math.Round(_obj.TotalPagos(), 2).ToString();
            lbl_totalRestante.Text = Math.Round(_obj.TotalRestante(), 2).ToString();
            lbl_totalEstadias.Text = _obj.TotalEstadiasComplejas().ToString();
            lbl_estado.Text = _obj.Estado.ToString();
            //Actualizo el color del estado
            PintarLabelEstado();
        }

        /// <summary>
        /// Wired to both the stays grid and the extras grid. A right-click on a data row leaves
        /// only that row selected and shows the modify and delete items. Clicks on headers, where
        /// RowIndex is -1, change nothing.
        /// </summary>
        private void dgrid_estadias_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgrid = (DataGridView)sender;
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (e.RowIndex > -1)
                {
                    foreach (DataGridViewRow DR in dgrid.SelectedRows)
                        DR.Selected = false;
                    dgrid.Rows[e.RowIndex].Selected = true;
                    dgrid.Rows[e.RowIndex].Cells[0].Selected = true;
                    this.cmsEliminar.Visible = true;
                    this.cmsModificar.Visible = true;
                }
            }
        }

        /// <summary>
        /// Wired to both the stays grid and the extras grid, and opens the shared cms_opciones menu
        /// at the cursor for any right-click.
        /// </summary>
        private void dgrid_adicionales_MouseClick(object sender, MouseEventArgs e)
        {
            DataGridView dgrid = (DataGridView)sender;
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Only off a row: over a row dgrid_estadias_CellMouseClick shows them, before or after this.
                if (dgrid.HitTest(e.X, e.Y).RowIndex < 0)
                {
                    this.cmsEliminar.Visible = false;
                    this.cmsModificar.Visible = false;
                }
                // Giving the grid focus here matters: cms_opciones_Opening records ActiveControl
                // as the grid the menu works on, and later handlers read that record.
                dgrid.Select();
                cms_opciones.Show(Control.MousePosition);
            }
        }

        /// <summary>
        /// Works out which grid was clicked from the menu's Tag, which was set when the menu
        /// opened, and edits that grid's current row. The runtime type of the bound item chooses
        /// the stay editor or the extra editor. A null result means cancelled. The same reference
        /// coming back means no change, and nothing is saved.
        /// </summary>
        private void cmsModificar_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
                ContextMenuStrip cms = (ContextMenuStrip)tsm.GetCurrentParent();
                DataGridView dgrid = (DataGridView)cms.Tag;
                // With no current row, CurrentRow is null and this line throws. The catch below
                // shows the message.
                cEstadia obj = (cEstadia)dgrid.CurrentRow.DataBoundItem;

                if (obj is cEstadiaCompleja)
                {
                    frm_incluirEstadiaCompleja frmInclEstaComp = new frm_incluirEstadiaCompleja((cEstadiaCompleja)obj, this.Reserva);
                    frmInclEstaComp.ShowDialog();
                    MetodoDeActualizacion.Actualizar(null);
                    if (frmInclEstaComp.oEstadia != null)
                    {
                        if (frmInclEstaComp.oEstadia != obj)
                        {
                            ctrlPanelContenedorOcupaciones panelOcupaciones = ctrlPanelContenedorOcupaciones.Activa();

                            if (frmInclEstaComp.oEstadia.Lugar != obj.Lugar || frmInclEstaComp.oEstadia.Desde != obj.Desde || frmInclEstaComp.oEstadia.Hasta != obj.Hasta)
                            {
                                // The old place is captured before saving, because the panel is
                                // then told to move the occupation of obj away from that earlier
                                // place.
                                cLugar oLugar = obj.Lugar;
                                MetodoDeActualizacion.Actualizar(_ctrl.ModificarEstadia(obj, frmInclEstaComp.oEstadia));
                                panelOcupaciones.ModificarOcupacion(obj, oLugar);
                            }
                            else
                                MetodoDeActualizacion.Actualizar(_ctrl.ModificarEstadia(obj, frmInclEstaComp.oEstadia));

                            // Only after the save is the stays grid rebound and the panel's
                            // drawing and tooltip refreshed for the same object.
                            ActualizarGrilla(Reserva.EstadiasComplejas());
                            panelOcupaciones.RepintarOcupacion(obj);
                            panelOcupaciones.ActualizarToolTip(obj);
                            MostrarResultados();
                        }
                    }
                }
                else
                {
                    frm_incluirAdicional frmInclAdic = new frm_incluirAdicional(obj, this.Reserva);
                    frmInclAdic.ShowDialog();
                    MetodoDeActualizacion.Actualizar(null);
                    if (frmInclAdic.oItemAdicional != null)
                    {
                        if (frmInclAdic.oItemAdicional != obj)
                        {
                            ctrlPanelContenedorOcupaciones panelOcupaciones = ctrlPanelContenedorOcupaciones.Activa();

                            // Same rule as for stays: a change of place or dates also moves the
                            // occupation on the panel. Any other change is only saved and the
                            // tooltip refreshed.
                            if (frmInclAdic.oItemAdicional.Lugar != obj.Lugar || frmInclAdic.oItemAdicional.Desde != obj.Desde || frmInclAdic.oItemAdicional.Hasta != obj.Hasta)
                            {
                                cLugar oLugar = obj.Lugar;
                                MetodoDeActualizacion.Actualizar(_ctrl.ModificarEstadia(obj, frmInclAdic.oItemAdicional));
                                panelOcupaciones.ModificarOcupacion(obj, oLugar);
                            }
                            else
                                MetodoDeActualizacion.Actualizar(_ctrl.ModificarEstadia(obj, frmInclAdic.oItemAdicional));
                            panelOcupaciones.ActualizarToolTip(obj);
                            ActualizarGrilla(Reserva.Adicionales());

                        }
                    }
                }
                // Runs on every path that does not throw, including a cancelled editor, so the
                // totals are always redrawn.
                MostrarResultados();

            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Stores the focused control as the grid this menu acts on. If focus is on something that
        /// is not a grid, the cast throws, an error is shown, the old Tag is kept, and the menu
        /// still opens.
        /// </summary>
        private void cms_opciones_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                ContextMenuStrip cms = (ContextMenuStrip)sender;
                cms.Tag = (DataGridView)(this.ActiveControl);
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Deletes the stay or extra in the current row of the grid recorded in the menu Tag, after
        /// a yes/no dialog that names the place and dates. After deletion the occupation is removed
        /// from the panel, and the grid matching the item's runtime type is rebound.
        /// </summary>
        private void cmsEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
                ContextMenuStrip cms = (ContextMenuStrip)tsm.GetCurrentParent();
                DataGridView dgrid = (DataGridView)cms.Tag;
                cEstadia obj = (cEstadia)dgrid.CurrentRow.DataBoundItem;
                frm_confirmacion frm = new frm_confirmacion("Eliminar estadia", "Esta seguro que desea eliminar la ocupación de la unidad: " + obj.Lugar.Nombre + " fechas: " + obj.Desde.ToShortDateString() + "/" + obj.Hasta.ToShortDateString(), false);
                frm.ShowDialog();
                if (frm.RespuestaSi)
                {
                    MetodoDeActualizacion.Actualizar(_ctrl.Eliminar(obj));
                    ctrlPanelContenedorOcupaciones panelOcupaciones = ctrlPanelContenedorOcupaciones.Activa();
                    panelOcupaciones.EliminarOcupacion(obj);
                    if (obj is cEstadiaCompleja)
                        ActualizarGrilla(Reserva.EstadiasComplejas());
                    else
                        ActualizarGrilla(Reserva.Adicionales());
                    MostrarResultados();
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Fills the "Nueva" submenu when the pointer enters it, according to which grid opened the
        /// menu. From the stays grid (Tag 0), every entry is hidden and only "Unidad" is shown.
        /// From any other grid, one entry per non-unit place type is added the first time and only
        /// re-shown after that, and "Unidad" is hidden.
        /// </summary>
        private void cmsNueva_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
                ContextMenuStrip cms = (ContextMenuStrip)tsm.GetCurrentParent();
                DataGridView dgrid = (DataGridView)cms.Tag;
                if (Convert.ToInt32(dgrid.Tag) == 0)
                {
                    // When the submenu still holds only "Unidad", nothing needs hiding. The loop
                    // casts every entry, so it relies on all of them being ToolStripMenuItem.
                    if (cmsNueva.DropDownItems.Count > 1)
                    {
                        foreach (ToolStripMenuItem tsm2 in cmsNueva.DropDownItems)
                            tsm2.Visible = false;
                    }
                    cmsUnidad.Visible = true;
                }
                else
                {
                    // Place types are read only while the submenu holds just "Unidad". For
                    // example, with three types of which one is a unit, the first entry over the
                    // extras grid adds two items and the count becomes 3. Later entries take the
                    // else branch and do not re-read the types, so types added while the window is
                    // open are not offered.
                    if (cmsNueva.DropDownItems.Count == 1)
                    {
                        ctrlTiposLugares ctrlTLug = new ctrlTiposLugares();
                        foreach (var obj in ctrlTLug.DevolverLista())
                        {
                            if (!obj.Unidad)
                            {
                                ToolStripMenuItem tsm2 = new ToolStripMenuItem(obj.Descripcion);
                                tsm2.Click += new EventHandler(cmsAdicionales_Click);
                                // The place type travels in the item's Tag. cmsAdicionales_Click
                                // reads it back from there.
                                tsm2.Tag = obj;
                                cmsNueva.DropDownItems.Add(tsm2);
                            }
                        }
                    }
                    else
                    {
                        foreach (ToolStripMenuItem tsm2 in cmsNueva.DropDownItems)
                            tsm2.Visible = true;
                    }

                    cmsUnidad.Visible = false;
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Adds a new stay. The editor gets only the reservation, and nothing is saved unless it
        /// returns a stay. Afterwards the whole occupancy panel is rebuilt through
        /// CambiarOcupaciones, and the stays grid and totals are refreshed.
        /// </summary>
        private void cmsUnidad_Click(object sender, EventArgs e)
        {
            try
            {
                frm_incluirEstadiaCompleja frmInclEstaComp = new frm_incluirEstadiaCompleja(Reserva);
                frmInclEstaComp.ShowDialog();

                if (frmInclEstaComp.oEstadia != null)
                {

                    MetodoDeActualizacion.Actualizar(null);
                    MetodoDeActualizacion.Actualizar(_ctrl.AgregarEstadia(_obj, frmInclEstaComp.oEstadia));
                    ctrlPanelContenedorOcupaciones panelOcupaciones = ctrlPanelContenedorOcupaciones.Activa();
                    panelOcupaciones.CambiarOcupaciones();
                    ActualizarGrilla(Reserva.EstadiasComplejas());
                    MostrarResultados();
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }


        /// <summary>
        /// Adds an extra of the place type stored in the clicked item's Tag. When a stay row is
        /// selected, its place name is passed to the editor; otherwise an empty string is passed.
        /// </summary>
        private void cmsAdicionales_Click(object sender, EventArgs e)
        {
            try
            {
                frm_incluirAdicional frmInclAdic = null;
                string lugar = "";
                if (dgrid_estadias.SelectedRows.Count > 0)
                    lugar = ((cEstadiaCompleja)dgrid_estadias.CurrentRow.DataBoundItem).Lugar.Nombre;

                cTipoLugar oTipoLugar = (cTipoLugar)((ToolStripMenuItem)sender).Tag;
                frmInclAdic = new frm_incluirAdicional(oTipoLugar, this.Reserva, lugar);

                frmInclAdic.ShowDialog();

                if (frmInclAdic.oItemAdicional != null)
                {
                    MetodoDeActualizacion.Actualizar(null);
                    MetodoDeActualizacion.Actualizar(_ctrl.AgregarEstadia(_obj, frmInclAdic.oItemAdicional));

                    ctrlPanelContenedorOcupaciones panelOcupaciones = ctrlPanelContenedorOcupaciones.Activa();
                    panelOcupaciones.CambiarOcupaciones();

                    ActualizarGrilla(Reserva.Adicionales());
                    MostrarResultados();
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// The sales dialog is modal. When it closes, the closed or open configuration is applied
        /// again.
        /// </summary>
        private void btn_ventas_Click(object sender, EventArgs e)
        {
            frm_abmVentas frmVentas = new frm_abmVentas(this.Reserva);
            frmVentas.ShowDialog();
            ConfiguracionDeEstado();
        }

        /// <summary>
        /// Adjusts the payment menu to the payment in the current row, or to none when no row is
        /// selected. A pending deposit (seña) offers modify, confirm and delete instead of the
        /// receipt. Any other payment offers only the receipt. "Nuevo pago" and "Nueva seña" are
        /// not touched here.
        /// </summary>
        private void cms_pagos_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                cPago obj = null;
                if (dgrid_pagos.SelectedRows.Count > 0)
                    obj = (cPago)dgrid_pagos.CurrentRow.DataBoundItem;

                bool pendiente = false;
                if (obj is cSenia)
                    if (((cSenia)obj).Pendiente)
                        pendiente = true;

                if (pendiente)
                {
                    this.tsm_modificarSenia.Visible = true;
                    this.tsm_confirmarSenia.Visible = true;
                    this.tsm_eliminarSenia.Visible = true;
                    this.tsm_comprobantePago.Visible = false;
                }
                else
                {
                    this.tsm_comprobantePago.Visible = obj != null;
                    this.tsm_modificarSenia.Visible = false;
                    this.tsm_confirmarSenia.Visible = false;
                    this.tsm_eliminarSenia.Visible = false;
                }

                // The verify item is shown only to users with the verifier permission and only
                // when a payment is selected. Its text reads "Desverificar" when the payment is
                // already verified (Vista) and "Verificar" otherwise.
                if (cConfiguracion.UsuarioLogueado.Permiso.Verificador())
                {
                    this.tsm_verificar.Visible = true;
                    if (obj != null)
                        if (obj.Vista)
                            this.tsm_verificar.Text = "Desverificar";
                        else
                            this.tsm_verificar.Text = "Verificar";
                    else
                        this.tsm_verificar.Visible = false;
                }
                else
                    this.tsm_verificar.Visible = false;


            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Handles the "Modificar seña" item. The edited deposit keeps the occupation number of the
        /// original and is saved through the cash controller with the old and new objects, after
        /// which the payment grid is rebound.
        /// </summary>
        private void tsm_modificarPago_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
                ContextMenuStrip cms = (ContextMenuStrip)tsm.GetCurrentParent();

                cSenia oSenia = (cSenia)dgrid_pagos.CurrentRow.DataBoundItem;

                ctrlCajas ctrlCajas = new ctrlCajas();
                frm_opeSenia frmSenia = new frm_opeSenia(oSenia, _obj, false);
                frmSenia.ShowDialog();

                if (frmSenia.Guardar)
                {
                    cSenia senia = (cSenia)frmSenia.Senia;
                    senia.NroOcupacion(oSenia.NroOcupacion());

                    MetodoDeActualizacion.Actualizar(null);
                    MetodoDeActualizacion.Actualizar(ctrlCajas.GuardarOperacion(oSenia, senia));
                    ActualizarGrilla(_obj.Pagos());
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Creates a deposit. After the editor, the user chooses a mail recipient, the deposit is
        /// attached to the stay chosen by EstadiaParaPago, and it is saved as a new operation (no
        /// old one). Only then is NuevaSenia called with the chosen user. Totals and panel colours
        /// are refreshed only when that call returns true.
        /// </summary>
        private void tsm_nuevaSenia_Click(object sender, EventArgs e)
        {
            try
            {
                ctrlCajas ctrlC = new ctrlCajas();
                frm_opeSenia frmSenia = new frm_opeSenia(_obj);
                frmSenia.ShowDialog();

                if (frmSenia.Guardar)
                {
                    ctrlUsuarios ctrlUsuarios = new ctrlUsuarios();
                    frm_seleccion frmSelec = new frm_seleccion(ctrlUsuarios.ListaParaComboBoxConNinguno(), "Seleccione mail de usuario");
                    frmSelec.ShowDialog();
                    cSenia senia = frmSenia.Senia;
                    senia.Ocupacion(_ctrl.EstadiaParaPago(_obj));
                    MetodoDeActualizacion.Actualizar(null);
                    MetodoDeActualizacion.Actualizar(ctrlC.GuardarOperacion(null, senia));
                    ActualizarGrilla(_obj.Pagos());
                    if (_ctrl.NuevaSenia(_obj, senia, (cUsuario)frmSelec.ObjetoSeleccionado))
                    {
                        MostrarResultados();
                        ctrlPanelContenedorOcupaciones ocupaciones = ctrlPanelContenedorOcupaciones.Activa();
                        ocupaciones.RepintarOcupaciones(this.Reserva);
                    }
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Records a payment against the stay chosen by EstadiaParaPago. It is saved as a new
        /// operation, and a receipt window opens without blocking this form.
        /// </summary>
        private void tsm_nuevoPago_Click(object sender, EventArgs e)
        {
            try
            {
                ctrlCajas ctrlC = new ctrlCajas();
                frm_opePago frmPago = new frm_opePago(_ctrl.EstadiaParaPago(_obj));
                frmPago.ShowDialog();

                if (frmPago.Guardar)
                {
                    MetodoDeActualizacion.Actualizar(null);
                    MetodoDeActualizacion.Actualizar(ctrlC.GuardarOperacion(null, frmPago.OperacionNueva));
                    ActualizarGrilla(_obj.Pagos());
                    PagoFrm imprimir = new PagoFrm((cPago)frmPago.OperacionNueva, this.Reserva);
                    imprimir.Show();
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Confirms a pending deposit. The editor opens in its confirm mode, and the date is forced
        /// to today before the confirmation message is built, so the message shows today's date and
        /// not the original one.
        /// </summary>
        private void tsm_confirmarSenia_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
                ContextMenuStrip cms = (ContextMenuStrip)tsm.GetCurrentParent();

                cSenia oSenia = (cSenia)dgrid_pagos.CurrentRow.DataBoundItem;

                frm_opeSenia frmSenia = new frm_opeSenia(oSenia, _obj, true);
                frmSenia.ShowDialog();


                if (frmSenia.Guardar)
                {
                    cSenia senia = frmSenia.Senia;
                    senia.Fecha = DateTime.Today;
                    frm_confirmacion frm = new frm_confirmacion("Confirmación", "Esta por confirmar la seña del importe: $" + senia.Importe + " de la fecha: " + senia.Fecha.ToShortDateString() + ". ¿Desea continuar?", false);
                    frm.ShowDialog();
                    if (frm.RespuestaSi)
                    {
                        ctrlUsuarios ctrlUsu = new ctrlUsuarios();
                        frm_seleccion frmSelec = new frm_seleccion(ctrlUsu.ListaParaComboBoxConNinguno(), "Seleccione mail de usuario");
                        frmSelec.ShowDialog();

                        // Order of the three update calls: the replaced deposit is saved first,
                        // with the old occupation number copied over, then the reservation-level
                        // confirmation runs with the original deposit and the chosen user.
                        ctrlCajas ctrlC = new ctrlCajas();
                        senia.NroOcupacion(oSenia.NroOcupacion());
                        MetodoDeActualizacion.Actualizar(null);
                        MetodoDeActualizacion.Actualizar(ctrlC.GuardarOperacion(oSenia, senia));
                        MetodoDeActualizacion.Actualizar(_ctrl.ConfirmacionDeSenia(Reserva, oSenia,(cUsuario)frmSelec.ObjetoSeleccionado));
                        ActualizarGrilla(_obj.Pagos());
                        MostrarResultados();

                        //Actualiza la información del color de la señalización del día de la ocupación
                        ctrlPanelContenedorOcupaciones ocupaciones = ctrlPanelContenedorOcupaciones.Activa();
                        ocupaciones.RepintarOcupaciones(this.Reserva);

                        //Imprime el comprobante si la forma de pago no envía datos
                        if (!senia.FormaPago.EnviarDatos)
                        {
                            PagoFrm imprimir = new PagoFrm(senia, this.Reserva);
                            imprimir.Show();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }

        private void dgrid_pagos_MouseClick(object sender, MouseEventArgs e)
        {
            DataGridView dgrid = (DataGridView)sender;
            // Sobre una celda el menú lo abre dgrid_pagos_CellMouseClick.
            if (e.Button == System.Windows.Forms.MouseButtons.Right && dgrid.HitTest(e.X, e.Y).Type != DataGridViewHitTestType.Cell)
            {
                cms_pagos.Show(Control.MousePosition);
            }
        }

        /// <summary>
        /// Right-clicking a payment row leaves only that row selected. The menu opens in every
        /// right-click case, including header clicks where RowIndex is -1.
        /// </summary>
        private void dgrid_pagos_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (e.RowIndex > -1)
                {
                    foreach (DataGridViewRow DR in dgrid_pagos.SelectedRows)
                        DR.Selected = false;
                    dgrid_pagos.Rows[e.RowIndex].Selected = true;
                    dgrid_pagos.Rows[e.RowIndex].Cells[0].Selected = true;
                }
                cms_pagos.Show(Control.MousePosition);
            }
        }

        /// <summary>
        /// Saves the dates from the two pickers through the controller, then rebinds both stay
        /// grids and rebuilds the occupancy panel.
        /// </summary>
        private void btn_guardarFechas_Click(object sender, EventArgs e)
        {
            try
            {
                string xError = "";
                MetodoDeActualizacion.Actualizar(_ctrl.ModificarFechas(this.Reserva, dtp_desde.Value, dtp_hasta.Value, xError));
                // Las fechas nuevas se avisan al motor de reservas web.
                new SincronizacionDelMotor().CambiarDesdeHasta(Reserva.Nro, Reserva.Desde, Reserva.Hasta);
                ActualizarGrilla(Reserva.EstadiasComplejas());
                ActualizarGrilla(Reserva.Adicionales());
                ctrlPanelContenedorOcupaciones panelOcupaciones = ctrlPanelContenedorOcupaciones.Activa();
                panelOcupaciones.CambiarOcupaciones();

                if (xError != "")
                {
                    frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", xError, true);
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// One button both closes and reopens, depending on Cerrada(). After the confirmation,
        /// reopening calls Abrir, updates the panel and reapplies the open layout. Closing calls
        /// Cerrar, updates the panel, offers the suggestions mail, and then closes this window.
        /// </summary>
        private void btn_cerrarReserva_Click(object sender, EventArgs e)
        {
            try
            {
                frm_confirmacion frm;
                if (this.Reserva.Cerrada())
                    frm = new frm_confirmacion("Confirmación", "Esta seguro que desea abrir la reserva?", false);
                else
                    frm = new frm_confirmacion("Confirmación", "Esta seguro que desea cerrar la reserva?", false);
                frm.ShowDialog();
                if (frm.RespuestaSi)
                {
                    ctrlPanelContenedorOcupaciones panelOcupaciones = ctrlPanelContenedorOcupaciones.Activa();
                    if (this.Reserva.Cerrada())
                    {
                        MetodoDeActualizacion.Actualizar(_ctrl.Abrir(Reserva));
                        panelOcupaciones.AbrirReserva(this.Reserva);
                        ConfiguracionDeEstado();
                    }
                    else
                    {
                        MetodoDeActualizacion.Actualizar(_ctrl.Cerrar(Reserva));
                        panelOcupaciones.CerrarReserva(this.Reserva);
                        //Pregunto si quiere enviar mail de sugerencias
                        frm = new frm_confirmacion("Enviar Sugerencias", "¿Desea enviar el mail de sugerencias al cliente? ", false);
                        frm.ShowDialog();
                        if (frm.RespuestaSi)
                            btn_reenviarSugerencias_Click(sender, e);
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the account statement report without blocking this form.
        /// </summary>
        private void btn_estadoCuenta_Click(object sender, EventArgs e)
        {
            ResumenDeCuentaFrm frm = new ResumenDeCuentaFrm(this.Reserva, "Estado actual de cuenta");
            frm.Show();
        }

        /// <summary>
        /// Unregisters this window so that the next AbrirFormulario for the reservation builds a
        /// new form instead of finding a closed one.
        /// </summary>
        private void frm_reserva_FormClosing(object sender, FormClosingEventArgs e)
        {
            ctrlFormsReservas forms = ctrlFormsReservas.Activa();
            forms.EliminarForm(this);
        }

        /// <summary>
        /// One handler for the "Ver/Modificar" item on five labels. Which label opened the menu
        /// (SourceControl) picks the action: client data, comments, internal observations, a
        /// breakfast toggle, or, for the remaining label lbl_estado, a state change.
        /// </summary>
        private void tsm_modReserva_Click(object sender, EventArgs e)
        {
            try
            {
                if (lbl_cliente == (Label)cms_modReserva.SourceControl)
                {
                    // The client is edited in place, so the name is saved first and compared
                    // afterwards. The panel and the client label are refreshed only when the name
                    // actually changed.
                    string nombreTemp = this.Reserva.Cliente.Nombre;
                    frm_modCliente frm = new frm_modCliente(this.Reserva.Cliente, true);
                    frm.ShowDialog();
                    if (nombreTemp != this.Reserva.Cliente.Nombre)
                    {
                        ctrlPanelContenedorOcupaciones panelOcupaciones = ctrlPanelContenedorOcupaciones.Activa();
                        panelOcupaciones.ActualizarToolTip(_obj);
                        panelOcupaciones.RepintarOcupaciones(_obj);
                        panelOcupaciones.CambiarOcupaciones();
                        lbl_cliente.Text = "Reserva Nro : " + _obj.Nro + " - Cliente : " + _obj.Cliente;
                    }
                }
                else if (lbl_comentario == (Label)cms_modReserva.SourceControl)
                {
                    frm_modTexto frm = new frm_modTexto(this.Reserva.Comentarios, "Modificar comentario", "Comentarios al pasajero", 150);
                    frm.ShowDialog();
                    if (frm.Guardar)
                    {
                        MetodoDeActualizacion.Actualizar(_ctrl.ModificarComentario(this.Reserva, frm.Texto));
                        lbl_comentario.Text = "Comentarios al pax: " + this.Reserva.Comentarios;
                    }
                }
                else if (lbl_observacion == (Label)cms_modReserva.SourceControl)
                {
                    frm_modTexto frm = new frm_modTexto(this.Reserva.Observaciones, "Modificar observaciones", "Observaciones internas", 500);
                    frm.ShowDialog();
                    if (frm.Guardar)
                    {
                        MetodoDeActualizacion.Actualizar(_ctrl.ModificarObservaciones(this.Reserva, frm.Texto));
                        // A full refresh is used here because the observations label also lists
                        // the stays with a crib, which only ActualizarDatos rebuilds.
                        ActualizarDatos();
                        ctrlPanelContenedorOcupaciones panelOcupaciones = ctrlPanelContenedorOcupaciones.Activa();
                        panelOcupaciones.ActualizarToolTip(this.Reserva);
                    }
                }
                else if (lbl_desayuno == (Label)cms_modReserva.SourceControl)
                {
                    // Toggles breakfast by sending the opposite of its current value. For example,
                    // a reservation with breakfast is saved without it.
                    MetodoDeActualizacion.Actualizar(_ctrl.ModificarDesayuno(_obj, !(_obj.Desayuno())));
                    ActualizarDatos();
                }
                else
                {
                    frm_seleccion frm = new frm_seleccion(_estados.DevolverEstadosCorrespondientes(_obj.Estado));
                    frm.ShowDialog();
                    if (frm.ObjetoSeleccionado != null)
                    {
                        // The label text changes before the save. The colour is repainted
                        // afterwards through PintarLabelEstado, which reads _obj.Estado as the
                        // controller left it.
                        cEstado oEstado = (cEstado)frm.ObjetoSeleccionado;
                        lbl_estado.Text = oEstado.Nombre;
                        MetodoDeActualizacion.Actualizar(_ctrl.ModificarEstado(_obj, oEstado));
                        // La cancelación se avisa al motor de reservas web.
                        if (oEstado.Cancelada) new SincronizacionDelMotor().CambiarDesdeHasta(_obj.Nro);
                        ctrlPanelContenedorOcupaciones panelOcupaciones = ctrlPanelContenedorOcupaciones.Activa();
                        panelOcupaciones.RepintarOcupaciones(_obj);
                        panelOcupaciones.CambiarOcupaciones();
                        PintarLabelEstado();

                        //Enviar Mail Cambio de Estado
                        ctrlLeyendas ctrlL = new ctrlLeyendas();
                        // A state-change mail is offered only when a legend applies to the
                        // reservation in its new state. Choosing no user or "Ninguno" sends
                        // nothing.
                        cLeyenda leyAutomatica = ctrlL.LeyendaCorrespondiente(_obj);
                        if (leyAutomatica != null)
                        {
                            ctrlUsuarios ctrlUs = new ctrlUsuarios();
                            frm_seleccion frmSelec = new frm_seleccion(ctrlUs.ListaParaComboBoxConNinguno(), "Seleccione mail de usuario");
                            frmSelec.ShowDialog();

                            if (frmSelec.ObjetoSeleccionado != null && frmSelec.ObjetoSeleccionado.ToString() != "Ninguno")
                            {
                                cMail oMail = new cMail();
                                oMail.FormularMailyEnviar(_obj, leyAutomatica, (cUsuario)frmSelec.ObjetoSeleccionado, true);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }

        private void tsm_verReserva_Click(object sender, EventArgs e)
        {
            if (lbl_cliente == (Label)cms_modReserva.SourceControl)
            {
                frm_modCliente frm = new frm_modCliente(this.Reserva.Cliente, false);
                frm.ShowDialog();
            }
            else if (lbl_comentario == (Label)cms_modReserva.SourceControl)
            {
                frm_confirmacion frm = new frm_confirmacion("Comentarios al pasajero", this.Reserva.Comentarios, true);
                frm.ShowDialog();
            }
            else
            {
                frm_confirmacion frm = new frm_confirmacion("Observaciones internas", this.Reserva.Observaciones, true);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Deletes the pending deposit in the current row after a yes/no dialog and rebinds the
        /// payment grid. cms_pagos_Opening shows this item only for a pending deposit.
        /// </summary>
        private void tsm_eliminarSenia_Click(object sender, EventArgs e)
        {

            try
            {
                ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
                ContextMenuStrip cms = (ContextMenuStrip)tsm.GetCurrentParent();

                cSenia oSenia = (cSenia)dgrid_pagos.CurrentRow.DataBoundItem;

                ctrlCajas ctrlCajas = new ctrlCajas();
                frm_confirmacion frm = new frm_confirmacion("Confirmación", "¿Está seguro que desea eliminar la senia de la reserva?", false);
                frm.ShowDialog();
                if (frm.RespuestaSi)
                {
                    MetodoDeActualizacion.Actualizar(ctrlCajas.EliminarOperacion(oSenia));
                    ActualizarGrilla(_obj.Pagos());
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Tailors the label menu before it opens. Only lbl_cliente has Tag "1". Labels without a
        /// Tag convert to 0, so for every other label the change-client and history items are
        /// hidden. The photo item is not touched and shows for every label.
        /// </summary>
        private void cms_modReserva_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Label lbl = (Label)cms_modReserva.SourceControl;

            if (Convert.ToInt32(lbl.Tag) == 1)
            {
                this.tsm_cambiarCliente.Visible = true;
                this.tsm_historialCliente.Visible = true;
                // On a closed reservation the menu's Enabled flag is switched per label and stays
                // that way for the next opening. Opening it on the client label, with the
                // reservations permission, enables it. Opening it on any other label disables the
                // whole menu.
                if (_obj.Cerrada())
                    if (cConfiguracion.UsuarioLogueado.Permiso.Reservas())
                    {
                        cms_modReserva.Enabled = true;
                        this.tsm_cambiarCliente.Enabled = true;
                    }
            }
            else
            {
                this.tsm_cambiarCliente.Visible = false;
                this.tsm_historialCliente.Visible = false;
                if (_obj.Cerrada())
                    cms_modReserva.Enabled = false;
            }
        }

        /// <summary>
        /// Lists the client's other reservations. The chosen one is reloaded by number and opened
        /// through AbrirFormulario, which either creates a window or brings forward a registered
        /// one.
        /// </summary>
        private void tsm_historialCliente_Click(object sender, EventArgs e)
        {
            try
            {
                frm_seleccion frm = new frm_seleccion(_ctrl.DevolverReservasDeCliente(this.Reserva));
                frm.ShowDialog();
                if (frm.ObjetoSeleccionado != null)
                    frm_reserva.AbrirFormulario(_ctrl.DevolverReservaPorID(((cReserva)frm.ObjetoSeleccionado).Nro));
            }
            catch (Exception ex)
            {
                frm_confirmacion frmMsg = new frm_confirmacion("Mensaje", ex.Message, true);
                frmMsg.ShowDialog();
            }
        }

        /// <summary>
        /// Asks before changing a payment's verification. The message is built in pieces: "¿Quiere
        /// " plus "des" when the payment is already verified, so a verified payment gives "¿Quiere
        /// desverificar la siguiente operación?" followed by its details.
        /// </summary>
        private void tsm_verificar_Click(object sender, EventArgs e)
        {
            try
            {
                ctrlCajas ctrlCa = new ctrlCajas();
                cPago pago = (cPago)dgrid_pagos.CurrentRow.DataBoundItem;
                string xErr = "¿Quiere ";
                if(pago.Vista)
                    xErr += "des";
                xErr += "verificar la siguiente operación? Concepto:" + pago.Concepto +" Subconcepto: "+pago.Subconcepto
                    + " \nImporte: $" + pago.Importe + " Forma de pago: " + pago.FormaPago;
                frm_confirmacion frm = new frm_confirmacion("Operación: " + pago.ID(), xErr, false);
                frm.ShowDialog();

                if (frm.RespuestaSi)
                {
                    MetodoDeActualizacion.Actualizar(ctrlCa.CambiarVerificacion(pago));
                    // Only the current row is repainted, from its bound item after the call. The
                    // grid is not rebound, so the selection and scroll position are kept.
                    PintarFilaVerificada((cPago)dgrid_pagos.CurrentRow.DataBoundItem, dgrid_pagos.CurrentRow);
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Replaces the reservation's client with one chosen in the client form. A null result
        /// leaves everything unchanged. Otherwise the view is rebuilt and the panel's tooltip,
        /// colours and layout are refreshed.
        /// </summary>
        private void tsm_cambiarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                frm_modCliente frm = new frm_modCliente();
                frm.ShowDialog();
                if (frm.Nuevocliente != null)
                {
                    MetodoDeActualizacion.Actualizar(_ctrl.ModificarCliente(_obj, frm.Nuevocliente));
                    ActualizarDatos();
                    ctrlPanelContenedorOcupaciones panelOcupaciones = ctrlPanelContenedorOcupaciones.Activa();
                    panelOcupaciones.ActualizarToolTip(_obj);
                    panelOcupaciones.RepintarOcupaciones(_obj);
                    panelOcupaciones.CambiarOcupaciones();
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();

            }
        }

        private void buttonImages1_Click(object sender, EventArgs e)
        {
            try
            {
                _ctrl.Eliminar(_obj);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmsNueva_Click(object sender, EventArgs e)
        {

        }

        private void btn_fecha_modificacion_Click(object sender, EventArgs e)
        {
            try
            {


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reprints the receipt for the payment in the current row, in a window that does not block
        /// this form. Errors here are shown with a plain MessageBox.
        /// </summary>
        private void tsm_comprobantePago_Click(object sender, EventArgs e)
        {
            try
            {
                PagoFrm imprimir = new PagoFrm((cPago)dgrid_pagos.CurrentRow.DataBoundItem, this.Reserva);
                imprimir.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sends the survey mail. The body comes from MailEncuesta for this reservation and the
        /// sender is the user chosen in the selector. No selection, or the "Ninguno" entry, sends
        /// nothing. It is also called from the close-reservation path.
        /// </summary>
        private void btn_reenviarSugerencias_Click(object sender, EventArgs e)
        {
            try
            {
                ctrlUsuarios ctrlUsuario = new ctrlUsuarios();
                frm_seleccion frmSelec = new frm_seleccion(ctrlUsuario.ListaParaComboBoxConNinguno(), "Seleccione mail de usuario");
                frmSelec.ShowDialog();
                if (frmSelec.ObjetoSeleccionado != null && frmSelec.ObjetoSeleccionado.ToString() != "Ninguno")
                {
                    cMail oMail = new cMail();
                    cLeyenda oLeyenda = new cLeyenda("Su opinión nos interesa. Posada Modelo", oMail.MailEncuesta(_obj));
                    oMail.FormularMailyEnviar(_obj, oLeyenda, (cUsuario)frmSelec.ObjetoSeleccionado, true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsm_fotoDNI_Click(object sender, EventArgs e)
        {
             // The viewer receives the current photo bytes and a callback. Whenever the viewer
             // invokes the callback, the new bytes are stored for the client through
             // ctrlClientes.GuardarImagen, during the modal ShowDialog below.
             frm_imgShowAndDowload frmImgDown = new frm_imgShowAndDowload("Foto DNI del cliente", _obj.Cliente.FotoDNI, _obj.Cliente.Nombre, delegate (byte[] img) { 
                ctrlClientes ctrlCli = new ctrlClientes();

                ctrlCli.GuardarImagen(_obj.Cliente, img);
                
            });
            frmImgDown.ShowDialog();
        }
        #endregion


        #region Codigo generado automaticamente
        protected Panel p_izquierdo;
        protected Panel p_interiorIzquierdo;
        protected Label lbl_cliente;
        protected Panel p_abajo;
        /// <summary>
        /// Its text switches between closing and reopening in ConfiguracionDeEstado, and its click
        /// handler checks Cerrada() to decide which of the two actions to run.
        /// </summary>
        protected ButtonImages btn_cerrarReserva;
        protected ButtonImages btn_cancelar;
        private Panel p_reservaInfo;
        protected Label lbl_totalEstadias;
        private Panel p_operaciones;
        protected DataGridView dgrid_pagos;
        private Label label3;
        private Panel p_adicionales;
        protected DataGridView dgrid_adicionales;
        private Label label11;
        protected Label lbl_totOperaciones;
        protected Label label9;
        protected Label lbl_totVentas;
        protected Label label7;
        protected Label lbl_totAdicionales;
        protected Label lbl_totalRestante;
        protected Label label5;
        protected Label label4;
        private Label lbl_estado;
        protected ButtonImages btn_ventas;
        /// <summary>
        /// Each grid has its own binding source, which the matching ActualizarGrilla overload
        /// releases and then binds again on every refresh.
        /// </summary>
        private BindingSource bs_adicionales;
        private BindingSource bs_estadiasComplejas;
        private BindingSource bs_pagos;
        protected Label label13;
        protected Label label12;
        private DateTimePicker dtp_hasta;
        private DateTimePicker dtp_desde;
        private Panel p_informacion;
        protected Label lbl_cerradaAbierta;
        private Panel p_estadias;
        protected DataGridView dgrid_estadias;
        private Label label2;
        protected Label label8;
        /// <summary>
        /// Owns the binding sources and context menus created with it, so Dispose releases all of
        /// them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Payment menu. Its items are enabled by ConfiguracionDeEstado and Permisos and shown or
        /// hidden by cms_pagos_Opening each time it opens.
        /// </summary>
        private ContextMenuStrip cms_pagos;
        private ToolStripMenuItem tsm_nuevoPago;
        private ToolStripMenuItem tsm_modificarSenia;
        private ToolStripMenuItem tsm_confirmarSenia;
        private ToolStripMenuItem tsm_nuevaSenia;
        protected ButtonImages btn_guardarFechas;
        protected ButtonImages btn_estadoCuenta;
        private Label lbl_observacion;
        private Label lbl_comentario;
        private ToolStripMenuItem cmsEliminar;
        /// <summary>
        /// Starts with only cmsUnidad in its submenu. cmsNueva_MouseEnter adds the place-type
        /// entries the first time it runs for the extras grid.
        /// </summary>
        private ToolStripMenuItem cmsNueva;
        private ToolStripMenuItem cmsUnidad;
        /// <summary>
        /// Shared by the stays and extras grids. Its Tag holds the grid it was last opened for, and
        /// the modify, delete and add handlers all read it.
        /// </summary>
        private ContextMenuStrip cms_opciones;
        /// <summary>
        /// Attached to five labels. The handlers compare SourceControl with each label to decide
        /// what the items do.
        /// </summary>
        private ContextMenuStrip cms_modReserva;
        private ToolStripMenuItem tsm_modReserva;
        private ToolStripMenuItem tsm_eliminarSenia;
        /// <summary>
        /// The only payment item still enabled on a closed reservation. Its visibility and text are
        /// decided each time in cms_pagos_Opening.
        /// </summary>
        private ToolStripMenuItem tsm_verificar;
        protected Label lbl_fechaCreada;
        protected Label lbl_ultimaModificacion;
        private ToolStripMenuItem tsm_cambiarCliente;
        protected Label lbl_vencimiento;
        protected Label lbl_unidad;
        protected Label lbl_desayuno;
        private ToolStripMenuItem cmsModificar;
        private ToolStripMenuItem tsm_historialCliente;
        private Panel p_datos1;
        private Panel panel1;
        /// <summary>
        /// Hidden by the designer and made visible only by the check in frm_reserva_Shown.
        /// </summary>
        protected ButtonImages btn_actividad;
        private ToolStripMenuItem tsm_comprobantePago;
        protected ButtonImages btn_reenviarSugerencias;
        private ToolStripMenuItem tsm_fotoDNI;

        /// <summary>
        /// Releases the component container, and with it the binding sources and menus, before the
        /// base form disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. The stays and extras grids share one pair of
        /// mouse handlers and are told apart by their Tag values "0" and "1". The label Tags read
        /// by cms_modReserva_Opening are set here too, while Activated is wired later, in
        /// frm_reserva_Shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle100 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle101 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle102 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle103 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle104 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle105 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_reserva));
            this.p_izquierdo = new System.Windows.Forms.Panel();
            this.p_interiorIzquierdo = new System.Windows.Forms.Panel();
            this.lbl_fechaCreada = new System.Windows.Forms.Label();
            this.lbl_ultimaModificacion = new System.Windows.Forms.Label();
            this.p_operaciones = new System.Windows.Forms.Panel();
            this.dgrid_pagos = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.p_reservaInfo = new System.Windows.Forms.Panel();
            this.p_estadias = new System.Windows.Forms.Panel();
            this.dgrid_estadias = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.p_adicionales = new System.Windows.Forms.Panel();
            this.dgrid_adicionales = new System.Windows.Forms.DataGridView();
            this.label11 = new System.Windows.Forms.Label();
            this.p_informacion = new System.Windows.Forms.Panel();
            this.lbl_desayuno = new System.Windows.Forms.Label();
            this.cms_modReserva = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsm_modReserva = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_cambiarCliente = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_historialCliente = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_fotoDNI = new System.Windows.Forms.ToolStripMenuItem();
            this.lbl_vencimiento = new System.Windows.Forms.Label();
            this.lbl_unidad = new System.Windows.Forms.Label();
            this.lbl_observacion = new System.Windows.Forms.Label();
            this.lbl_comentario = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbl_cerradaAbierta = new System.Windows.Forms.Label();
            this.lbl_estado = new System.Windows.Forms.Label();
            this.lbl_totOperaciones = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbl_totVentas = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lbl_totAdicionales = new System.Windows.Forms.Label();
            this.lbl_totalEstadias = new System.Windows.Forms.Label();
            this.lbl_totalRestante = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.p_datos1 = new System.Windows.Forms.Panel();
            this.lbl_cliente = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.dtp_desde = new System.Windows.Forms.DateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.dtp_hasta = new System.Windows.Forms.DateTimePicker();
            this.btn_guardarFechas = new CONTROLES.ButtonImages();
            this.cms_pagos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsm_nuevoPago = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_nuevaSenia = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_modificarSenia = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_confirmarSenia = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_eliminarSenia = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_comprobantePago = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_verificar = new System.Windows.Forms.ToolStripMenuItem();
            this.p_abajo = new System.Windows.Forms.Panel();
            this.btn_reenviarSugerencias = new CONTROLES.ButtonImages();
            this.btn_actividad = new CONTROLES.ButtonImages();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_cerrarReserva = new CONTROLES.ButtonImages();
            this.btn_estadoCuenta = new CONTROLES.ButtonImages();
            this.btn_ventas = new CONTROLES.ButtonImages();
            this.btn_cancelar = new CONTROLES.ButtonImages();
            this.cmsEliminar = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsNueva = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsUnidad = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_opciones = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsModificar = new System.Windows.Forms.ToolStripMenuItem();
            this.bs_adicionales = new System.Windows.Forms.BindingSource(this.components);
            this.bs_estadiasComplejas = new System.Windows.Forms.BindingSource(this.components);
            this.bs_pagos = new System.Windows.Forms.BindingSource(this.components);
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_operaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_pagos)).BeginInit();
            this.p_reservaInfo.SuspendLayout();
            this.p_estadias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_estadias)).BeginInit();
            this.p_adicionales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_adicionales)).BeginInit();
            this.p_informacion.SuspendLayout();
            this.cms_modReserva.SuspendLayout();
            this.p_datos1.SuspendLayout();
            this.cms_pagos.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.cms_opciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_adicionales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_estadiasComplejas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_pagos)).BeginInit();
            this.SuspendLayout();
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.p_izquierdo.Controls.Add(this.p_interiorIzquierdo);
            this.p_izquierdo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_izquierdo.Location = new System.Drawing.Point(0, 0);
            this.p_izquierdo.Margin = new System.Windows.Forms.Padding(6);
            this.p_izquierdo.Name = "p_izquierdo";
            this.p_izquierdo.Padding = new System.Windows.Forms.Padding(20, 19, 20, 19);
            this.p_izquierdo.Size = new System.Drawing.Size(2392, 975);
            this.p_izquierdo.TabIndex = 11;
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_interiorIzquierdo.Controls.Add(this.lbl_fechaCreada);
            this.p_interiorIzquierdo.Controls.Add(this.lbl_ultimaModificacion);
            this.p_interiorIzquierdo.Controls.Add(this.p_operaciones);
            this.p_interiorIzquierdo.Controls.Add(this.p_reservaInfo);
            this.p_interiorIzquierdo.Controls.Add(this.p_datos1);
            this.p_interiorIzquierdo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_interiorIzquierdo.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.p_interiorIzquierdo.Location = new System.Drawing.Point(20, 19);
            this.p_interiorIzquierdo.Margin = new System.Windows.Forms.Padding(6);
            this.p_interiorIzquierdo.Name = "p_interiorIzquierdo";
            this.p_interiorIzquierdo.Padding = new System.Windows.Forms.Padding(20, 19, 20, 19);
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(2352, 937);
            this.p_interiorIzquierdo.TabIndex = 0;
            // 
            // lbl_fechaCreada
            // 
            this.lbl_fechaCreada.AutoSize = true;
            this.lbl_fechaCreada.BackColor = System.Drawing.Color.Transparent;
            this.lbl_fechaCreada.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.lbl_fechaCreada.Location = new System.Drawing.Point(40, 4);
            this.lbl_fechaCreada.Margin = new System.Windows.Forms.Padding(6);
            this.lbl_fechaCreada.Name = "lbl_fechaCreada";
            this.lbl_fechaCreada.Size = new System.Drawing.Size(160, 41);
            this.lbl_fechaCreada.TabIndex = 248;
            this.lbl_fechaCreada.Text = "Creada el : ";
            // 
            // lbl_ultimaModificacion
            // 
            this.lbl_ultimaModificacion.AutoSize = true;
            this.lbl_ultimaModificacion.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ultimaModificacion.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.lbl_ultimaModificacion.Location = new System.Drawing.Point(432, 6);
            this.lbl_ultimaModificacion.Margin = new System.Windows.Forms.Padding(6);
            this.lbl_ultimaModificacion.Name = "lbl_ultimaModificacion";
            this.lbl_ultimaModificacion.Size = new System.Drawing.Size(280, 41);
            this.lbl_ultimaModificacion.TabIndex = 247;
            this.lbl_ultimaModificacion.Text = "Ultima modificación: ";
            // 
            // p_operaciones
            // 
            this.p_operaciones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_operaciones.Controls.Add(this.dgrid_pagos);
            this.p_operaciones.Controls.Add(this.label3);
            this.p_operaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_operaciones.Location = new System.Drawing.Point(20, 639);
            this.p_operaciones.Margin = new System.Windows.Forms.Padding(6);
            this.p_operaciones.Name = "p_operaciones";
            this.p_operaciones.Padding = new System.Windows.Forms.Padding(16, 0, 16, 0);
            this.p_operaciones.Size = new System.Drawing.Size(2312, 279);
            this.p_operaciones.TabIndex = 227;
            // 
            // dgrid_pagos
            // 
            this.dgrid_pagos.AllowUserToAddRows = false;
            this.dgrid_pagos.AllowUserToDeleteRows = false;
            this.dgrid_pagos.AllowUserToResizeRows = false;
            this.dgrid_pagos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrid_pagos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgrid_pagos.BackgroundColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dgrid_pagos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle100.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle100.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle100.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle100.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle100.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle100.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle100.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrid_pagos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle100;
            this.dgrid_pagos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle101.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle101.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle101.Font = new System.Drawing.Font("Segoe UI", 12F);
            dataGridViewCellStyle101.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle101.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle101.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle101.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrid_pagos.DefaultCellStyle = dataGridViewCellStyle101;
            this.dgrid_pagos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrid_pagos.Location = new System.Drawing.Point(16, 47);
            this.dgrid_pagos.Margin = new System.Windows.Forms.Padding(6);
            this.dgrid_pagos.MultiSelect = false;
            this.dgrid_pagos.Name = "dgrid_pagos";
            this.dgrid_pagos.ReadOnly = true;
            this.dgrid_pagos.RowHeadersVisible = false;
            // Mono no agranda las filas para la letra de 12: sin esto no se ve el texto.
            this.dgrid_pagos.RowTemplate.Height = 30;
            this.dgrid_pagos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrid_pagos.Size = new System.Drawing.Size(2278, 230);
            this.dgrid_pagos.TabIndex = 225;
            this.dgrid_pagos.Tag = "2";
            this.dgrid_pagos.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgrid_pagos_CellMouseClick);
            this.dgrid_pagos.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgrid_pagos_MouseClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label3.Location = new System.Drawing.Point(16, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(216, 47);
            this.label3.TabIndex = 226;
            this.label3.Text = "Operaciones:";
            // 
            // p_reservaInfo
            // 
            this.p_reservaInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_reservaInfo.Controls.Add(this.p_estadias);
            this.p_reservaInfo.Controls.Add(this.p_adicionales);
            this.p_reservaInfo.Controls.Add(this.p_informacion);
            this.p_reservaInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_reservaInfo.Location = new System.Drawing.Point(20, 102);
            this.p_reservaInfo.Margin = new System.Windows.Forms.Padding(6);
            this.p_reservaInfo.Name = "p_reservaInfo";
            this.p_reservaInfo.Size = new System.Drawing.Size(2312, 537);
            this.p_reservaInfo.TabIndex = 216;
            // 
            // p_estadias
            // 
            this.p_estadias.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_estadias.Controls.Add(this.dgrid_estadias);
            this.p_estadias.Controls.Add(this.label2);
            this.p_estadias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_estadias.Location = new System.Drawing.Point(980, 0);
            this.p_estadias.Margin = new System.Windows.Forms.Padding(6);
            this.p_estadias.Name = "p_estadias";
            this.p_estadias.Size = new System.Drawing.Size(1330, 262);
            this.p_estadias.TabIndex = 245;
            // 
            // dgrid_estadias
            // 
            this.dgrid_estadias.AllowUserToAddRows = false;
            this.dgrid_estadias.AllowUserToDeleteRows = false;
            this.dgrid_estadias.AllowUserToResizeRows = false;
            this.dgrid_estadias.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrid_estadias.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgrid_estadias.BackgroundColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dgrid_estadias.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle102.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle102.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle102.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle102.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle102.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle102.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle102.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrid_estadias.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle102;
            this.dgrid_estadias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle103.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle103.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle103.Font = new System.Drawing.Font("Segoe UI", 12F);
            dataGridViewCellStyle103.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle103.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle103.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle103.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrid_estadias.DefaultCellStyle = dataGridViewCellStyle103;
            // Con la letra de 12 de las celdas, en filas mas bajas Mono no dibuja el texto.
            this.dgrid_estadias.RowTemplate.Height = 30;
            this.dgrid_estadias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrid_estadias.Location = new System.Drawing.Point(0, 47);
            this.dgrid_estadias.Margin = new System.Windows.Forms.Padding(6);
            this.dgrid_estadias.MultiSelect = false;
            this.dgrid_estadias.Name = "dgrid_estadias";
            this.dgrid_estadias.ReadOnly = true;
            this.dgrid_estadias.RowHeadersVisible = false;
            this.dgrid_estadias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrid_estadias.Size = new System.Drawing.Size(1328, 213);
            this.dgrid_estadias.TabIndex = 219;
            this.dgrid_estadias.Tag = "0";
            this.dgrid_estadias.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgrid_estadias_CellMouseClick);
            this.dgrid_estadias.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgrid_adicionales_MouseClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(314, 47);
            this.label2.TabIndex = 222;
            this.label2.Text = "Estadias reservadas:";
            // 
            // p_adicionales
            // 
            this.p_adicionales.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.p_adicionales.Controls.Add(this.dgrid_adicionales);
            this.p_adicionales.Controls.Add(this.label11);
            this.p_adicionales.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_adicionales.Location = new System.Drawing.Point(980, 262);
            this.p_adicionales.Margin = new System.Windows.Forms.Padding(6);
            this.p_adicionales.Name = "p_adicionales";
            this.p_adicionales.Size = new System.Drawing.Size(1330, 273);
            this.p_adicionales.TabIndex = 226;
            // 
            // dgrid_adicionales
            // 
            this.dgrid_adicionales.AllowUserToAddRows = false;
            this.dgrid_adicionales.AllowUserToDeleteRows = false;
            this.dgrid_adicionales.AllowUserToResizeRows = false;
            this.dgrid_adicionales.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrid_adicionales.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgrid_adicionales.BackgroundColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dgrid_adicionales.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle104.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle104.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle104.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle104.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle104.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle104.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle104.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgrid_adicionales.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle104;
            this.dgrid_adicionales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle105.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle105.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle105.Font = new System.Drawing.Font("Segoe UI", 12F);
            dataGridViewCellStyle105.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle105.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle105.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle105.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrid_adicionales.DefaultCellStyle = dataGridViewCellStyle105;
            // Con la letra de 12 de las celdas, en filas mas bajas Mono no dibuja el texto.
            this.dgrid_adicionales.RowTemplate.Height = 30;
            this.dgrid_adicionales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrid_adicionales.Location = new System.Drawing.Point(0, 47);
            this.dgrid_adicionales.Margin = new System.Windows.Forms.Padding(6);
            this.dgrid_adicionales.MultiSelect = false;
            this.dgrid_adicionales.Name = "dgrid_adicionales";
            this.dgrid_adicionales.ReadOnly = true;
            this.dgrid_adicionales.RowHeadersVisible = false;
            this.dgrid_adicionales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrid_adicionales.Size = new System.Drawing.Size(1328, 224);
            this.dgrid_adicionales.TabIndex = 219;
            this.dgrid_adicionales.Tag = "1";
            this.dgrid_adicionales.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgrid_estadias_CellMouseClick);
            this.dgrid_adicionales.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgrid_adicionales_MouseClick);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Dock = System.Windows.Forms.DockStyle.Top;
            this.label11.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label11.Location = new System.Drawing.Point(0, 0);
            this.label11.Margin = new System.Windows.Forms.Padding(6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(195, 47);
            this.label11.TabIndex = 222;
            this.label11.Text = "Adicionales:";
            // 
            // p_informacion
            // 
            this.p_informacion.Controls.Add(this.lbl_desayuno);
            this.p_informacion.Controls.Add(this.lbl_vencimiento);
            this.p_informacion.Controls.Add(this.lbl_unidad);
            this.p_informacion.Controls.Add(this.lbl_observacion);
            this.p_informacion.Controls.Add(this.lbl_comentario);
            this.p_informacion.Controls.Add(this.label8);
            this.p_informacion.Controls.Add(this.lbl_cerradaAbierta);
            this.p_informacion.Controls.Add(this.lbl_estado);
            this.p_informacion.Controls.Add(this.lbl_totOperaciones);
            this.p_informacion.Controls.Add(this.label9);
            this.p_informacion.Controls.Add(this.lbl_totVentas);
            this.p_informacion.Controls.Add(this.label7);
            this.p_informacion.Controls.Add(this.lbl_totAdicionales);
            this.p_informacion.Controls.Add(this.lbl_totalEstadias);
            this.p_informacion.Controls.Add(this.lbl_totalRestante);
            this.p_informacion.Controls.Add(this.label5);
            this.p_informacion.Controls.Add(this.label4);
            this.p_informacion.Dock = System.Windows.Forms.DockStyle.Left;
            this.p_informacion.Location = new System.Drawing.Point(0, 0);
            this.p_informacion.Margin = new System.Windows.Forms.Padding(6);
            this.p_informacion.Name = "p_informacion";
            this.p_informacion.Size = new System.Drawing.Size(980, 535);
            this.p_informacion.TabIndex = 244;
            // 
            // lbl_desayuno
            // 
            this.lbl_desayuno.BackColor = System.Drawing.Color.Transparent;
            this.lbl_desayuno.ContextMenuStrip = this.cms_modReserva;
            this.lbl_desayuno.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_desayuno.Location = new System.Drawing.Point(426, 204);
            this.lbl_desayuno.Margin = new System.Windows.Forms.Padding(6);
            this.lbl_desayuno.Name = "lbl_desayuno";
            this.lbl_desayuno.Size = new System.Drawing.Size(532, 48);
            this.lbl_desayuno.TabIndex = 250;
            this.lbl_desayuno.Text = "No desayunan";
            // 
            // cms_modReserva
            // 
            this.cms_modReserva.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.cms_modReserva.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_modReserva,
            this.tsm_cambiarCliente,
            this.tsm_historialCliente,
            this.tsm_fotoDNI});
            this.cms_modReserva.Name = "cms_opciones";
            this.cms_modReserva.ShowImageMargin = false;
            this.cms_modReserva.Size = new System.Drawing.Size(232, 148);
            this.cms_modReserva.Opening += new System.ComponentModel.CancelEventHandler(this.cms_modReserva_Opening);
            // 
            // tsm_modReserva
            // 
            this.tsm_modReserva.Name = "tsm_modReserva";
            this.tsm_modReserva.Size = new System.Drawing.Size(231, 36);
            this.tsm_modReserva.Tag = "1";
            this.tsm_modReserva.Text = "Ver/Modificar";
            this.tsm_modReserva.Click += new System.EventHandler(this.tsm_modReserva_Click);
            // 
            // tsm_cambiarCliente
            // 
            this.tsm_cambiarCliente.Name = "tsm_cambiarCliente";
            this.tsm_cambiarCliente.Size = new System.Drawing.Size(231, 36);
            this.tsm_cambiarCliente.Text = "Cambiar cliente";
            this.tsm_cambiarCliente.Click += new System.EventHandler(this.tsm_cambiarCliente_Click);
            // 
            // tsm_historialCliente
            // 
            this.tsm_historialCliente.Name = "tsm_historialCliente";
            this.tsm_historialCliente.Size = new System.Drawing.Size(231, 36);
            this.tsm_historialCliente.Text = "Historial";
            this.tsm_historialCliente.Click += new System.EventHandler(this.tsm_historialCliente_Click);
            // 
            // tsm_fotoDNI
            // 
            this.tsm_fotoDNI.Name = "tsm_fotoDNI";
            this.tsm_fotoDNI.Size = new System.Drawing.Size(231, 36);
            this.tsm_fotoDNI.Text = "Foto DNI";
            this.tsm_fotoDNI.Click += new System.EventHandler(this.tsm_fotoDNI_Click);
            // 
            // lbl_vencimiento
            // 
            this.lbl_vencimiento.BackColor = System.Drawing.Color.Transparent;
            this.lbl_vencimiento.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_vencimiento.Location = new System.Drawing.Point(428, 260);
            this.lbl_vencimiento.Margin = new System.Windows.Forms.Padding(6);
            this.lbl_vencimiento.Name = "lbl_vencimiento";
            this.lbl_vencimiento.Size = new System.Drawing.Size(532, 48);
            this.lbl_vencimiento.TabIndex = 249;
            this.lbl_vencimiento.Text = "Vence el: ";
            // 
            // lbl_unidad
            // 
            this.lbl_unidad.BackColor = System.Drawing.Color.Transparent;
            this.lbl_unidad.Font = new System.Drawing.Font("Segoe UI Light", 18F);
            this.lbl_unidad.Location = new System.Drawing.Point(424, 140);
            this.lbl_unidad.Margin = new System.Windows.Forms.Padding(6);
            this.lbl_unidad.Name = "lbl_unidad";
            this.lbl_unidad.Size = new System.Drawing.Size(532, 65);
            this.lbl_unidad.TabIndex = 248;
            this.lbl_unidad.Text = "Unidad:";
            // 
            // lbl_observacion
            // 
            this.lbl_observacion.BackColor = System.Drawing.Color.Transparent;
            this.lbl_observacion.ContextMenuStrip = this.cms_modReserva;
            this.lbl_observacion.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl_observacion.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_observacion.Location = new System.Drawing.Point(0, 322);
            this.lbl_observacion.Margin = new System.Windows.Forms.Padding(6);
            this.lbl_observacion.Name = "lbl_observacion";
            this.lbl_observacion.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lbl_observacion.Size = new System.Drawing.Size(980, 96);
            this.lbl_observacion.TabIndex = 247;
            this.lbl_observacion.Tag = "2";
            this.lbl_observacion.Text = "Observaciones int:";
            // 
            // lbl_comentario
            // 
            this.lbl_comentario.BackColor = System.Drawing.Color.Transparent;
            this.lbl_comentario.ContextMenuStrip = this.cms_modReserva;
            this.lbl_comentario.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl_comentario.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_comentario.Location = new System.Drawing.Point(0, 418);
            this.lbl_comentario.Margin = new System.Windows.Forms.Padding(6);
            this.lbl_comentario.Name = "lbl_comentario";
            this.lbl_comentario.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lbl_comentario.Size = new System.Drawing.Size(980, 117);
            this.lbl_comentario.TabIndex = 246;
            this.lbl_comentario.Tag = "0";
            this.lbl_comentario.Text = "Comentarios al pax:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label8.Location = new System.Drawing.Point(12, 19);
            this.label8.Margin = new System.Windows.Forms.Padding(6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(155, 47);
            this.label8.TabIndex = 245;
            this.label8.Text = "Estadias: ";
            // 
            // lbl_cerradaAbierta
            // 
            this.lbl_cerradaAbierta.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cerradaAbierta.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_cerradaAbierta.Location = new System.Drawing.Point(426, 79);
            this.lbl_cerradaAbierta.Margin = new System.Windows.Forms.Padding(6);
            this.lbl_cerradaAbierta.Name = "lbl_cerradaAbierta";
            this.lbl_cerradaAbierta.Size = new System.Drawing.Size(532, 48);
            this.lbl_cerradaAbierta.TabIndex = 244;
            this.lbl_cerradaAbierta.Text = "Situacion:";
            // 
            // lbl_estado
            // 
            this.lbl_estado.BackColor = System.Drawing.Color.Transparent;
            this.lbl_estado.ContextMenuStrip = this.cms_modReserva;
            this.lbl_estado.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_estado.Location = new System.Drawing.Point(426, 19);
            this.lbl_estado.Margin = new System.Windows.Forms.Padding(6);
            this.lbl_estado.Name = "lbl_estado";
            this.lbl_estado.Size = new System.Drawing.Size(532, 48);
            this.lbl_estado.TabIndex = 242;
            this.lbl_estado.Text = "Estado:";
            // 
            // lbl_totOperaciones
            // 
            this.lbl_totOperaciones.BackColor = System.Drawing.Color.Transparent;
            this.lbl_totOperaciones.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_totOperaciones.Location = new System.Drawing.Point(234, 202);
            this.lbl_totOperaciones.Margin = new System.Windows.Forms.Padding(6);
            this.lbl_totOperaciones.Name = "lbl_totOperaciones";
            this.lbl_totOperaciones.Size = new System.Drawing.Size(180, 48);
            this.lbl_totOperaciones.TabIndex = 239;
            this.lbl_totOperaciones.Text = "0";
            this.lbl_totOperaciones.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label9.Location = new System.Drawing.Point(12, 200);
            this.label9.Margin = new System.Windows.Forms.Padding(6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(216, 47);
            this.label9.TabIndex = 238;
            this.label9.Text = "Operaciones:";
            // 
            // lbl_totVentas
            // 
            this.lbl_totVentas.BackColor = System.Drawing.Color.Transparent;
            this.lbl_totVentas.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_totVentas.Location = new System.Drawing.Point(234, 144);
            this.lbl_totVentas.Margin = new System.Windows.Forms.Padding(6);
            this.lbl_totVentas.Name = "lbl_totVentas";
            this.lbl_totVentas.Size = new System.Drawing.Size(180, 48);
            this.lbl_totVentas.TabIndex = 237;
            this.lbl_totVentas.Text = "0";
            this.lbl_totVentas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label7.Location = new System.Drawing.Point(12, 140);
            this.label7.Margin = new System.Windows.Forms.Padding(6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(124, 47);
            this.label7.TabIndex = 236;
            this.label7.Text = "Ventas:";
            // 
            // lbl_totAdicionales
            // 
            this.lbl_totAdicionales.BackColor = System.Drawing.Color.Transparent;
            this.lbl_totAdicionales.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_totAdicionales.Location = new System.Drawing.Point(234, 85);
            this.lbl_totAdicionales.Margin = new System.Windows.Forms.Padding(6);
            this.lbl_totAdicionales.Name = "lbl_totAdicionales";
            this.lbl_totAdicionales.Size = new System.Drawing.Size(180, 48);
            this.lbl_totAdicionales.TabIndex = 235;
            this.lbl_totAdicionales.Text = "0";
            this.lbl_totAdicionales.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_totalEstadias
            // 
            this.lbl_totalEstadias.BackColor = System.Drawing.Color.Transparent;
            this.lbl_totalEstadias.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_totalEstadias.Location = new System.Drawing.Point(234, 25);
            this.lbl_totalEstadias.Margin = new System.Windows.Forms.Padding(6);
            this.lbl_totalEstadias.Name = "lbl_totalEstadias";
            this.lbl_totalEstadias.Size = new System.Drawing.Size(180, 48);
            this.lbl_totalEstadias.TabIndex = 216;
            this.lbl_totalEstadias.Text = "0";
            this.lbl_totalEstadias.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_totalRestante
            // 
            this.lbl_totalRestante.BackColor = System.Drawing.Color.Transparent;
            this.lbl_totalRestante.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_totalRestante.Location = new System.Drawing.Point(234, 262);
            this.lbl_totalRestante.Margin = new System.Windows.Forms.Padding(6);
            this.lbl_totalRestante.Name = "lbl_totalRestante";
            this.lbl_totalRestante.Size = new System.Drawing.Size(180, 48);
            this.lbl_totalRestante.TabIndex = 234;
            this.lbl_totalRestante.Text = "0";
            this.lbl_totalRestante.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label5.Location = new System.Drawing.Point(12, 260);
            this.label5.Margin = new System.Windows.Forms.Padding(6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(153, 47);
            this.label5.TabIndex = 233;
            this.label5.Text = "Restante:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label4.Location = new System.Drawing.Point(12, 81);
            this.label4.Margin = new System.Windows.Forms.Padding(6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(195, 47);
            this.label4.TabIndex = 232;
            this.label4.Text = "Adicionales:";
            // 
            // p_datos1
            // 
            this.p_datos1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_datos1.Controls.Add(this.lbl_cliente);
            this.p_datos1.Controls.Add(this.label12);
            this.p_datos1.Controls.Add(this.dtp_desde);
            this.p_datos1.Controls.Add(this.label13);
            this.p_datos1.Controls.Add(this.dtp_hasta);
            this.p_datos1.Controls.Add(this.btn_guardarFechas);
            this.p_datos1.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_datos1.Location = new System.Drawing.Point(20, 19);
            this.p_datos1.Margin = new System.Windows.Forms.Padding(6);
            this.p_datos1.Name = "p_datos1";
            this.p_datos1.Padding = new System.Windows.Forms.Padding(12);
            this.p_datos1.Size = new System.Drawing.Size(2312, 83);
            this.p_datos1.TabIndex = 249;
            // 
            // lbl_cliente
            // 
            this.lbl_cliente.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cliente.ContextMenuStrip = this.cms_modReserva;
            this.lbl_cliente.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_cliente.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_cliente.Location = new System.Drawing.Point(12, 12);
            this.lbl_cliente.Margin = new System.Windows.Forms.Padding(6);
            this.lbl_cliente.Name = "lbl_cliente";
            this.lbl_cliente.Size = new System.Drawing.Size(1070, 59);
            this.lbl_cliente.TabIndex = 116;
            this.lbl_cliente.Tag = "1";
            this.lbl_cliente.Text = "Nro:    Cliente :";
            this.lbl_cliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Dock = System.Windows.Forms.DockStyle.Right;
            this.label12.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label12.Location = new System.Drawing.Point(1452, 12);
            this.label12.Margin = new System.Windows.Forms.Padding(6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(122, 47);
            this.label12.TabIndex = 244;
            this.label12.Text = "Desde:";
            // 
            // dtp_desde
            // 
            this.dtp_desde.Dock = System.Windows.Forms.DockStyle.Right;
            this.dtp_desde.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.dtp_desde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_desde.Location = new System.Drawing.Point(1574, 12);
            this.dtp_desde.Margin = new System.Windows.Forms.Padding(6);
            this.dtp_desde.Name = "dtp_desde";
            this.dtp_desde.Size = new System.Drawing.Size(272, 54);
            this.dtp_desde.TabIndex = 228;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Dock = System.Windows.Forms.DockStyle.Right;
            this.label13.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label13.Location = new System.Drawing.Point(1846, 12);
            this.label13.Margin = new System.Windows.Forms.Padding(6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 47);
            this.label13.TabIndex = 245;
            this.label13.Text = "Hasta:";
            // 
            // dtp_hasta
            // 
            this.dtp_hasta.Dock = System.Windows.Forms.DockStyle.Right;
            this.dtp_hasta.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.dtp_hasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_hasta.Location = new System.Drawing.Point(1956, 12);
            this.dtp_hasta.Margin = new System.Windows.Forms.Padding(6);
            this.dtp_hasta.Name = "dtp_hasta";
            this.dtp_hasta.Size = new System.Drawing.Size(274, 54);
            this.dtp_hasta.TabIndex = 229;
            // 
            // btn_guardarFechas
            // 
            this.btn_guardarFechas.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_guardarFechas.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_guardarFechas.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_guardarFechas.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_guardarFechas.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_guardarFechas.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_guardarFechas.BackgroundImage = global::BookerPlus.Properties.Resources.Guardar_fecha;
            this.btn_guardarFechas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_guardarFechas.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_guardarFechas.FlatAppearance.BorderSize = 0;
            this.btn_guardarFechas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_guardarFechas.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_guardarFechas.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_guardarFechas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_guardarFechas.ImageEnableFalse = null;
            this.btn_guardarFechas.ImageOnMouseDown = global::BookerPlus.Properties.Resources.Guardar_fecha1;
            this.btn_guardarFechas.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.Guardar_fecha1;
            this.btn_guardarFechas.ImageOnNothing = global::BookerPlus.Properties.Resources.Guardar_fecha;
            this.btn_guardarFechas.Location = new System.Drawing.Point(2230, 12);
            this.btn_guardarFechas.Margin = new System.Windows.Forms.Padding(6);
            this.btn_guardarFechas.Name = "btn_guardarFechas";
            this.btn_guardarFechas.Size = new System.Drawing.Size(70, 59);
            this.btn_guardarFechas.TabIndex = 246;
            this.btn_guardarFechas.Text = "      Guardar fechas";
            this.btn_guardarFechas.UseVisualStyleBackColor = false;
            this.btn_guardarFechas.Click += new System.EventHandler(this.btn_guardarFechas_Click);
            // 
            // cms_pagos
            // 
            this.cms_pagos.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.cms_pagos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_nuevoPago,
            this.tsm_nuevaSenia,
            this.tsm_modificarSenia,
            this.tsm_confirmarSenia,
            this.tsm_eliminarSenia,
            this.tsm_comprobantePago,
            this.tsm_verificar});
            this.cms_pagos.Name = "cms_pagos";
            this.cms_pagos.ShowImageMargin = false;
            this.cms_pagos.Size = new System.Drawing.Size(228, 256);
            this.cms_pagos.Opening += new System.ComponentModel.CancelEventHandler(this.cms_pagos_Opening);
            // 
            // tsm_nuevoPago
            // 
            this.tsm_nuevoPago.Name = "tsm_nuevoPago";
            this.tsm_nuevoPago.Size = new System.Drawing.Size(227, 36);
            this.tsm_nuevoPago.Text = "Nuevo pago";
            this.tsm_nuevoPago.Click += new System.EventHandler(this.tsm_nuevoPago_Click);
            // 
            // tsm_nuevaSenia
            // 
            this.tsm_nuevaSenia.Name = "tsm_nuevaSenia";
            this.tsm_nuevaSenia.Size = new System.Drawing.Size(227, 36);
            this.tsm_nuevaSenia.Text = "Nueva seña";
            this.tsm_nuevaSenia.Click += new System.EventHandler(this.tsm_nuevaSenia_Click);
            // 
            // tsm_modificarSenia
            // 
            this.tsm_modificarSenia.Name = "tsm_modificarSenia";
            this.tsm_modificarSenia.Size = new System.Drawing.Size(227, 36);
            this.tsm_modificarSenia.Tag = "1";
            this.tsm_modificarSenia.Text = "Modificar seña";
            this.tsm_modificarSenia.Visible = false;
            this.tsm_modificarSenia.Click += new System.EventHandler(this.tsm_modificarPago_Click);
            // 
            // tsm_confirmarSenia
            // 
            this.tsm_confirmarSenia.Name = "tsm_confirmarSenia";
            this.tsm_confirmarSenia.Size = new System.Drawing.Size(227, 36);
            this.tsm_confirmarSenia.Tag = "2";
            this.tsm_confirmarSenia.Text = "Confirmar seña";
            this.tsm_confirmarSenia.Visible = false;
            this.tsm_confirmarSenia.Click += new System.EventHandler(this.tsm_confirmarSenia_Click);
            // 
            // tsm_eliminarSenia
            // 
            this.tsm_eliminarSenia.Name = "tsm_eliminarSenia";
            this.tsm_eliminarSenia.Size = new System.Drawing.Size(227, 36);
            this.tsm_eliminarSenia.Text = "Eliminar Seña";
            this.tsm_eliminarSenia.Click += new System.EventHandler(this.tsm_eliminarSenia_Click);
            // 
            // tsm_comprobantePago
            // 
            this.tsm_comprobantePago.Name = "tsm_comprobantePago";
            this.tsm_comprobantePago.Size = new System.Drawing.Size(227, 36);
            this.tsm_comprobantePago.Text = "Comprobante";
            this.tsm_comprobantePago.Click += new System.EventHandler(this.tsm_comprobantePago_Click);
            // 
            // tsm_verificar
            // 
            this.tsm_verificar.Name = "tsm_verificar";
            this.tsm_verificar.Size = new System.Drawing.Size(227, 36);
            this.tsm_verificar.Text = "Verificar";
            this.tsm_verificar.Click += new System.EventHandler(this.tsm_verificar_Click);
            // 
            // p_abajo
            // 
            this.p_abajo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_abajo.Controls.Add(this.btn_reenviarSugerencias);
            this.p_abajo.Controls.Add(this.btn_actividad);
            this.p_abajo.Controls.Add(this.panel1);
            this.p_abajo.Controls.Add(this.btn_ventas);
            this.p_abajo.Controls.Add(this.btn_cancelar);
            this.p_abajo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_abajo.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.p_abajo.Location = new System.Drawing.Point(0, 975);
            this.p_abajo.Margin = new System.Windows.Forms.Padding(6);
            this.p_abajo.Name = "p_abajo";
            this.p_abajo.Padding = new System.Windows.Forms.Padding(20, 12, 20, 12);
            this.p_abajo.Size = new System.Drawing.Size(2392, 87);
            this.p_abajo.TabIndex = 10;
            // 
            // btn_reenviarSugerencias
            // 
            this.btn_reenviarSugerencias.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_reenviarSugerencias.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_reenviarSugerencias.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_reenviarSugerencias.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_reenviarSugerencias.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_reenviarSugerencias.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_reenviarSugerencias.BackgroundImage = global::BookerPlus.Properties.Resources.guardar;
            this.btn_reenviarSugerencias.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_reenviarSugerencias.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_reenviarSugerencias.FlatAppearance.BorderSize = 0;
            this.btn_reenviarSugerencias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_reenviarSugerencias.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_reenviarSugerencias.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_reenviarSugerencias.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_reenviarSugerencias.ImageEnableFalse = null;
            this.btn_reenviarSugerencias.ImageOnMouseDown = global::BookerPlus.Properties.Resources.guardar_hover;
            this.btn_reenviarSugerencias.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.guardar_hover;
            this.btn_reenviarSugerencias.ImageOnNothing = global::BookerPlus.Properties.Resources.guardar;
            this.btn_reenviarSugerencias.Location = new System.Drawing.Point(726, 12);
            this.btn_reenviarSugerencias.Margin = new System.Windows.Forms.Padding(6);
            this.btn_reenviarSugerencias.Name = "btn_reenviarSugerencias";
            this.btn_reenviarSugerencias.Size = new System.Drawing.Size(276, 63);
            this.btn_reenviarSugerencias.TabIndex = 11;
            this.btn_reenviarSugerencias.Text = "     Sugerencias";
            this.btn_reenviarSugerencias.UseVisualStyleBackColor = false;
            this.btn_reenviarSugerencias.Click += new System.EventHandler(this.btn_reenviarSugerencias_Click);
            // 
            // btn_actividad
            // 
            this.btn_actividad.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_actividad.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_actividad.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_actividad.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_actividad.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_actividad.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_actividad.BackgroundImage = global::BookerPlus.Properties.Resources.Ventas;
            this.btn_actividad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_actividad.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_actividad.FlatAppearance.BorderSize = 0;
            this.btn_actividad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_actividad.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_actividad.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_actividad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_actividad.ImageEnableFalse = null;
            this.btn_actividad.ImageOnMouseDown = global::BookerPlus.Properties.Resources.Ventas1;
            this.btn_actividad.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.Ventas1;
            this.btn_actividad.ImageOnNothing = global::BookerPlus.Properties.Resources.Ventas;
            this.btn_actividad.Location = new System.Drawing.Point(254, 12);
            this.btn_actividad.Margin = new System.Windows.Forms.Padding(6);
            this.btn_actividad.Name = "btn_actividad";
            this.btn_actividad.Size = new System.Drawing.Size(472, 63);
            this.btn_actividad.TabIndex = 10;
            this.btn_actividad.Text = "      Historial de actividades";
            this.btn_actividad.UseVisualStyleBackColor = false;
            this.btn_actividad.Visible = false;
            this.btn_actividad.Click += new System.EventHandler(this.btn_fecha_modificacion_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_cerrarReserva);
            this.panel1.Controls.Add(this.btn_estadoCuenta);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(1466, 12);
            this.panel1.Margin = new System.Windows.Forms.Padding(6);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.panel1.Size = new System.Drawing.Size(686, 63);
            this.panel1.TabIndex = 9;
            // 
            // btn_cerrarReserva
            // 
            this.btn_cerrarReserva.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cerrarReserva.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_cerrarReserva.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_cerrarReserva.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_cerrarReserva.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_cerrarReserva.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_cerrarReserva.BackgroundImage = global::BookerPlus.Properties.Resources.guardar;
            this.btn_cerrarReserva.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_cerrarReserva.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_cerrarReserva.FlatAppearance.BorderSize = 0;
            this.btn_cerrarReserva.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cerrarReserva.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_cerrarReserva.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_cerrarReserva.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_cerrarReserva.ImageEnableFalse = null;
            this.btn_cerrarReserva.ImageOnMouseDown = global::BookerPlus.Properties.Resources.guardar_hover;
            this.btn_cerrarReserva.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.guardar_hover;
            this.btn_cerrarReserva.ImageOnNothing = global::BookerPlus.Properties.Resources.guardar;
            this.btn_cerrarReserva.Location = new System.Drawing.Point(0, 0);
            this.btn_cerrarReserva.Margin = new System.Windows.Forms.Padding(6);
            this.btn_cerrarReserva.Name = "btn_cerrarReserva";
            this.btn_cerrarReserva.Size = new System.Drawing.Size(300, 63);
            this.btn_cerrarReserva.TabIndex = 5;
            this.btn_cerrarReserva.Text = "      Cerrar reserva";
            this.btn_cerrarReserva.UseVisualStyleBackColor = false;
            this.btn_cerrarReserva.Click += new System.EventHandler(this.btn_cerrarReserva_Click);
            // 
            // btn_estadoCuenta
            // 
            this.btn_estadoCuenta.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_estadoCuenta.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_estadoCuenta.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_estadoCuenta.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_estadoCuenta.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_estadoCuenta.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_estadoCuenta.BackgroundImage = global::BookerPlus.Properties.Resources.Estado_de_cuenta;
            this.btn_estadoCuenta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_estadoCuenta.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_estadoCuenta.FlatAppearance.BorderSize = 0;
            this.btn_estadoCuenta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_estadoCuenta.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_estadoCuenta.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_estadoCuenta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_estadoCuenta.ImageEnableFalse = null;
            this.btn_estadoCuenta.ImageOnMouseDown = global::BookerPlus.Properties.Resources.Estado_de_cuenta1;
            this.btn_estadoCuenta.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.Estado_de_cuenta1;
            this.btn_estadoCuenta.ImageOnNothing = global::BookerPlus.Properties.Resources.Estado_de_cuenta;
            this.btn_estadoCuenta.Location = new System.Drawing.Point(318, 0);
            this.btn_estadoCuenta.Margin = new System.Windows.Forms.Padding(6);
            this.btn_estadoCuenta.Name = "btn_estadoCuenta";
            this.btn_estadoCuenta.Size = new System.Drawing.Size(348, 63);
            this.btn_estadoCuenta.TabIndex = 8;
            this.btn_estadoCuenta.Text = "      Estado de cuenta";
            this.btn_estadoCuenta.UseVisualStyleBackColor = false;
            this.btn_estadoCuenta.Click += new System.EventHandler(this.btn_estadoCuenta_Click);
            // 
            // btn_ventas
            // 
            this.btn_ventas.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ventas.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_ventas.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_ventas.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_ventas.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_ventas.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_ventas.BackgroundImage = global::BookerPlus.Properties.Resources.Ventas;
            this.btn_ventas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_ventas.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_ventas.FlatAppearance.BorderSize = 0;
            this.btn_ventas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ventas.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_ventas.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_ventas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ventas.ImageEnableFalse = null;
            this.btn_ventas.ImageOnMouseDown = global::BookerPlus.Properties.Resources.Ventas1;
            this.btn_ventas.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.Ventas1;
            this.btn_ventas.ImageOnNothing = global::BookerPlus.Properties.Resources.Ventas;
            this.btn_ventas.Location = new System.Drawing.Point(20, 12);
            this.btn_ventas.Margin = new System.Windows.Forms.Padding(6);
            this.btn_ventas.Name = "btn_ventas";
            this.btn_ventas.Size = new System.Drawing.Size(234, 63);
            this.btn_ventas.TabIndex = 7;
            this.btn_ventas.Text = "      Ventas";
            this.btn_ventas.UseVisualStyleBackColor = false;
            this.btn_ventas.Click += new System.EventHandler(this.btn_ventas_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cancelar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_cancelar.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_cancelar.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_cancelar.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_cancelar.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_cancelar.BackgroundImage = global::BookerPlus.Properties.Resources.cancelar;
            this.btn_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_cancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancelar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_cancelar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_cancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_cancelar.ImageEnableFalse = null;
            this.btn_cancelar.ImageOnMouseDown = global::BookerPlus.Properties.Resources.cancelar_hover;
            this.btn_cancelar.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.cancelar_hover;
            this.btn_cancelar.ImageOnNothing = global::BookerPlus.Properties.Resources.cancelar;
            this.btn_cancelar.Location = new System.Drawing.Point(2152, 12);
            this.btn_cancelar.Margin = new System.Windows.Forms.Padding(6);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.Size = new System.Drawing.Size(220, 63);
            this.btn_cancelar.TabIndex = 4;
            this.btn_cancelar.Text = "      Salir";
            this.btn_cancelar.UseVisualStyleBackColor = false;
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // cmsEliminar
            // 
            this.cmsEliminar.Name = "cmsEliminar";
            this.cmsEliminar.Size = new System.Drawing.Size(166, 36);
            this.cmsEliminar.Tag = "2";
            this.cmsEliminar.Text = "Eliminar";
            this.cmsEliminar.Click += new System.EventHandler(this.cmsEliminar_Click);
            // 
            // cmsNueva
            // 
            this.cmsNueva.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsUnidad});
            this.cmsNueva.Name = "cmsNueva";
            this.cmsNueva.Size = new System.Drawing.Size(166, 36);
            this.cmsNueva.Text = "Nueva";
            this.cmsNueva.Click += new System.EventHandler(this.cmsNueva_Click);
            this.cmsNueva.MouseEnter += new System.EventHandler(this.cmsNueva_MouseEnter);
            // 
            // cmsUnidad
            // 
            this.cmsUnidad.Name = "cmsUnidad";
            this.cmsUnidad.Size = new System.Drawing.Size(190, 38);
            this.cmsUnidad.Tag = "1";
            this.cmsUnidad.Text = "Unidad";
            this.cmsUnidad.Click += new System.EventHandler(this.cmsUnidad_Click);
            // 
            // cms_opciones
            // 
            this.cms_opciones.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.cms_opciones.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsModificar,
            this.cmsEliminar,
            this.cmsNueva});
            this.cms_opciones.Name = "cms_opciones";
            this.cms_opciones.ShowImageMargin = false;
            this.cms_opciones.Size = new System.Drawing.Size(167, 112);
            this.cms_opciones.Opening += new System.ComponentModel.CancelEventHandler(this.cms_opciones_Opening);
            // 
            // cmsModificar
            // 
            this.cmsModificar.Name = "cmsModificar";
            this.cmsModificar.Size = new System.Drawing.Size(166, 36);
            this.cmsModificar.Tag = "1";
            this.cmsModificar.Text = "Modificar";
            this.cmsModificar.Click += new System.EventHandler(this.cmsModificar_Click);
            // 
            // frm_reserva
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(2392, 1062);
            this.Controls.Add(this.p_izquierdo);
            this.Controls.Add(this.p_abajo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "frm_reserva";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reserva Nro: ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_reserva_FormClosing);
            this.Shown += new System.EventHandler(this.frm_reserva_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.PerformLayout();
            this.p_operaciones.ResumeLayout(false);
            this.p_operaciones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_pagos)).EndInit();
            this.p_reservaInfo.ResumeLayout(false);
            this.p_estadias.ResumeLayout(false);
            this.p_estadias.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_estadias)).EndInit();
            this.p_adicionales.ResumeLayout(false);
            this.p_adicionales.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_adicionales)).EndInit();
            this.p_informacion.ResumeLayout(false);
            this.p_informacion.PerformLayout();
            this.cms_modReserva.ResumeLayout(false);
            this.p_datos1.ResumeLayout(false);
            this.p_datos1.PerformLayout();
            this.cms_pagos.ResumeLayout(false);
            this.p_abajo.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.cms_opciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_adicionales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_estadiasComplejas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_pagos)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
