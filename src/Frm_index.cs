/*
 * Main window of a booking program. It shows a grid with places as rows and days as columns, a top
 * menu that opens only after login, and context menus for the grid, each occupation and each
 * place. Frm_index_Shown creates the shared grid state (_estadoGrilla) and the two helpers that
 * draw day headers and occupations. Navigation, filter and edit handlers change that state or the
 * data, then ask those helpers to redraw. The Opening handlers of the context menus store the
 * clicked panel in the menu's Tag, and later click handlers read it back from there or from a
 * parent item's Tag. Most other handlers open a form, and a failure appears in a frm_confirmacion
 * dialog.
 */
using REPORTES;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Windows.Forms;
using CONTROLES;
using CLASES;
using CONTROLADORA;
using System.Threading;
using System.IO;

namespace BookerPlus
{
    public class Frm_index : System.Windows.Forms.Form
    {
        #region events
        #region propiedades
        /// <summary>
        /// Signature of Anular. Actualizar builds this delegate and invokes it at once on the
        /// calling thread, so it adds no asynchrony.
        /// </summary>
        private delegate void Actuaizar(ButtonImages boton);
        private delegate void dele();

        private ButtonImages btn = new ButtonImages();
        /// <summary>
        /// Field initializers run before the constructor body, so this controller gets the path of
        /// coneccion.txt in the executable's startup folder before InitializeComponent creates any
        /// control.
        /// </summary>
        private ctrlConfiguracion ctrlConf = new ctrlConfiguracion(Application.StartupPath + "\\coneccion.txt");
        private ctrlUnidades _ctrlUnidades = new ctrlUnidades();
        /// <summary>
        /// Shared reservation controller. Search, state changes and listings use it, and the static
        /// mail render delegate set in Frm_index_Shown captures it.
        /// </summary>
        private ctrlReservas _ctrlReservas = new ctrlReservas();
        private ctrlCajas _ctrlCaja = new ctrlCajas();
        /// <summary>
        /// Loads the occupations between the grid's Desde and Hasta each time CambioDeFecha runs.
        /// </summary>
        private ctrlOcupaciones _Ocupaciones = new ctrlOcupaciones();
        /// <summary>
        /// Form shown by AbrirEnOtroHilo. The statistics handlers assign it just before they start
        /// the thread that reads it.
        /// </summary>
        private Form _frm = null;
        /// <summary>
        /// These three stay null until Frm_index_Shown builds them, so every handler that touches
        /// the grid needs the form to have been shown first. Both helpers share one _estadoGrilla,
        /// so a change to its dates, place type, day count or filters reaches both on their next
        /// redraw.
        /// </summary>
        private ctrlPanelContenedorOcupaciones _PanelOcupaciones = null;
        private ctrlPanelesDias _panelesDias = null;
        private cEstadoGrillaOcupaciones _estadoGrilla = null;
        #endregion

        #region constructor
        /// <summary>
        /// Builds only the designer controls. The grid, its state, the legend menu items and the
        /// static mail renderer are set up later in Frm_index_Shown.
        /// </summary>
        public Frm_index()
        {
            InitializeComponent();
        }
        #endregion

        #region metodos
        /// <summary>
        /// Entry point of the worker threads started by the statistics handlers. ShowDialog runs
        /// its own message loop on that thread, so the main window stays usable while the
        /// statistics form is open.
        /// </summary>
        private void AbrirEnOtroHilo()
        {
            _frm.ShowDialog();
        }

        /// <summary>
        /// Adds one item per particular legend under Enviar correo, after the designer's De estado
        /// and Escrito items. The legend goes in Tag, and every item shares cmsEnviarCorreo_Click,
        /// which reads it back. Only Frm_index_Shown calls this, so legends added while the window
        /// is open do not appear in this menu.
        /// </summary>
        private void CargarLeyendas()
        {
            ctrlLeyendas _control = new ctrlLeyendas();
            foreach (cLeyenda leyenda in _control.DevolverListaParticulares())
            {
                ToolStripMenuItem nuevoItem = new ToolStripMenuItem(leyenda.Titulo);
                nuevoItem.Click += new EventHandler(cmsEnviarCorreo_Click);
                nuevoItem.Tag = leyenda;
                tsm_enviarCorreo.DropDownItems.Add(nuevoItem);
            }
        }

        /// <summary>
        /// Opens a user picker whose list includes a "Ninguno" entry. The send callback runs only
        /// when a real user is chosen. Closing the picker with no choice, or choosing Ninguno,
        /// sends nothing. Tell Ninguno apart by its ToString text, not by its type.
        /// </summary>
        private void EnviarCorreo(Action<cUsuario> enviar)
        {
            ctrlUsuarios _ctrlUsuario = new ctrlUsuarios();
            frm_seleccion frm = new frm_seleccion(_ctrlUsuario.ListaParaComboBoxConNinguno(), "Seleccione mail de usuario");
            frm.ShowDialog();
            if (frm.ObjetoSeleccionado != null && frm.ObjetoSeleccionado.ToString() != "Ninguno")
            {
                enviar((cUsuario)frm.ObjetoSeleccionado);
            }
        }

        /// <summary>
        /// Redraws the grid for the current range. Occupations for _estadoGrilla.Desde–Hasta are
        /// loaded and painted first, then the day headers are rebuilt, then the occupation panels
        /// are placed. Callers change _estadoGrilla first and call this after.
        /// </summary>
        private void CambioDeFecha()
        {
            _PanelOcupaciones.PintarNuevasOcupaciones(_Ocupaciones.CargarDesde(_estadoGrilla.Desde, _estadoGrilla.Hasta));
            _panelesDias.CambiarDias();
            _PanelOcupaciones.CambiarOcupaciones();
        }

        /// <summary>
        /// Runs Anular on btn_actualizar synchronously through the Actuaizar delegate.
        /// </summary>
        public void Actualizar()
        {
            Actuaizar actualizar = new Actuaizar(Anular);
            actualizar(btn_actualizar);
        }

        /// <summary>
        /// Disables the given button, refreshes the data and the occupation panels, then blocks the
        /// calling thread for 5000 ms before enabling the button again. The button stays disabled
        /// for at least those five seconds.
        /// </summary>
        public void Anular(ButtonImages actualizar)
        {
            actualizar.Enabled = false;
            MetodoDeActualizacion.Actualizar(null);
            _PanelOcupaciones.CambiarOcupaciones();
            Thread.Sleep(5000);
            actualizar.Enabled = true;
        }
        #endregion

        #region eventos
        #region formulario
        /// <summary>
        /// Turns off the WinForms cross-thread access check for the whole process. Controls touched
        /// from threads other than their creator then raise no InvalidOperationException, which
        /// matters for forms shown from AbrirEnOtroHilo.
        /// </summary>
        private void Frm_index_Load(object sender, EventArgs e)
        {
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        /// <summary>
        /// Startup sequence. It runs once, when the window first appears. An exception at any step
        /// stops the remaining steps and shows its message, so the grid may be only partly built.
        /// </summary>
        private void Frm_index_Shown(object sender, EventArgs e)
        {
            try
            {
                // Static hook on cMail. Each time a mail needs the authorization report, it
                // renders it for the given reservation and passes along whether _ctrlReservas
                // counts it as a hotel reservation.
                cMail.renderByte = delegate (cReserva reserva)
                {
                    RenderReport render = new RenderReport();
                    return render.RenderAutorizationOfCity(_ctrlReservas.EsHotel(reserva), reserva);
                };
                Control.CheckForIllegalCrossThreadCalls = false;
                CargarLeyendas();
                // The designer title ends in "V :  ", so the configured version is appended after
                // it.
                Text = Text + cConfiguracion.Version;
                // The grid state starts centred on today. It must exist before both helpers,
                // because each one takes it in its constructor.
                _estadoGrilla = new cEstadoGrillaOcupaciones(DateTime.Today);
                _panelesDias = new ctrlPanelesDias(p_dias, lbl_dia, lbl_mes, _estadoGrilla);
                // Cash and expiry routines run before the grid is drawn, so the first load already
                // reflects what they change.
                _ctrlCaja.TraerCajaActual();
                _ctrlCaja.RutinaDeControl();
                _ctrlReservas.VerificarVencimientos();
                // The container receives the double-click and click handlers for its panels, the
                // occupation and place context menus, and the shared tooltip. This is how those
                // menus get attached to the panels it creates.
                _PanelOcupaciones = new ctrlPanelContenedorOcupaciones(p_contenedorOcupaciones, new EventHandler(label_ocupacion_DoubleClick), new EventHandler(p_contenedorOcupaciones_Click), cms_opcionesOcupacion, _estadoGrilla, tt_mensaje, cms_opcionesUnidad);
                // Order matters here. The day headers and unit rows are drawn first, then the
                // background is sized from lbl_unidades' width, then CambioDeFecha loads and
                // places the occupations.
                _panelesDias.DibujarDias();
                _PanelOcupaciones.DibujarUnidades();
                _PanelOcupaciones.PonerImgDeFondo(lbl_unidades.Width);
                CambioDeFecha();
                _PanelOcupaciones.CambiarOcupaciones();
                // Stores the time of this load in cConfiguracion.
                cConfiguracion.UltimoRegistro = DateTime.Now;
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Keys.F1 to Keys.F8 have KeyValues 112 to 119. Of that range only F5 acts, and it clicks
        /// btn_actualizar only while the button is enabled. KeyPreview is on, so this fires
        /// whichever child control has focus.
        /// </summary>
        private void Frm_index_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue > 111 && e.KeyValue < 120)
            {
                if (e.KeyCode == Keys.F5)
                {
                    if (btn_actualizar.Enabled) btn_actualizar.PerformClick();
                }
            }
        }

        /// <summary>
        /// The sender is a Label inside a PanelOcupacion, so its Parent carries the occupation.
        /// Only stays (cEstadia) open their reservation. Other occupations ignore the double-click.
        /// </summary>
        public virtual void label_ocupacion_DoubleClick(object sender, EventArgs e)
        {
            cOcupacion ocupacion = ((PanelOcupacion)((Label)sender).Parent).Ocupacion;
            if (ocupacion is cEstadia) frm_reserva.AbrirFormulario(((cEstadia)ocupacion).Reserva());
        }
        #endregion

        #region botones
        /// <summary>
        /// Opened modeless with Show, so several new-reservation windows can be open at once.
        /// </summary>
        private void btn_nuevaReserva_Click(object sender, EventArgs e)
        {
            frm_paso1reserva frm = new frm_paso1reserva();
            frm.Show();
        }

        private void btn_nuevaCausa_Click(object sender, EventArgs e)
        {
            try
            {
                frm_causa frm = new frm_causa();
                frm.Show();
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Advances the grid state and redraws. Focus then goes back to the occupations panel, off
        /// the button.
        /// </summary>
        private void btn_siguiente_Click(object sender, EventArgs e)
        {
            _estadoGrilla.Siguientes();
            CambioDeFecha();
            p_contenedorOcupaciones.Select();
        }

        private void btn_atras_Click(object sender, EventArgs e)
        {
            _estadoGrilla.Anteriores();
            CambioDeFecha();
            p_contenedorOcupaciones.Select();
        }

        /// <summary>
        /// Compares dates only, without the time of day. Picking the date already in the middle of
        /// the grid does nothing, and any other date recentres the grid and redraws it.
        /// </summary>
        private void btn_buscar_Click(object sender, EventArgs e)
        {
            if (dtp_fecha.Value.Date != _estadoGrilla.Fechamedia.Date)
            {
                _estadoGrilla.Fechamedia = dtp_fecha.Value;
                CambioDeFecha();
            }
        }

        /// <summary>
        /// Recentres on today and redraws, even when today is already the middle date.
        /// </summary>
        private void btn_hoy_Click(object sender, EventArgs e)
        {
            _estadoGrilla.Fechamedia = DateTime.Today;
            CambioDeFecha();
        }

        /// <summary>
        /// Enter in the date picker runs the same search as btn_buscar. Marking the key handled
        /// stops it from being processed further.
        /// </summary>
        private void dtp_fecha_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                btn_buscar_Click(sender, e);
                e.Handled = true;
            }
        }

        private void btn_mostrar_Click(object sender, EventArgs e)
        {
            // Las mismas opciones que Mostrar del menú de la grilla, sobre el botón.
            tsm_mostrar_MouseEnter(tsm_mostrar, e);
            // Runs the MouseEnter handler first so the place-type items exist, then opens that
            // dropdown at the button's top-left corner, going up and right, because the button
            // sits in the bottom bar.
            tsm_mostrar.DropDown.Show(btn_mostrar, new Point(0, 0), ToolStripDropDownDirection.AboveRight);
        }

        /// <summary>
        /// Refreshes through the shared update routine with a null argument, unlike the edit
        /// handlers, which pass the result of their save.
        /// </summary>
        private void btn_actualizar_Click(object sender, EventArgs e)
        {
            try
            {
                MetodoDeActualizacion.Actualizar(null);
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            frmpruea frm = new frmpruea();
            frm.Show();
        }
        #endregion

        #region cms
        #region _cmsOpcionesOcupacion
        #region cms_opciones_Opening
        /// <summary>
        /// Runs before the occupation menu opens. It records which panel was right-clicked and sets
        /// item visibility from the occupation type, the reservation's state and the logged-in
        /// user's permissions.
        /// </summary>
        private void cms_opciones_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                ContextMenuStrip cm = (ContextMenuStrip)sender;
                // SourceControl is the control the menu was opened on. Here that is always a
                // PanelOcupacion, because the container attaches this menu to those panels.
                // Storing it in Tag is what later click handlers read.
                PanelOcupacion panelOcupacion = (PanelOcupacion)cm.SourceControl;
                cm.Tag = panelOcupacion;
                // Stays (cEstadia) get the reservation items and never the delete item. Any other
                // occupation gets the reverse.
                if (panelOcupacion.Ocupacion is cEstadia)
                {
                    cmsNuevaVenta.Visible = cConfiguracion.UsuarioLogueado.Permiso.Ventas();
                    cmsCambiarEstado.Visible = cConfiguracion.UsuarioLogueado.Permiso.Ocupaciones();
                    tsm_enviarCorreo.Visible = cConfiguracion.UsuarioLogueado.Permiso.Ocupaciones();
                    cmsTarjetaDeRegistro.Visible = cConfiguracion.UsuarioLogueado.Permiso.Ocupaciones();
                    csmEnviarWhatsapp.Visible = cConfiguracion.UsuarioLogueado.Permiso.Ocupaciones();
                    cms_eliminarOcupacion.Visible = false;
                    cReserva reserva = ((cEstadia)panelOcupacion.Ocupacion).Reserva();
                    // Payments and sales are loaded into the reservation before Cerrada() is
                    // checked.
                    _ctrlReservas.CargarPagos(reserva);
                    _ctrlReservas.CargarVentas(reserva);
                    // A closed reservation, or a user without the Ocupaciones permission, hides
                    // move, change state and new sale. Otherwise move and state are shown, and new
                    // sale still needs Ventas. For example, an open reservation and a user with
                    // Ocupaciones but not Ventas see move and state, but no new sale.
                    if (reserva.Cerrada() || !cConfiguracion.UsuarioLogueado.Permiso.Ocupaciones())
                    {
                        cmsCambiarLugar.Visible = false;
                        cmsCambiarEstado.Visible = false;
                        cmsNuevaVenta.Visible = false;
                    }
                    else
                    {
                        cmsCambiarLugar.Visible = true;
                        cmsCambiarEstado.Visible = true;
                        cmsNuevaVenta.Visible = cConfiguracion.UsuarioLogueado.Permiso.Ventas();
                    }
                }
                else
                {
                    //Mantenimiento
                    cmsCambiarLugar.Visible = cConfiguracion.UsuarioLogueado.Permiso.Ocupaciones();
                    cmsNuevaVenta.Visible = false;
                    cmsCambiarEstado.Visible = false;
                    tsm_enviarCorreo.Visible = false;
                    csmEnviarWhatsapp.Visible = false;
                    cmsTarjetaDeRegistro.Visible = false;
                    // Deleting is offered only for non-stay occupations, and only with the
                    // Ocupaciones permission. The click handler then acts only on a cCausa.
                    cms_eliminarOcupacion.Visible = cConfiguracion.UsuarioLogueado.Permiso.Ocupaciones();
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }

        }
        #endregion
        #region cmsTarjetaDeRegistro_Click
        /// <summary>
        /// Opens the registration card for the stay whose panel the menu was opened on.
        /// </summary>
        private void cmsTarjetaDeRegistro_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem cm = (ToolStripMenuItem)sender;
                // The item sits directly on the context menu, so its current parent is the
                // ContextMenuStrip whose Tag was set in cms_opciones_Opening.
                ContextMenuStrip cs = (ContextMenuStrip)cm.GetCurrentParent();

                PanelOcupacion panelOcupacion = (PanelOcupacion)cs.Tag;

                cOcupacion ocupacion = panelOcupacion.Ocupacion;

                // The cast holds because cms_opciones_Opening hides this item for anything that is
                // not a cEstadia.
                TarjetaRegistroFrm frm = new TarjetaRegistroFrm((cEstadia)ocupacion);
                frm.Show();
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
        #region cmsNuevaVenta_Click
        /// <summary>
        /// Opens the sale form for the right-clicked stay. Opening shows this item only for open
        /// stays when the user has Ventas.
        /// </summary>
        private void cmsNuevaVenta_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem cm = (ToolStripMenuItem)sender;
                ContextMenuStrip cs = (ContextMenuStrip)cm.GetCurrentParent();

                PanelOcupacion panelOcupacion = (PanelOcupacion)cs.Tag;

                cEstadia ocupacion = (cEstadia)panelOcupacion.Ocupacion;
                frm_venta.AbrirFormulario(ocupacion);
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
        /// <summary>
        /// Eliminar ocupacion: Pregunta si está seguro que quiere borrar la ocupacion y a continuacion la elimina de la base y de la grilla.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cms_eliminarOcupacion_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem cm = (ToolStripMenuItem)sender;
                ContextMenuStrip cs = (ContextMenuStrip)cm.GetCurrentParent();

                PanelOcupacion panelOcupacion = (PanelOcupacion)cs.Tag;
                cOcupacion ocupacion = panelOcupacion.Ocupacion;
                // Only a cCausa is deleted. Any other occupation leaves the handler without a
                // message.
                if (ocupacion is cCausa)
                {
                    frm_confirmacion frm = new frm_confirmacion("Eliminación de una ocupación", "¿Está seguro que quiere eliminar la ocupacion de este lugar?", false);
                    frm.ShowDialog();

                    if (frm.RespuestaSi)
                    {
                        ctrlCausas _control = new ctrlCausas();

                        // The deletion result goes to the shared update routine before the panel
                        // is removed. The panel is removed through the container's active
                        // instance, not the _PanelOcupaciones field.
                        MetodoDeActualizacion.Actualizar(_control.Eliminar((cCausa)ocupacion));

                        ctrlPanelContenedorOcupaciones.Activa().EliminarOcupacion(ocupacion);

                    }
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }

        }
        #endregion

        #region _ctsmLugar
        #region tsm_deEstado_Click
        //MAIL
        private void tsm_deEstado_Click(object sender, EventArgs e)
        {
            // A failed send (or a user without mail) is shown, as in the other mail items.
            try
            {
            // The item is nested under Enviar correo, so its current parent is that dropdown and
            // not the context menu. That is why the panel is read straight from
            // cms_opcionesOcupacion.Tag. The cast to cEstadia relies on Opening hiding Enviar
            // correo for other occupations.
            cOcupacion ocupacion = ((PanelOcupacion)cms_opcionesOcupacion.Tag).Ocupacion;
            ctrlUsuarios userCTRL = new ctrlUsuarios();
            ctrlLeyendas ctrl = new ctrlLeyendas();
            cReserva oReserva = ((cEstadia)ocupacion).Reserva();
            // The legend sent is the one that matches the reservation's current state, looked up
            // before the user picker opens.
            EnviarCorreo(delegate (cUsuario user)
            {
                cMail mail = new cMail();
                mail.FormularMailyEnviar(oReserva, ctrl.LeyendaCorrespondiente(oReserva), user, true);
            });
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje", ex.Message, true).ShowDialog();
            }
        }
        #endregion
        #region cmsEnviarCorreo_Click
        /// <summary>
        /// Shared by every legend item built in CargarLeyendas. The clicked item's Tag is its
        /// cLeyenda, and the panel comes from the context menu's Tag because these items are nested
        /// one level down.
        /// </summary>
        private void cmsEnviarCorreo_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem item = (ToolStripMenuItem)sender;
                PanelOcupacion panel = (PanelOcupacion)cms_opcionesOcupacion.Tag;
                // Acts only on stays. For other occupations it returns without a message.
                if (panel.Ocupacion is cEstadia)
                {
                    EnviarCorreo(delegate (cUsuario user)
                    {
                        cMail mail = new cMail();
                        mail.FormularMailyEnviar(((cEstadia)panel.Ocupacion).Reserva(), (cLeyenda)item.Tag, user, true);
                    });
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
        #endregion
        #region _tsmMostrar
        #region tsm_mostrar_Click
        /// <summary>
        /// Clic para mostar el tipo de unidad seleccionado por el cliente.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsm_mostrar_Click(object sender, EventArgs e)
        {
            // Shared by the designer's Unidades item and every item added in
            // tsm_mostrar_MouseEnter.
            try
            {
                ToolStripMenuItem item = (ToolStripMenuItem)sender;

                // The item's visible Text, not its Tag, becomes the grid's Lugares filter, so the
                // description of each place type is what selects the rows.
                _estadoGrilla.Lugares = item.Text;

                // The rows change but the date range does not. So units are redrawn, occupations
                // replaced, and the background resized from lbl_unidades' width, without reloading
                // occupations.
                _PanelOcupaciones.DibujarUnidades();
                _PanelOcupaciones.CambiarOcupaciones();
                _PanelOcupaciones.PonerImgDeFondo(lbl_unidades.Width);
                p_contenedorOcupaciones.Select();
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #region Cantidad de dias que mostrar en forma simultanea
        #region tsmDias30_Click()   clic en la opcion de 30 dias de la cantidad de dias que mostrar en forma simultanea
        /// <summary>
        /// Shared by the 30, 60 and 90 day items. Their designer Tags "30", "60" and "90" hold the
        /// day count. For example, 60 - Sesenta sets CantDias to 60.
        /// </summary>
        private void tsmDias30_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            _estadoGrilla.CantDias = Convert.ToInt32(item.Tag);
            // The day headers are rebuilt for the new count before CambioDeFecha reloads the wider
            // or narrower range, and the background is resized last.
            _panelesDias.DibujarDias();
            CambioDeFecha();
            _PanelOcupaciones.PonerImgDeFondo(lbl_unidades.Width);
        }
        #endregion
        #endregion
        #endregion
        #region _tsm_ver
        #region tsmVerVigentes_Click
        /// <summary>
        /// Click en ver vigentes o ver canceladas.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmVerVigentes_Click(object sender, EventArgs e)
        {
            // Designer Tags are "False" for Vigentes and "True" for Canceladas. Only the
            // occupation panels are refreshed, and the loaded occupations are not reloaded.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            _estadoGrilla.VerCanceladas = Convert.ToBoolean(item.Tag);
            _PanelOcupaciones.CambiarOcupaciones();
        }
        #endregion
        #region tsmVistasAbiertas_Click
        /// <summary>
        /// Selecciona si quiere ver la planilla o la planilla de facturación, según el Tag del item.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmVistasAbiertas_Click(object sender, EventArgs e)
        {
            // Tags are "false" for Planilla and "true" for Planilla facturación. Convert.ToBoolean
            // ignores case, so both spellings parse.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            _estadoGrilla.VerCerradas = Convert.ToBoolean(item.Tag);
            _PanelOcupaciones.CambiarOcupaciones();
        }
        #endregion
        #region tsm_capturarImagen_Click
        private void tsm_capturarImagen_Click(object sender, EventArgs e)
        {
            try
            {
                // The bitmap is the panel's full size. Anything that was not on screen stays
                // transparent, because of the 32-bit ARGB format.
                Bitmap captura = new Bitmap(p_reservas.Width, p_reservas.Height, PixelFormat.Format32bppArgb);
                // Mono no dibuja los controles hijos con DrawToBitmap: se copia de la pantalla la parte
                // visible de la grilla, ya cerrado el menú.
                cms_opcionesGrilla.Close();
                // Lets the closed menu repaint away before pixels are copied, so the menu does not
                // appear in the image.
                Application.DoEvents();
                // Panel bounds in screen coordinates, cut down to the screen it is on, so nothing
                // outside that screen is copied.
                Rectangle visible = Rectangle.Intersect(p_reservas.RectangleToScreen(p_reservas.ClientRectangle), Screen.FromControl(p_reservas).Bounds);
                // The destination is the visible area's top-left corner in panel coordinates. For
                // example, a panel whose left edge sits at screen x -100 has its visible part
                // begin at x 0, and it lands at x 100 in the bitmap.
                using (Graphics g = Graphics.FromImage(captura)) g.CopyFromScreen(visible.Location, p_reservas.PointToClient(visible.Location), visible.Size);
                Stream archivo;
                SaveFileDialog _destino = new SaveFileDialog();
                _destino.Filter = "JPeg Image|*.jpg|Bitmap Image|*.bmp";
                _destino.FileName = "Captura de reservas";
                // Cancelling the save dialog just disposes the bitmap.
                if (_destino.ShowDialog() == DialogResult.OK)
                {
                    if ((archivo = _destino.OpenFile()) != null)
                    {
                        // FilterIndex is 1-based, so the first filter, JPeg, gives JPEG, and any
                        // other choice gives BMP.
                        captura.Save(archivo, _destino.FilterIndex == 1 ? ImageFormat.Jpeg : ImageFormat.Bmp);
                        archivo.Close();
                    }
                }
                captura.Dispose();
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
        #endregion
        #region _tsm_Buscar
        #region tsm_buscar_MouseEnter
        /// <summary>
        /// puede ser para buscar por numero de reserva, mail, nombre o documento
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsm_buscar_MouseEnter(object sender, EventArgs e)
        {
            // Each child of Buscar reserva is a ToolStripTextBox. Hovering resets each one to its
            // tooltip text, which doubles as its placeholder label.
            foreach (ToolStripTextBox box in tsm_buscar.DropDownItems)
                box.Text = box.ToolTipText;
        }
        #endregion
        #region tstb_textbox_Clic
        /// <summary>
        /// Clicking a search box clears the placeholder so the user can type.
        /// </summary>
        private void tstb_textbox_Click(object sender, EventArgs e)
        {
            ToolStripTextBox t = (ToolStripTextBox)sender;
            t.Text = "";
        }
        #endregion
        #region tstb_nroReserva_KeyPress
        /// <summary>
        /// Tecla apretanda en los textbox de busquedas. Te llevara a la reserva o la/s 
        /// ocupaciones correspondientes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tstb_nroReserva_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared by the four search boxes. Each box's designer Tag picks the search: 1 number,
            // 2 DNI, 3 name, 4 mail.
            try
            {
                ToolStripTextBox _texto = (ToolStripTextBox)sender;

                int lugarLetra = Convert.ToInt32(_texto.Tag);

                // The number and DNI boxes accept only digits, Enter and control keys such as
                // Backspace. Name and mail accept any key.
                if (lugarLetra < 3)
                {
                    string _permitidos = "0123456789" + Convert.ToChar(Keys.Enter);

                    if (_permitidos.Contains(e.KeyChar.ToString()) || char.IsControl(e.KeyChar))
                        e.Handled = false;
                    else
                        e.Handled = true;
                }

                if (e.KeyChar == Convert.ToChar(Keys.Return))
                {
                    // Enter on an empty box just moves focus to the menu that owns it.
                    if (_texto.Text == "")
                        _texto.Owner.Focus();
                    else
                    {
                        cReserva reserva = null;
                        // Number and DNI go through Convert.ToInt32. A value outside the Int32
                        // range throws, and the catch below shows the message.
                        if(lugarLetra == 1)
                            reserva = _ctrlReservas.DevolverReservaPorID(Convert.ToInt32(_texto.Text));
                            else
                        if (lugarLetra == 2)
                            reserva = _ctrlReservas.DevolverReservaPorDNI(Convert.ToInt32(_texto.Text));
                        else
                        {
                            ctrlClientes ctrl = new ctrlClientes();
                            List<object> lista = null;
                            // Names and mails return a client list.
                            if (lugarLetra == 3)
                                lista = ctrl.BuscarPorNombre(_texto.Text);
                            else
                                lista = ctrl.BuscarPorMail(_texto.Text);

                            cCliente cliente = null;
                            // Exactly one client is taken directly. Zero or several open a picker,
                            // which may be empty, and closing it without a choice leaves cliente
                            // null.
                            if (lista.Count == 1)
                            {
                                cliente = (cCliente)lista[0];
                            }
                            else
                            {
                                frm_seleccion selCliente = new frm_seleccion(lista, "Seleccione el cliente que busca");
                                selCliente.ShowDialog();

                                cliente = (cCliente)selCliente.ObjetoSeleccionado;
                            }

                            if (cliente != null)
                            {

                                List<cReserva> reservas = _ctrlReservas.DevolverReservasDeCliente(cliente);
                                // As with clients, one reservation is taken directly and any other
                                // count opens a picker. The chosen reservation is reloaded by its
                                // number before it is opened.
                                if (reservas.Count == 1)
                                {
                                    reserva = _ctrlReservas.DevolverReservaPorID(reservas[0].Nro);
                                }
                                else
                                {
                                    frm_seleccion selReserva = new frm_seleccion(reservas, "Seleccione la reserva que desea abrir");
                                    selReserva.ShowDialog();

                                    if (selReserva.ObjetoSeleccionado != null) reserva = _ctrlReservas.DevolverReservaPorID(((cReserva)selReserva.ObjetoSeleccionado).Nro);
                                }
                            }
                        }
                        
                        // Opens the reservation if one was found and closes the grid menu either
                        // way.
                        if (reserva != null) frm_reserva.AbrirFormulario(reserva);

                        cms_opcionesGrilla.Close();
                    }
                    e.Handled = true;
                    // After any Enter the key is consumed and the box goes back to its placeholder
                    // text.
                    _texto.Text = _texto.ToolTipText;

                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
        #endregion
        #region _cms_opcionesGrilla
        #region cms_opcionesGrilla_Opening
        /// <summary>
        /// Se llama al abrir el menu de la grilla. Muestra las vistas solo con permiso de reservas.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cms_opcionesGrilla_Opening(object sender, CancelEventArgs e)
        {
            // Vistas, which holds the planilla views and image capture, is visible only with the
            // Reservas permission. The check runs each time the menu opens, so it follows login
            // and logout.
            vistasToolStripMenuItem.Visible = cConfiguracion.UsuarioLogueado.Permiso.Reservas();
        }
        #endregion
        #endregion
        #region _tsmMostrar
        /// <summary>
        /// Fills Mostrar with one item per place type the first time it is hovered.
        /// </summary>
        private void tsm_mostrar_MouseEnter(object sender, EventArgs e)
        {
            try
            {

                // A count of 1 means only the designer's Unidades item is present. After the first
                // fill the count is higher, so later hovers add nothing and the list keeps its
                // first contents.
                if (tsm_mostrar.DropDownItems.Count == 1)
                {
                    ctrlTiposLugares _control = new ctrlTiposLugares();
                    foreach (cTipoLugar t in _control.DevolverLista())
                    {
                        // Each item gets the place type as Tag, but tsm_mostrar_Click filters by
                        // the item's Text.
                        ToolStripMenuItem nuevoItem = new ToolStripMenuItem(t.Descripcion);
                        nuevoItem.Click += new EventHandler(tsm_mostrar_Click);
                        nuevoItem.Tag = t;
                        tsm_mostrar.DropDownItems.Add(nuevoItem);
                    }
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
        #endregion
        #region _cms_UNIDAD
        #region cms_opcionesUnidad_Opening
        /// <summary>
        /// The menu is opened on a Label inside a PanelLugar. The place panel is stored in Tag for
        /// the Cambiar condición and Cambiar armado submenus.
        /// </summary>
        private void cms_opcionesUnidad_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                ContextMenuStrip cms = (ContextMenuStrip)sender;
                Label src = (Label)cms.SourceControl;
                cms.Tag = (PanelLugar)src.Parent;
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
        #region tsm_cambiarCondicion_MouseEnter
        /// <summary>
        /// Rebuilds the condition submenu on every hover, leaving out the unit's current condition
        /// type.
        /// </summary>
        private void tsm_cambiarCondicion_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem cm1 = (ToolStripMenuItem)sender;
                ContextMenuStrip cm2 = (ContextMenuStrip)cm1.GetCurrentParent();
                // SourceControl is null when the menu is not open on a control. In that case the
                // submenu is left as it was.
                if (cm2.SourceControl != null)
                {
                    PanelLugar panelLugar = (PanelLugar)cm2.Tag;
                    cCondicion cond = ((cUnidad)panelLugar.oLugar).Condicion;
                    cm1.DropDownItems.Clear();
                    // The place panel is copied onto this item's Tag because the click handler
                    // reaches it through OwnerItem, not through the context menu.
                    cm1.Tag = panelLugar;
                    ctrlTiposCondiciones CTRL = new ctrlTiposCondiciones();
                    foreach (cTipoCondicion t in CTRL.DevolverLista())
                    {
                        if (t != cond.TipoCondicion)
                        {
                            // A 5×5 bitmap filled pixel by pixel with the type's colour serves as
                            // the item's colour swatch.
                            Bitmap bitmap = new Bitmap(5, 5);
                            for (int i = 0; i < 5; i++)
                                for (int ii = 0; ii < 5; ii++)
                                    bitmap.SetPixel(i, ii, t.oColor().COLOR);

                            ToolStripMenuItem nuevoItem = new ToolStripMenuItem(t.Nombre, bitmap, new EventHandler(cmsCambiarTipoCondicion_Click));
                            nuevoItem.Tag = t;
                            cm1.DropDownItems.Add(nuevoItem);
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
        #endregion
        #region tsm_cambiaArmado_MouseEnter
        /// <summary>
        /// Same pattern as the condition submenu. It lists every reservation type except the one
        /// the unit's condition already has, and stores the place panel on this item's Tag.
        /// </summary>
        private void tsm_cambiaArmado_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem cm1 = (ToolStripMenuItem)sender;
                ContextMenuStrip cm2 = (ContextMenuStrip)cm1.GetCurrentParent();
                if (cm2.SourceControl != null)
                {
                    PanelLugar panelLugar = (PanelLugar)cm2.Tag;
                    cCondicion cond = ((cUnidad)panelLugar.oLugar).Condicion;
                    cm1.DropDownItems.Clear();
                    cm1.Tag = panelLugar;
                    ctrlTiposReservas CTRL = new ctrlTiposReservas();
                    foreach (cTipoReserva t in CTRL.DevolverLista())
                    {
                        if (t != cond.TipoReserva)
                        {
                            ToolStripMenuItem nuevoItem = new ToolStripMenuItem(t.Nombre);
                            nuevoItem.Click += new EventHandler(cmsCambiarTipoArmado_Click);
                            nuevoItem.Tag = t;
                            cm1.DropDownItems.Add(nuevoItem);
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
        #endregion
        #region cmsCambiarTipoCondicion_Click
        /// <summary>
        /// The clicked item's OwnerItem is Cambiar condición, whose Tag was set to the place panel
        /// in tsm_cambiarCondicion_MouseEnter.
        /// </summary>
        private void cmsCambiarTipoCondicion_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem item1 = (ToolStripMenuItem)sender;
                ToolStripMenuItem item2 = (ToolStripMenuItem)item1.OwnerItem;
                PanelLugar panelLugar = (PanelLugar)item2.Tag;
                cTipoCondicion tipoCondicion = (cTipoCondicion)item1.Tag;
                // Saves the new type on the unit, then repaints that place's condition with the
                // shared tooltip.
                _ctrlUnidades.ModificarTipoCondicion((cUnidad)panelLugar.oLugar, tipoCondicion);
                panelLugar.ActualizarCondicion(tt_mensaje);
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
        #region cmsCambiarTipoArmado_Click
        /// <summary>
        /// Mirror of the condition change for the reservation type. The place panel again comes
        /// from the owner item's Tag.
        /// </summary>
        private void cmsCambiarTipoArmado_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem item1 = (ToolStripMenuItem)sender;
                ToolStripMenuItem item2 = (ToolStripMenuItem)item1.OwnerItem;
                PanelLugar panelLugar = (PanelLugar)item2.Tag;
                cTipoReserva tipoReserva = (cTipoReserva)item1.Tag;
                _ctrlUnidades.ModificarTipoReserva((cUnidad)panelLugar.oLugar, tipoReserva);
                panelLugar.ActualizarCondicion(tt_mensaje);
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
        #endregion
        #region _tsm_reservas
        #region tsm_tiposCondiciones_Click
        private void tsm_tiposCondiciones_Click(object sender, EventArgs e)
        {
            frm_abmTiposCondiciones frm = new frm_abmTiposCondiciones();
            frm.ShowDialog();
        }
        #endregion
        #endregion
        #region _tsm_MENU
        #region ts_usuarios_Click
        /// <summary>
        /// Uses the form's static AbrirForm, as most maintenance menus do, instead of constructing
        /// the form directly.
        /// </summary>
        private void ts_usuarios_Click(object sender, EventArgs e)
        {
            frm_abmUsuarios frm = frm_abmUsuarios.AbrirForm();
            frm.Show();
        }
        #endregion
        #region ts_propietarios_Click
        private void ts_propietarios_Click(object sender, EventArgs e)
        {
            frm_abmPropietarios frm = new frm_abmPropietarios();
            frm.Show();
        }
        #endregion
        #region ts_clientes_Click
        private void ts_clientes_Click(object sender, EventArgs e)
        {
            frm_abmClientes frm = frm_abmClientes.AbrirForm();
            frm.Show();
        }
        #endregion
        #region ts_login_Click
        private void hilo()
        {
        }
        //Cargo al usuario logueado y muestro los permisos de los menu para los usuarios logueados.
        private void ts_login_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts only when nobody is logged in. Once a user is logged in, clicking Login
                // just opens its dropdown of session items.
                if (cConfiguracion.UsuarioLogueado == null)
                {
                    ctrlUsuarios ctrl = new ctrlUsuarios();
                    cUsuario us = null;
                    if (ctrl.HayUsuarios())
                    {
                        frm_seleccion frm = new frm_seleccion(ctrl.DevolverLista(), "Seleccione usuario");
                        frm.ShowDialog();
                        if (frm.ObjetoSeleccionado != null)
                            us = (cUsuario)frm.ObjetoSeleccionado;
                    }
                    else
                    {
                        // With no users stored, the program runs in first-run mode. The user form
                        // opens in its first-user mode, and the first user in the list is then
                        // taken as the one logging in.
                        frm_confirmacion frmf = new frm_confirmacion("Mensaje de aviso", "El sistema se a abierto por primera vez. Ingrese el primer usuario como administrador para poder tener todas las funcionalidades del sistema.", true);
                        frmf.ShowDialog();

                        frm_abmUsuarios frm = new frm_abmUsuarios(true);
                        frm.ShowDialog();

                        if (ctrl.HayUsuarios()) us = ctrl.DevolverLista()[0];
                    }

                    if (us != null)
                    {
                        // A password check follows in both paths. The user becomes
                        // cConfiguracion.UsuarioLogueado only if frm_clave reports success.
                        frm_clave frm = new frm_clave(us);
                        frm.ShowDialog();
                        if (frm.Logueado)
                        {
                            cConfiguracion.UsuarioLogueado = us;

                            ts_login.Text = cConfiguracion.UsuarioLogueado.Nombre;

                            // Each top menu starts disabled in the designer and is enabled here
                            // from a permission. Clientes follows the Ocupaciones permission, and
                            // Propietarios and Bancarias both follow Cuentas.
                            ts_reservas.Enabled = cConfiguracion.UsuarioLogueado.Permiso.Reservas();
                            ts_unidades.Enabled = cConfiguracion.UsuarioLogueado.Permiso.Unidades();
                            ts_usuarios.Enabled = cConfiguracion.UsuarioLogueado.Permiso.Usuarios();

                            ts_clientes.Enabled = cConfiguracion.UsuarioLogueado.Permiso.Ocupaciones();
                            ts_propietarios.Enabled = cConfiguracion.UsuarioLogueado.Permiso.Cuentas();
                            ts_caja.Enabled = cConfiguracion.UsuarioLogueado.Permiso.Cajas();
                            ts_operaciones.Enabled = cConfiguracion.UsuarioLogueado.Permiso.Operaciones();
                            ts_configuracion.Enabled = cConfiguracion.UsuarioLogueado.Permiso.Configuracion();
                            ts_bar.Enabled = cConfiguracion.UsuarioLogueado.Permiso.Bar();
                            ts_bancarias.Enabled = cConfiguracion.UsuarioLogueado.Permiso.Cuentas();

                            // Impresiones and the session items under Login show for every
                            // logged-in user, whatever the permissions.
                            ts_impresiones.Enabled = true;

                            foreach (ToolStripMenuItem t in ts_login.DropDownItems) t.Visible = true;

                            //cms opciones al abrir la grilla
                            cmsCambiarLugar.Visible = cConfiguracion.UsuarioLogueado.Permiso.Reservas();
                            cmsVer.Visible = true;
                            cmsCambiarEstado.Visible = cConfiguracion.UsuarioLogueado.Permiso.Reservas();

                            //Para poner busqueda por reserva en la grilla
                            tsm_buscar.Visible = cConfiguracion.UsuarioLogueado.Permiso.Reservas();

                            btn_nuevaReserva.Enabled = cConfiguracion.UsuarioLogueado.Permiso.Reservas();

                            btn_nuevaCausa.Enabled = cConfiguracion.UsuarioLogueado.Permiso.Reservas();

                            // The grid starts disabled in the designer and becomes usable only
                            // here.
                            p_reservas.Enabled = true;

                            // A notes form in non-maintenance mode (false) opens on each login and
                            // is registered with the shared notes registry. That way
                            // tsm_notas_Click finds it instead of opening a second one.
                            frm_notas frmN = new frm_notas(false);
                            frmN.Tag = false;
                            frmN.Show();
                            ctrlFormsNotas.Activa().AgregarForm(frmN);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
        #region ts_unidades_DropDownOpened

        /// <summary>
        /// Adds the unit-type items to Unidades on the first opening. The designer sets Tag to "0",
        /// and it becomes 1 after the fill, so later openings add nothing.
        /// </summary>
        private void ts_unidades_DropDownOpened(object sender, EventArgs e)
        {
            if (Convert.ToInt32(ts_unidades.Tag) == 0)
            {
                ts_unidades.Tag = 1;
                ctrlTiposLugares _control = new ctrlTiposLugares();

                foreach (cTipoLugar t in _control.ListaSoloUnidades())
                {
                    ToolStripMenuItem nuevoItem = new ToolStripMenuItem(t.Descripcion);
                    nuevoItem.Click += new EventHandler(ts_unidades_Click);
                    nuevoItem.Tag = t;
                    // Inserting at index 0 puts the types above Reparaciones and the other fixed
                    // items, in reverse list order. For example, types A then B show as B, A.
                    ts_unidades.DropDownItems.Insert(0, nuevoItem);
                }
            }
        }
        #endregion
        #region tsm_tiposReserva_Click
        private void tsm_tiposReserva_Click(object sender, EventArgs e)
        {
            frm_abmTiposReservas frm = frm_abmTiposReservas.AbrirForm();
            frm.Show();
        }
        #endregion
        #region tsm_articulos_Click
        private void tsm_articulos_Click(object sender, EventArgs e)
        {
            frm_abmArticulos frm = frm_abmArticulos.AbrirForm();
            frm.Show();
        }
        #endregion
        #region tms_adicionales_Click
        private void tms_adicionales_Click(object sender, EventArgs e)
        {
            frm_abmAdicionales frm = new frm_abmAdicionales((cTipoLugar)((ToolStripMenuItem)sender).Tag);
            frm.ShowDialog();
        }
        #endregion
        //MENU
        #region tsm_formasDePago_Click
        private void tsm_formasDePago_Click(object sender, EventArgs e)
        {
            frm_abmFormasDePago frm = frm_abmFormasDePago.AbrirForm();
            frm.Show();
        }
        #endregion
        #region tsm_Permisos_Click
        private void tsm_Permisos_Click(object sender, EventArgs e)
        {
            frm_abmPermisos frm = frm_abmPermisos.AbrirForm();
            frm.Show();
        }
        #endregion
        #region tsm_abmUsuarios_Click
        private void tsm_abmUsuarios_Click(object sender, EventArgs e)
        {
            frm_abmUsuarios frm = frm_abmUsuarios.AbrirForm();
            frm.Show();
        }
        #endregion

        /// <summary>
        /// Opens the extras form for the place type stored in the clicked item's Tag, from the
        /// items built in tsm_adicionales_MouseEnter or tsm_nuevoAdcional_Click.
        /// </summary>
        private void tsm_Adicionales_Click(object sender, EventArgs e)
        {
            frm_abmAdicionales frm = new frm_abmAdicionales((cTipoLugar)((ToolStripMenuItem)sender).Tag);
            frm.ShowDialog();
        }
        /// <summary>
        /// The unit type comes from the item's Tag. Types flagged UnidadExterna open the
        /// external-units form, and all others open the regular units form.
        /// </summary>
        private void ts_unidades_Click(object sender, EventArgs e)
        {
            cTipoLugar t = (cTipoLugar)((ToolStripMenuItem)sender).Tag;

            if (t.UnidadExterna)
            {
                frm_abmUnidadesExternas frm = new frm_abmUnidadesExternas(t);
                frm.Show();
            }
            else
            {
                frm_abmUnidades frm = new frm_abmUnidades(t);
                frm.Show();
            }
        }
        #region tsm_consumos_Click
        private void tsm_consumos_Click(object sender, EventArgs e)
        {
            frm_abmConsumos frm = new frm_abmConsumos();
            frm.Show();
        }
        #endregion
        #region tsm_caja_Click 
        /// <summary>
        /// Shared by Ver actual and the items built in tsm_cajasAbiertas_MouseEnter. Ver actual
        /// asks a new controller for the current cash, and the other items carry their cCaja in
        /// Tag.
        /// </summary>
        private void tsm_caja_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem _item = (ToolStripMenuItem)sender;
                if (tsm_verCajaActual == _item)
                {
                    ctrlCajas _control = new ctrlCajas();
                    frm_caja.AbrirFormulario(_control.TraerCajaActual()); //abre la caja actual en el frm
                }
                else
                    frm_caja.AbrirFormulario((cCaja)_item.Tag);
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
        #region tsmCajaCerrada_Click
        /// <summary>
        /// Closed cash items carry their cCaja in Tag. Its closed-period data is loaded into it
        /// before the cash form opens.
        /// </summary>
        private void tsmCajaCerrada_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem _item = (ToolStripMenuItem)sender;
            cCaja caja = (cCaja)_item.Tag;
            ctrlConsultas _control = new ctrlConsultas();
            _control.CargarCajaCerrada(caja);
            frm_caja.AbrirFormulario(caja);
        }
        #endregion

        #region tsm_contratos_Click
        private void tsm_contratos_Click(object sender, EventArgs e)
        {
            frm_abmContratos frm = frm_abmContratos.AbrirForm();
            frm.Show();
        }
        #endregion
        #region tsm_Interfaces_Click
        private void tsm_Interfaces_Click(object sender, EventArgs e)
        {
            frm_abmInterfaces frm = frm_abmInterfaces.AbrirForm();
            frm.Show();
        }
        #endregion
        #region tsm_Servicios_Click
        private void tsm_Servicios_Click(object sender, EventArgs e)
        {
            frm_abmServicios frm = frm_abmServicios.AbrirForm();
            frm.Show();
        }
        #endregion
        #region tsm_Paquetes_Click
        private void tsm_Paquetes_Click(object sender, EventArgs e)
        {
            frm_abmPaquetes frm = frm_abmPaquetes.AbrirForm();
            frm.Show();
        }
        #endregion
        #region tsm_Bancos_Click
        private void tsm_Bancos_Click(object sender, EventArgs e)
        {
            frm_abmBancos frm = frm_abmBancos.AbrirForm();
            frm.Show();
        }
        #endregion
        #region tsm_Cuentas_Click
        private void tsm_Cuentas_Click(object sender, EventArgs e)
        {
            frm_abmCuentas frm = frm_abmCuentas.AbrirForm();
            frm.Show();
        }
        #endregion
        #region tsm_estados_Click
        private void tsm_estados_Click(object sender, EventArgs e)
        {
            frm_abmEstados frm = frm_abmEstados.AbrirForm();
            frm.Show();
        }
        #endregion

        #region tsm_conceptos_Click
        private void tsm_conceptos_Click(object sender, EventArgs e)
        {
            frm_abmConceptos frm = frm_abmConceptos.AbrirForm();
            frm.Show();
        }
        #endregion
        #region tsm_asientos_Click
        private void tsm_asientos_Click(object sender, EventArgs e)
        {
            frm_abmAsientos frm = frm_abmAsientos.AbrirForm();
            frm.Show();
        }
        #endregion

        #region tsm_configHotel_Click
        private void tsm_configHotel_Click(object sender, EventArgs e)
        {
            frm_configHotel frm = new frm_configHotel();
            frm.Show();
        }
        #endregion
        #region tsm_configInmobiliaria_Click
        private void tsm_configInmobiliaria_Click(object sender, EventArgs e)
        {
            frm_configInmobiliaria frm = new frm_configInmobiliaria();
            frm.Show();
        }
        #endregion
        #region tsm_configSistema_Click
        private void tsm_configSistema_Click(object sender, EventArgs e)
        {
            frm_configSistem frm = new frm_configSistem();
            frm.Show();
        }
        #endregion
        #region tsm_configEmail_Click
        private void tsm_configEmail_Click(object sender, EventArgs e)
        {
            frm_configMails frm = new frm_configMails();
            frm.Show();
        }
        #endregion
        #region tsm_checkINCheckOUT_Click
        private void tsm_checkINCheckOUT_Click(object sender, EventArgs e)
        {
            frm_configCheckInOut frm = new frm_configCheckInOut();
            frm.Show();
        }
        #endregion
        #region tsm_novedades_Click
        private void tsm_novedades_Click(object sender, EventArgs e)
        {
            NovedadesFrm frm = new NovedadesFrm(DateTime.Today);
            frm.Show();
        }
        #endregion
        #region tsm_planillaCambios_Click
        private void tsm_planillaCambios_Click(object sender, EventArgs e)
        {
            // The date picker suggests tomorrow. Closing it without choosing ends the handler.
            frm_eleccionFechas frmFecha = new frm_eleccionFechas("Seleccione la fecha", DateTime.Today.AddDays(1));
            frmFecha.ShowDialog();
            if (!frmFecha.Eligio) return;
            In_OutFrm frm = new In_OutFrm(frmFecha.Fecha);
            frm.Show();
        }
        #endregion
        #region tsm_retiroHotel_Click
        private void tsm_retiroHotel_Click(object sender, EventArgs e)
        {
            frm_eleccionFechas frmFecha = new frm_eleccionFechas("Seleccione la fecha", DateTime.Today.AddDays(1));
            frmFecha.ShowDialog();
            if (!frmFecha.Eligio) return;
            // The place type comes from the Tag that avisoDeRetiroToolStripMenuItem_MouseEnter put
            // on the clicked item.
            AvisosDeRetiroFrm frm = new AvisosDeRetiroFrm(frmFecha.Fecha, (cTipoLugar)((ToolStripMenuItem)sender).Tag);
            frm.Show();
        }
        #endregion
        #region tsm_mucama_Click
        private void tsm_mucama_Click(object sender, EventArgs e)
        {
            frm_eleccionFechas frmFecha = new frm_eleccionFechas("Seleccione la fecha", DateTime.Today.AddDays(1));
            frmFecha.ShowDialog();
            if (!frmFecha.Eligio) return;
            // Same date flow as the retirement notice. The Tag chosen in
            // avisoDeRetiroToolStripMenuItem_MouseEnter selects the place type for the laundry
            // sheet.
            LavaderoFrm frm = new LavaderoFrm(frmFecha.Fecha, (cTipoLugar)((ToolStripMenuItem)sender).Tag);
            frm.Show();
            frm.Show();
        }
        #endregion
        #region tsm_cambiosUnidades_Click
        private void tsm_cambiosUnidades_Click(object sender, EventArgs e)
        {
            frm_eleccionFechas frmFecha = new frm_eleccionFechas("Elija la fecha");
            frmFecha.ShowDialog();
            if (!frmFecha.Eligio) return;
            // The first unit type that is not external is the one used (null, when there is none, is every type).
            cTipoLugar t = (new ctrlTiposLugares()).ListaSoloUnidades().Find(x => !x.UnidadExterna);
            // Only the date part of the choice is passed, so the time of day cannot shift the
            // sheet.
            CambiosUnidadesFrm frm = new CambiosUnidadesFrm(frmFecha.Fecha.Date, t);
            frm.Show();
        }
        #endregion
        #region tsm_facturaciones_Click
        private void tsm_facturaciones_Click(object sender, EventArgs e)
        {
        }
        #endregion


        #endregion
        #region tsm_cerrarSesion_Click
        /// <summary>
        /// Clears the logged-in user and undoes what ts_login_Click enabled: top menus disabled,
        /// session items hidden, grid menu items hidden, new-reservation and new-cause buttons and
        /// the grid disabled.
        /// </summary>
        private void tsm_cerrarSesion_Click(object sender, EventArgs e)
        {
            cConfiguracion.UsuarioLogueado = null;

            ts_login.Text = "Login";

            //Usuarios
            ts_reservas.Enabled = false;
            ts_unidades.Enabled = false;
            ts_usuarios.Enabled = false;
            ts_impresiones.Enabled = false;
            // Hides every item under Login, so until the next login Login shows only its own text.
            foreach (ToolStripMenuItem t in ts_login.DropDownItems) t.Visible = false;
            ts_caja.Enabled = false;
            ts_operaciones.Enabled = false;
            ts_configuracion.Enabled = false;
            ts_bar.Enabled = false;
            ts_bancarias.Enabled = false;
            ts_clientes.Enabled = false;
            ts_propietarios.Enabled = false;
            //cms opciones al abrir la grilla
            cmsCambiarLugar.Visible = false;
            cmsVer.Visible = false;
            cmsCambiarEstado.Visible = false;
            tsm_buscar.Visible = false;

            btn_nuevaReserva.Enabled = false;
            btn_nuevaCausa.Enabled = false;
            p_reservas.Enabled = false;

            ts_clientes.Enabled = false;
            ts_propietarios.Enabled = false;
        }
        #endregion
        #region tsm_reparaciones_Click
        private void tsm_reparaciones_Click(object sender, EventArgs e)
        {
            try
            {
                frm_abmTiposReparaciones frm = new frm_abmTiposReparaciones();
                frm.Show();
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
        #region tsm_consultaClientes_Click
        private void tsm_consultaClientes_Click(object sender, EventArgs e)
        {
            frm_consultaClientes frm = new frm_consultaClientes();
            frm.Show();
        }
        #endregion
        #region tsm_misReservas_Click
        private void tsm_misReservas_Click(object sender, EventArgs e)
        {
            try
            {
                // Lists the reservations tied to the logged-in user and opens the one picked.
                frm_seleccion frm = new frm_seleccion(_ctrlReservas.DevolverLista(cConfiguracion.UsuarioLogueado));
                frm.ShowDialog();
                if (frm.ObjetoSeleccionado != null)
                {
                    frm_reserva.AbrirFormulario((cReserva)frm.ObjetoSeleccionado);
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
        #region tsm_bolsoPlayero_Click
        private void tsm_bolsoPlayero_Click(object sender, EventArgs e)
        {
            frm_eleccionFechas frmFecha = new frm_eleccionFechas("Fecha que quiere ver");
            frmFecha.ShowDialog();
            if (frmFecha.Eligio)
            {
                BolsoPlayeroFrm frm = new BolsoPlayeroFrm(frmFecha.Fecha);
                frm.Show();
            }
        }
        #endregion
        #region tsm_nuevoAdcional_Click
        private void tsm_nuevoAdcional_Click(object sender, EventArgs e)
        {
            try
            {
                frm_texto frm = new frm_texto("Nuevo Adicional", "Nombre/Descripción:");
                frm.ShowDialog();
                // An empty name adds nothing. Otherwise the new place type is built with both
                // flags false, saved, and added at the end of the Adicionales submenu.
                if (frm.Texto != "")
                {
                    ctrlTiposLugares ctrl = new ctrlTiposLugares();
                    cTipoLugar tipo = new cTipoLugar(frm.Texto, false, false);
                    ctrl.Agregar(tipo);
                    ToolStripMenuItem nuevoItem = new ToolStripMenuItem(tipo.Descripcion);
                    nuevoItem.Click += new EventHandler(tsm_Adicionales_Click);
                    nuevoItem.Tag = tipo;
                    tsm_adicionales.DropDownItems.Add(nuevoItem);

                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
        #region tsm_adicionales_MouseEnter
        private void tsm_adicionales_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // A count of 1 means only the designer's Nuevo tipo item is there, so the fill
                // runs once.
                if (tsm_adicionales.DropDownItems.Count == 1)
                {
                    ctrlTiposLugares _control = new ctrlTiposLugares();
                    foreach (cTipoLugar t in _control.DevolverLista())
                    {
                        // Only place types that are not units count as extras. Each is inserted
                        // above Nuevo tipo, in reverse list order.
                        if (!t.Unidad)
                        {
                            ToolStripMenuItem nuevoItem = new ToolStripMenuItem(t.Descripcion);
                            nuevoItem.Click += new EventHandler(tsm_Adicionales_Click);
                            nuevoItem.Tag = t;
                            tsm_adicionales.DropDownItems.Insert(0, nuevoItem);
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
        #endregion
        #region tsm_cajasAbiertas_MouseEnter
        /// <summary>
        /// Rebuilds the open-cash list on every hover, so it follows cash opened or closed since
        /// the last look. Insert(0) shows the list in reverse order.
        /// </summary>
        private void tsm_cajasAbiertas_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem _item = (ToolStripMenuItem)sender;
                _item.DropDownItems.Clear();
                foreach (cCaja c in _ctrlCaja.DevolverListaAbiertas())
                {
                    ToolStripMenuItem nuevoTsm = new ToolStripMenuItem(c.ToString());
                    nuevoTsm.Click += new EventHandler(tsm_caja_Click);
                    nuevoTsm.Tag = c;
                    _item.DropDownItems.Insert(0, nuevoTsm);
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
        #region tsm_cajasCerradas_MouseEnter
        /// <summary>
        /// Same rebuild for closed cash, with tsmCajaCerrada_Click as the handler, so the
        /// closed-period data is loaded before the form opens.
        /// </summary>
        private void tsm_cajasCerradas_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem _item = (ToolStripMenuItem)sender;
                _item.DropDownItems.Clear();
                foreach (cCaja c in _ctrlCaja.DevolverListaCerradas())
                {
                    ToolStripMenuItem nuevoTsm = new ToolStripMenuItem(c.ToString());
                    nuevoTsm.Click += new EventHandler(tsmCajaCerrada_Click);
                    nuevoTsm.Tag = c;
                    _item.DropDownItems.Insert(0, nuevoTsm);
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
        #region tsm_consultasConceptos_Click
        private void tsm_consultasConceptos_Click(object sender, EventArgs e)
        {
            frm_consultaConceptos frm = new frm_consultaConceptos();
            frm.Show();
        }
        #endregion
        #region tsm_consultaContratos_Click
        private void tsm_consultaContratos_Click(object sender, EventArgs e)
        {
            frm_consultaContratos frm = new frm_consultaContratos();
            frm.Show();
        }
        #endregion
        #region tsm_desayuno_Click
        private void tsm_desayuno_Click(object sender, EventArgs e)
        {
            try
            {
                // Planilla desayuno's children carry Tags "1", Hoy, and "2", Otra fecha. Only 2
                // asks for a date. Any other value shows today.
                if (Convert.ToInt32(((ToolStripMenuItem)sender).Tag) == 2)
                {
                    frm_eleccionFechas frmFecha = new frm_eleccionFechas("Fecha que quiere ver");
                    frmFecha.ShowDialog();
                    if (frmFecha.Eligio)
                    {
                        DesayunoFrm frm = new DesayunoFrm(frmFecha.Fecha);
                        frm.Show();
                    }
                }
                else
                {
                    DesayunoFrm frm = new DesayunoFrm(DateTime.Today);
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
        #region tsm_plataAcuenta_Click
        private void tsm_plataAcuenta_Click(object sender, EventArgs e)
        {
            try
            {
                // Totals the payments recorded as on-account money. The title names the configured
                // on-account subconcept.
                cResumen resumen = _ctrlCaja.ResumenDePagosACuenta();
                frm_consultaBase frm = new frm_consultaBase(resumen, "Estado de " + cConfiguracion.SubconceptoACuenta);
                frm.Show();
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
        #region tsm_consultaEscrita_Click
        private void tsm_consultaEscrita_Click(object sender, EventArgs e)
        {
            frm_ConsultasInternas frm = new frm_ConsultasInternas();
            frm.Show();
        }
        #endregion
        #region tsm_crearBackup_Click
        private void tsm_crearBackup_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog _destino = new SaveFileDialog();
                _destino.Filter = "Bak backup|*.bak";
                _destino.Title = "Guardar backup";
                // Suggests a file name of year, month and day joined by dashes, without zero
                // padding.
                _destino.FileName = DateTime.Today.Year + "-" + DateTime.Today.Month + "-" + DateTime.Today.Day;
                ctrlConfiguracion _control = new ctrlConfiguracion();
                // Only the folder of the chosen path is passed to CrearBackup, so the typed file
                // name itself is not used.
                if (_destino.ShowDialog() == DialogResult.OK)
                    _control.CrearBackup(Path.GetDirectoryName(_destino.FileName));
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
        #region tsm_estadoImnobiliario_Click
        private void tsm_estadoImnobiliario_Click(object sender, EventArgs e)
        {
            frm_consultaInmobiliaria frm = new frm_consultaInmobiliaria();
            frm.ShowDialog();
        }
        #endregion
        #region tsm_consultaEstadosClick
        private void tsm_consultaEstadosClick(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
                // The designer's Abiertas item is recognised by its Name and lists open
                // reservations. Every other item is a state added in tsm_reservas_MouseEnter, with
                // its cEstado in Tag.
                if (tsm.Name == "tsm_abiertas")
                {
                    frm_seleccion frm = new frm_seleccion(_ctrlReservas.DevolverLista(true));
                    frm.ShowDialog();
                    if (frm.ObjetoSeleccionado != null)
                    {
                        frm_reserva.AbrirFormulario((cReserva)frm.ObjetoSeleccionado);
                    }
                }
                else
                {
                    cEstado estado = (cEstado)tsm.Tag;

                    // The expired state gets its own query form instead of the generic picker.
                    if (estado == cConfiguracion.EstadoVencido)
                    {
                        frm_consultaVencidas frmV = new frm_consultaVencidas();
                        frmV.Show();
                    }
                    else
                    {
                        frm_seleccion frm = new frm_seleccion(_ctrlReservas.DevolverLista(estado));
                        frm.ShowDialog();
                        if (frm.ObjetoSeleccionado != null)
                        {
                            frm_reserva.AbrirFormulario((cReserva)frm.ObjetoSeleccionado);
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
        #endregion
        #region tsm_leyendasEstados_Click
        private void tsm_leyendasEstados_Click(object sender, EventArgs e)
        {
            frm_abmLeyendasEstados frm = frm_abmLeyendasEstados.AbrirForm();
            frm.Show();
        }
        #endregion
        #region tsm_leyendasParticulares_Click
        private void tsm_leyendasParticulares_Click(object sender, EventArgs e)
        {
            frm_abmLeyendas frm = frm_abmLeyendas.AbrirForm();
            frm.Show();
        }
        #endregion
        #region tsm_estadisticasReservas_Click
        private void tsm_estadisticasReservas_Click(object sender, EventArgs e)
        {
            try
            {
                _frm = new frm_estadisticaOcupacion();
                // The statistics form is stored in _frm and shown modally on a new thread through
                // AbrirEnOtroHilo.
                Thread _hilo = new Thread(new ThreadStart(AbrirEnOtroHilo));
                _hilo.Start();
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
        #region tsm_reservasDeudas_Click
        private void tsm_reservasDeudas_Click(object sender, EventArgs e)
        {
            try
            {
                ctrlConsultas _control = new ctrlConsultas();
                frm_seleccion frm = new frm_seleccion(_control.ReservasDeudas(), "Deudas de reservas");
                frm.ShowDialog();
                if (frm.ObjetoSeleccionado != null)
                {
                    // Debt rows come back as DataRowView. Column 0 holds the reservation number,
                    // which is used to load the full reservation.
                    frm_reserva.AbrirFormulario(_ctrlReservas.DevolverReservaPorID(Convert.ToInt32(((DataRowView)frm.ObjetoSeleccionado)[0])));
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
        #region tsm_reservasSenniasPendientes_Click
        private void tsm_reservasSenniasPendientes_Click(object sender, EventArgs e)
        {
            try
            {
                ctrlConsultas _control = new ctrlConsultas();
                List<cReserva> reservas = _ctrlReservas.ReservasSeniasPendientes();
                // Adds up each reservation's remaining balance. For example, reservations owing
                // 100 and 250.5 give "Resto a cobrar: $350.5", formatted with the current culture,
                // before the detail list is shown.
                decimal restoAcobrar = 0;
                foreach (cReserva r in reservas)
                    restoAcobrar += r.TotalRestante();

                frm_confirmacion frm = new frm_confirmacion("Total restante", "Resto a cobrar: $" + restoAcobrar +
                    "\nA continuacion de detallaran las reservas que tienen saldo a abonar.", true);
                frm.ShowDialog();

                frm_seleccion frm2 = new frm_seleccion(reservas, "Restantes a cobrar");
                frm2.ShowDialog();
                if (frm2.ObjetoSeleccionado != null)
                {
                    frm_reserva.AbrirFormulario((cReserva)frm2.ObjetoSeleccionado);
                }

            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
        #region tsm_notas_Click
        private void tsm_notas_Click(object sender, EventArgs e)
        {
            try
            {
                // Shared by Mantenimientos (Tag "true") and Novedades (Tag "false"). The registry
                // is searched by that flag, so each kind has at most one window opened from here.
                ctrlFormsNotas _activa = ctrlFormsNotas.Activa();

                Form form = _activa.BuscarForm(Convert.ToBoolean(((ToolStripMenuItem)sender).Tag));


                if (form != null)
                {
                    // An existing window is restored from minimized and focused instead of opening
                    // another.
                    form.WindowState = FormWindowState.Normal;
                    form.Focus();
                }
                else
                {
                    frm_notas frm = new frm_notas(Convert.ToBoolean(((ToolStripMenuItem)sender).Tag));
                    // The new form stores its flag in Tag, as the login handler does, presumably
                    // so the registry can match it on the next search.
                    frm.Tag = Convert.ToBoolean(((ToolStripMenuItem)sender).Tag);
                    frm.Show();
                    _activa.AgregarForm(frm);
                    frm.Focus();
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
        #region tsm_reservas_MouseEnter
        private void tsm_reservas_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                ctrlEstados _control = new ctrlEstados();
                ToolStripMenuItem _item = (ToolStripMenuItem)sender;
                // A count of 1 means only the designer's Abiertas item exists. Each state is then
                // added once, with a colour swatch and tsm_consultaEstadosClick as its handler.
                if (_item.DropDownItems.Count == 1)
                {
                    foreach (cEstado t in _control.DevolverLista())
                    {
                        Bitmap bitmap = new Bitmap(5, 5);
                        for (int i = 0; i < 5; i++)
                            for (int ii = 0; ii < 5; ii++)
                                bitmap.SetPixel(i, ii, t.oColor().COLOR);


                        ToolStripMenuItem nuevoItem = new ToolStripMenuItem(t.Nombre, bitmap, new EventHandler(tsm_consultaEstadosClick));
                        nuevoItem.Tag = t;
                        _item.DropDownItems.Add(nuevoItem);

                    }
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion

        #region cmsVer_Click
        private void cmsVer_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem cm = (ToolStripMenuItem)sender;
                ContextMenuStrip cs = (ContextMenuStrip)cm.GetCurrentParent();

                // The panel comes from the context menu's Tag, set in cms_opciones_Opening.
                cOcupacion ocupacion = ((PanelOcupacion)cs.Tag).Ocupacion;

                if (ocupacion is cEstadia) frm_reserva.AbrirFormulario(((cEstadia)ocupacion).Reserva());
                else
                {
                    // A non-stay occupation is taken as a cCausa. Its form is modal, so the panel
                    // repaints only after the form closes.
                    frm_causa frm = new frm_causa((cCausa)ocupacion);
                    frm.ShowDialog();
                    ((PanelOcupacion)cs.Tag).Repintar(true);
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
        #region cmsCambiarEstado_MouseEnter
        private void cmsCambiarEstado_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // Lists the states the reservation may move to next, as given by its current
                // state's Siguientes(). The list is rebuilt on every hover.
                ToolStripMenuItem cm1 = (ToolStripMenuItem)sender;
                ContextMenuStrip cm2 = (ContextMenuStrip)cm1.GetCurrentParent();
                if (cm2.SourceControl != null)
                {
                    cOcupacion ocupacion = ((PanelOcupacion)cm2.Tag).Ocupacion;
                    if (ocupacion is cEstadia)
                    {
                        cm1.DropDownItems.Clear();
                        // The panel is copied onto this item's Tag because cmsCambiarEstado_Click
                        // reaches it through OwnerItem.
                        cm1.Tag = (PanelOcupacion)cm2.SourceControl;
                        foreach (cEstado t in ((cEstadia)ocupacion).Reserva().Estado.Siguientes())
                        {
                            Bitmap bitmap = new Bitmap(5, 5);
                            for (int i = 0; i < 5; i++)
                                for (int ii = 0; ii < 5; ii++)
                                    bitmap.SetPixel(i, ii, t.oColor().COLOR);

                            ToolStripMenuItem nuevoItem = new ToolStripMenuItem(t.Nombre, bitmap, new EventHandler(cmsCambiarEstado_Click));
                            nuevoItem.Tag = t;
                            cm1.DropDownItems.Add(nuevoItem);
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
        #endregion
        #region cmsCambiarEstado_Click
        /// <summary>
        /// 1 Cambia el estados de una reserva.
        /// 2 Si hay mas de una unidad en la reserva, repinta todas estas, sino solo reintan la correspondiente.
        /// 3 Manda un mail si el estado al que fue cambio debe enviar, seleccionando el usuario que represetna
        /// o un usuario "ninguno" que ocupa el lugar de un usuario para cuando no hay datos en la seccion mail del usuario.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmsCambiarEstado_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem _cm = (ToolStripMenuItem)sender;
                ToolStripMenuItem _cm2 = (ToolStripMenuItem)_cm.OwnerItem;
                PanelOcupacion _ocupacion = (PanelOcupacion)_cm2.Tag;

                if (_ocupacion.Ocupacion is cEstadia)
                {
                    cEstado _estado = (cEstado)_cm.Tag;

                    bool aceptar = true;

                    // Cancelling states ask for confirmation. Any other state is applied without
                    // asking.
                    if (_estado.Cancelada)
                    {
                        frm_confirmacion frm = new frm_confirmacion("Confirmación", "¿Esta seguro que desea cancelar la reserva?", false);

                        frm.ShowDialog();

                        aceptar = frm.RespuestaSi;
                    }

                    if (aceptar)
                    {
                        // The state is saved, then cancellations are sent to the booking-engine
                        // sync. A reservation with several stays has all its panels repainted, and
                        // a single stay only its own panel, following the grid's cancelled-view
                        // setting.
                        MetodoDeActualizacion.Actualizar(_ctrlReservas.ModificarEstado(((cEstadia)_ocupacion.Ocupacion).Reserva(), _estado));
                        // La cancelación se avisa al motor de reservas web.
                        if (_estado.Cancelada) new SincronizacionDelMotor().CambiarDesdeHasta(((cEstadia)_ocupacion.Ocupacion).Reserva().Nro);

                        //Repintado de la grilla
                        if (((cEstadia)_ocupacion.Ocupacion).Reserva().Estadias().Count > 1)
                            _PanelOcupaciones.RepintarOcupaciones(((cEstadia)_ocupacion.Ocupacion).Reserva());
                        else
                            _ocupacion.Repintar(_estadoGrilla.VerCanceladas);


                        cReserva _reserva = ((cEstadia)_ocupacion.Ocupacion).Reserva();
                        ctrlLeyendas _ctrlLeyenda = new ctrlLeyendas();
                        // A mail is offered only when a legend matches the new state. Closing the
                        // picker or choosing Ninguno skips it.
                        cLeyenda _leyenda = _ctrlLeyenda.LeyendaCorrespondiente(_reserva);

                        if (_leyenda != null)
                        {
                            ctrlUsuarios _ctrlUsuario = new ctrlUsuarios();
                            frm_seleccion frmSeleccion = new frm_seleccion(_ctrlUsuario.ListaParaComboBoxConNinguno(), "Seleccione mail de usuario");
                            frmSeleccion.ShowDialog();
                            if (frmSeleccion.ObjetoSeleccionado != null)
                            {
                                if (frmSeleccion.ObjetoSeleccionado.ToString() != "Ninguno")
                                {
                                    cMail _mail = new cMail();
                                    _mail.FormularMailyEnviar(_reserva, _leyenda, (cUsuario)frmSeleccion.ObjetoSeleccionado, true);
                                }
                            }
                        }
                    }

                    // The panel reference is cleared from the submenu item after every attempt,
                    // confirmed or not. The next hover sets it again.
                    _cm2.Tag = null;
                }
            }
            catch (Exception ex)
            {

                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
        #region cmsCambiarLugar_MouseEnter
        private void cmsCambiarLugar_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem cm1 = (ToolStripMenuItem)sender;
                ContextMenuStrip cm2 = (ContextMenuStrip)cm1.GetCurrentParent();
                // Rebuilt on every hover from the places the controller reports as available for
                // the occupation's Desde–Hasta. The occupation itself is passed along with its
                // dates.
                cm1.DropDownItems.Clear();
                PanelOcupacion panelOcupacion = (PanelOcupacion)cm2.Tag;
                cm1.Tag = panelOcupacion;
                ctrlLugares _ctrlLugar = new ctrlLugares();
                foreach (cLugar l in _ctrlLugar.Disponibles(panelOcupacion.Ocupacion.Desde, panelOcupacion.Ocupacion.Hasta, panelOcupacion.Ocupacion))
                {
                    ToolStripMenuItem nuevoItem = new ToolStripMenuItem(l.Nombre);
                    nuevoItem.Click += new EventHandler(cmsCambiarLugar_Click);
                    nuevoItem.Tag = l;
                    cm1.DropDownItems.Add(nuevoItem);
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
        #region cmsCambiarLugar_Click
        private void cmsCambiarLugar_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem item1 = (ToolStripMenuItem)sender;
                ToolStripMenuItem item2 = (ToolStripMenuItem)item1.OwnerItem;
                PanelOcupacion panelOcupacion = (PanelOcupacion)item2.Tag;
                ctrlOcupaciones _ctrlOcupacion = new ctrlOcupaciones();
                // The old place is read before the move, so the grid can take the panel out of
                // that row afterwards.
                cLugar lugarAnterior = panelOcupacion.Ocupacion.Lugar;

                // The move is saved through the shared update routine. For stays, the reservation
                // number and the new place's ID then go to the booking-engine sync, and only then
                // is the panel moved.
                MetodoDeActualizacion.Actualizar(_ctrlOcupacion.CambiarUbicacion(panelOcupacion.Ocupacion, (cLugar)item1.Tag));
                // El cambio de lugar de una reserva se avisa al motor de reservas web.
                if (panelOcupacion.Ocupacion is cEstadia) new SincronizacionDelMotor().CambiarLugar(((cEstadia)panelOcupacion.Ocupacion).Reserva().Nro, ((cLugar)item1.Tag).ID());
                _PanelOcupaciones.CambiarLugar(panelOcupacion.Ocupacion, lugarAnterior);
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
        #region tsm_mucamas_Click
        private void tsm_mucamas_Click(object sender, EventArgs e)
        {
            frm_asignacionesMucamas frm = new frm_asignacionesMucamas();
            frm.Show();
        }
        #endregion
        #region tsm_consultaUnidad_Click
        private void tsm_consultaUnidad_Click(object sender, EventArgs e)
        {
            frm_consultaUnidadesExternas frm = new frm_consultaUnidadesExternas();
            frm.Show();
        }
        #endregion
        #region tsm_estadisticaOcupacional_Click
        private void tsm_estadisticaOcupacional_Click(object sender, EventArgs e)
        {
            // Counts occupied days per package over the visible range, from Desde up to but not
            // including Hasta. For example, Desde on the 1st and Hasta on the 31st covers 30 days.
            cGrafico grafico = new cGrafico("Ocupaciones de paquetes", true);
            ctrlMucamas _ctrlMucamas = new ctrlMucamas();
            ctrlTiposCambios _ctrlTiposCambios = new ctrlTiposCambios();
            for (DateTime dia = _estadoGrilla.Desde; dia < _estadoGrilla.Hasta; dia = dia.AddDays(1))
            {
                // Each stay returned for a day adds a value of 1 under its package for that day.
                foreach (cEstadiaCompleja estadia in _ctrlReservas.OcupacionesDelDia(dia))
                    grafico.AgregarDato(estadia.Paquete, dia, 1m);
            }
            // Prefixes each series' concept so the chart labels read as day totals.
            foreach (cResumenConcepto resumen in grafico.Datos)
                resumen.Concepto = "Total dias: " + resumen.Concepto;
            frm_grafico frm = new frm_grafico(grafico);
            frm.Show();
        }
        #endregion
        #region tsm_estadisticasCajas_Click
        private void tsm_estadisticasCajas_Click(object sender, EventArgs e)
        {
            try
            {
                // Shared by Cajas (Tag "0") and Facturaciones (Tag "1"). Only "1" builds the form
                // in its true mode. Both open on a separate thread, as reservation statistics do.
                if (((ToolStripMenuItem)sender).Tag.ToString() == "1")
                    _frm = new frm_estadisticasCajas(true);
                else
                    _frm = new frm_estadisticasCajas(false);
                Thread _hilo = new Thread(new ThreadStart(AbrirEnOtroHilo));
                _hilo.Start();
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
        #region tsm_Comparaciones_Click
        private void tsm_Comparaciones_Click(object sender, EventArgs e)
        {
            try
            {
                frm_consultaCompOcupaciones frm = new frm_consultaCompOcupaciones();
                frm.Show();
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        #endregion
        #region avisoDeRetiroToolStripMenuItem_MouseEnter
        /// <summary>
        /// Shared by Aviso de retiro (Tag "1") and Planilla lavadero (Tag "2"). The tag picks which
        /// date handler gets attached.
        /// </summary>
        private void avisoDeRetiroToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                ctrlTiposLugares _control = new ctrlTiposLugares();
                ToolStripMenuItem _item = (ToolStripMenuItem)sender;
                // With exactly one unit type the item itself becomes clickable. The handler is
                // attached and the Tag is replaced by that cTipoLugar, and the is-check stops the
                // handler from being attached again on later hovers.
                if (_control.ListaSoloUnidades().Count == 1)
                {
                    if (!(_item.Tag is cTipoLugar))
                    {
                        if (Convert.ToInt32(_item.Tag) == 1) _item.Click += new EventHandler(tsm_retiroHotel_Click);
                        if (Convert.ToInt32(_item.Tag) == 2) _item.Click += new EventHandler(tsm_mucama_Click);
                        _item.Tag = _control.ListaSoloUnidades()[0];
                    }
                }
                else
                {
                    // With several unit types, a submenu of one item per type is built, carrying
                    // the type in Tag. The count check stops it from being built twice.
                    if (_item.DropDownItems.Count < 2)
                    {
                        foreach (cTipoLugar t in _control.ListaSoloUnidades())
                        {
                            ToolStripMenuItem nuevoItem = new ToolStripMenuItem(t.Descripcion);
                            if (Convert.ToInt32(_item.Tag) == 1) nuevoItem.Click += new EventHandler(tsm_retiroHotel_Click);
                            if (Convert.ToInt32(_item.Tag) == 2) nuevoItem.Click += new EventHandler(tsm_mucama_Click);
                            nuevoItem.Tag = t;
                            _item.DropDownItems.Insert(0, nuevoItem);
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
        #endregion
        #endregion

        #region p_contenedorOcupaciones
        #region p_constedonadorOcupaciones_Click
        /// <summary>
        /// Clicking empty grid space moves focus to the panel.
        /// </summary>
        private void p_contenedorOcupaciones_Click(object sender, System.EventArgs e)
        {
            p_contenedorOcupaciones.Select();
        }
        #endregion
        #region p_contenedorOcupaciones_Paint
        private void p_contenedorOcupaciones_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion
        #endregion
        #region VARIOS 
        #region tsmi_superposicion_Click
        private void tsmi_superposicion_Click(object sender, EventArgs e)
        {
            // Checks every pair of occupations once. The first one is taken off the list and
            // compared with the rest, until one remains. For example, A, B and C compare A with B
            // and C, then B with C.
            ctrlOcupaciones _control = new ctrlOcupaciones();
            List<cOcupacion> _lista = _control.ClonarListaOcupaciones();
            cOcupacion _ocupacion = null;
            List<cOcupacion> _tieneSuperposicion = null;
            int _contador = 0;
            int _total = _lista.Count;
            while (1 < _lista.Count)
            {
                _ocupacion = _lista[0];
                _lista.Remove(_ocupacion);
                // Each overlap found gets its own dialog, so many overlaps mean many dialogs in a
                // row.
                _tieneSuperposicion = _control.Superposicion(_lista, _ocupacion);
                if (_tieneSuperposicion != null)
                {
                    foreach (cOcupacion o in _tieneSuperposicion)
                    {
                        string _mensaje = _control.TextoSuperposicion(_ocupacion);
                        _mensaje += "Se superpone con: \n";
                        _mensaje += _control.TextoSuperposicion(o);
                        frm_confirmacion frm = new frm_confirmacion("Superposicion encontrada", _mensaje, true);
                        frm.ShowDialog();
                    }
                }
                
            }
        }
        #endregion
        #region csmEnviarWhatsapp_Click
        private void csmEnviarWhatsapp_Click(object sender, EventArgs e)
        {
            // Without a program for the link (or a phone) the message says so, with the link.
            try
            {
            // Read straight from the context menu's Tag. The cast to cEstadia relies on Opening
            // hiding this item for non-stay occupations.
            cOcupacion ocupacion = ((PanelOcupacion)cms_opcionesOcupacion.Tag).Ocupacion;
            ctrlLeyendas _ctrlLeyenda = new ctrlLeyendas();
            cReserva _reserva = ((cEstadia)ocupacion).Reserva();
            cLeyenda _leyenda = _ctrlLeyenda.LeyendaCorrespondiente(_reserva);

            cWhatsapp _whats = new cWhatsapp();

            _whats.FormularMailyEnviar(_reserva, _leyenda, true);
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje", ex.Message, true).ShowDialog();
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion

        #region diseño
        /// <summary>
        /// Designer container for the tooltip and the three context menus, which are disposed with
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components, then lets Form dispose the controls.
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
        /// Designer layout. Several Tags set here act as data for the handlers: search boxes 1–4,
        /// day counts 30/60/90, Ver False/True, Vistas false/true, Unidades "0",
        /// Cajas/Facturaciones "0"/"1", retiro/lavadero "1"/"2", desayuno "1"/"2", and notes
        /// "true"/"false". Top menus, the grid and the new buttons start disabled, and session
        /// items start hidden, until login.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_index));
            this.ms_menu = new System.Windows.Forms.MenuStrip();
            this.ts_reservas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_tiposReserva = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_servicios = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_paquetes = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_estados = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_adicionales = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_nuevoAdicional = new System.Windows.Forms.ToolStripMenuItem();
            this.leyendasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_leyendasEstados = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_leyendasParticulares = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_unidades = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_reparaciones = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_tiposCondiciones = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_mucamas = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_usuarios = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_abmUsuarios = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_Permisos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_Interfaces = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_clientes = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_propietarios = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_bancarias = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_bancos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_cuentas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_contratos = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_operaciones = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_formasDePago = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_conceptos = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_bar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_consumos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_articulos = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_configuracion = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_configEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_configHotel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_configInmobiliaria = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_configSistema = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_checkINCheckOUT = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_crearBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_caja = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_verCajaActual = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_plataAcuenta = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_cajasAbiertas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_cajasCerradas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_consultasConceptos = new System.Windows.Forms.ToolStripMenuItem();
            this.conceptoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_consultaContratos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_consultaClientes = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_estadoImnobiliario = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_consultaUnidad = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_reservasDeudas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_reservasRestoSaldo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_consultaEscrita = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_superposicion = new System.Windows.Forms.ToolStripMenuItem();
            this.estadisticasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_estadisticasReservas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_estadisticaOcupacional = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_estadisticasCajas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_estadisticasFacturaciones = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_Comparaciones = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_impresiones = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_novedades = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_bolsoPlayero = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_planillaCambios = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_avisoRetiro = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_mucama = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_cambiosUnidades = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_desayuno = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_desayunoHoy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_desayunoOtroDia = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_login = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_mantenimiento = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_notas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_misReservas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_reservas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_abiertas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_cerrarSesion = new System.Windows.Forms.ToolStripMenuItem();
            this.tt_mensaje = new System.Windows.Forms.ToolTip(this.components);
            this.p_abajo = new System.Windows.Forms.Panel();
            this.btn_mostrar = new CONTROLES.ButtonImages();
            this.btn_hoy = new CONTROLES.ButtonImages();
            this.btn_buscar = new CONTROLES.ButtonImages();
            this.dtp_fecha = new System.Windows.Forms.DateTimePicker();
            this.btn_actualizar = new CONTROLES.ButtonImages();
            this.btn_nuevaCausa = new CONTROLES.ButtonImages();
            this.btn_nuevaReserva = new CONTROLES.ButtonImages();
            this.p_reservas = new System.Windows.Forms.Panel();
            this.p_contenedorOcupaciones = new System.Windows.Forms.Panel();
            this.cms_opcionesGrilla = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsm_buscar = new System.Windows.Forms.ToolStripMenuItem();
            this.tstb_nroReserva = new System.Windows.Forms.ToolStripTextBox();
            this.tstb_dni = new System.Windows.Forms.ToolStripTextBox();
            this.tstb_nombre = new System.Windows.Forms.ToolStripTextBox();
            this.tstb_mail = new System.Windows.Forms.ToolStripTextBox();
            this.tsm_mostrar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMostrarUnidades = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDias = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDias30 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDias60 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDias90 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripVer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVerVigentes = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVerCanceladas = new System.Windows.Forms.ToolStripMenuItem();
            this.vistasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVistasAbiertas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVistasCerradas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_capturarImagen = new System.Windows.Forms.ToolStripMenuItem();
            this.p_cabeceraDias = new System.Windows.Forms.Panel();
            this.p_dias = new System.Windows.Forms.Panel();
            this.lbl_dia = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_unidades = new System.Windows.Forms.Label();
            this.p_mes = new System.Windows.Forms.Panel();
            this.lbl_mes = new System.Windows.Forms.Label();
            this.btn_siguiente = new CONTROLES.ButtonImages();
            this.btn_atras = new CONTROLES.ButtonImages();
            this.cms_opcionesOcupacion = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsVer = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsCambiarEstado = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsCambiarLugar = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTarjetaDeRegistro = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsNuevaVenta = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_enviarCorreo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_deEstado = new System.Windows.Forms.ToolStripMenuItem();
            this.escritoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_eliminarOcupacion = new System.Windows.Forms.ToolStripMenuItem();
            this.csmEnviarWhatsapp = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_opcionesUnidad = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsm_cambiarCondicion = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_cambiaArmado = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_asientos = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_menu.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.p_reservas.SuspendLayout();
            this.cms_opcionesGrilla.SuspendLayout();
            this.p_cabeceraDias.SuspendLayout();
            this.p_dias.SuspendLayout();
            this.panel2.SuspendLayout();
            this.p_mes.SuspendLayout();
            this.cms_opcionesOcupacion.SuspendLayout();
            this.cms_opcionesUnidad.SuspendLayout();
            this.SuspendLayout();
            // 
            // ms_menu
            // 
            this.ms_menu.AllowItemReorder = true;
            this.ms_menu.AutoSize = false;
            this.ms_menu.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ms_menu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ms_menu.Font = new System.Drawing.Font("Segoe UI Light", 12F);
            this.ms_menu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.ms_menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_reservas,
            this.ts_unidades,
            this.ts_usuarios,
            this.ts_clientes,
            this.ts_propietarios,
            this.ts_bancarias,
            this.ts_operaciones,
            this.ts_bar,
            this.ts_configuracion,
            this.ts_caja,
            this.ts_impresiones,
            this.ts_login});
            this.ms_menu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ms_menu.Location = new System.Drawing.Point(0, 0);
            this.ms_menu.Name = "ms_menu";
            this.ms_menu.Padding = new System.Windows.Forms.Padding(12, 4, 0, 4);
            this.ms_menu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.ms_menu.Size = new System.Drawing.Size(2708, 148);
            this.ms_menu.TabIndex = 9;
            this.ms_menu.Text = "menuStrip1";
            this.ms_menu.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            // 
            // ts_reservas
            // 
            this.ts_reservas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_tiposReserva,
            this.tsm_servicios,
            this.tsm_paquetes,
            this.tsm_estados,
            this.tsm_adicionales,
            this.leyendasToolStripMenuItem});
            this.ts_reservas.Enabled = false;
            this.ts_reservas.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ts_reservas.Image = ((System.Drawing.Image)(resources.GetObject("ts_reservas.Image")));
            this.ts_reservas.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ts_reservas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ts_reservas.Name = "ts_reservas";
            this.ts_reservas.Size = new System.Drawing.Size(150, 140);
            this.ts_reservas.Text = "Reservas";
            this.ts_reservas.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ts_reservas.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.ts_reservas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ts_reservas.ToolTipText = "ABM TIPOS DE RESERVA\r\nABM SERVICIOS\r\nABM PAQUETES\r\nABM ESTADOS\r\nABM ADICIONALES (playas, cocheras y otros)";
            // 
            // tsm_tiposReserva
            // 
            this.tsm_tiposReserva.Image = global::BookerPlus.Properties.Resources.articulos;
            this.tsm_tiposReserva.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_tiposReserva.Name = "tsm_tiposReserva";
            this.tsm_tiposReserva.Size = new System.Drawing.Size(276, 50);
            this.tsm_tiposReserva.Text = "Tipos";
            this.tsm_tiposReserva.Click += new System.EventHandler(this.tsm_tiposReserva_Click);
            // 
            // tsm_servicios
            // 
            this.tsm_servicios.Image = global::BookerPlus.Properties.Resources.servicios;
            this.tsm_servicios.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_servicios.Name = "tsm_servicios";
            this.tsm_servicios.Size = new System.Drawing.Size(276, 50);
            this.tsm_servicios.Text = "Servicios";
            this.tsm_servicios.Click += new System.EventHandler(this.tsm_Servicios_Click);
            // 
            // tsm_paquetes
            // 
            this.tsm_paquetes.Image = global::BookerPlus.Properties.Resources.paquetes;
            this.tsm_paquetes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_paquetes.Name = "tsm_paquetes";
            this.tsm_paquetes.Size = new System.Drawing.Size(276, 50);
            this.tsm_paquetes.Text = "Paquetes";
            this.tsm_paquetes.Click += new System.EventHandler(this.tsm_Paquetes_Click);
            // 
            // tsm_estados
            // 
            this.tsm_estados.Image = global::BookerPlus.Properties.Resources.estados;
            this.tsm_estados.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_estados.Name = "tsm_estados";
            this.tsm_estados.Size = new System.Drawing.Size(276, 50);
            this.tsm_estados.Text = "Estados";
            this.tsm_estados.Click += new System.EventHandler(this.tsm_estados_Click);
            // 
            // tsm_adicionales
            // 
            this.tsm_adicionales.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_nuevoAdicional});
            this.tsm_adicionales.Image = global::BookerPlus.Properties.Resources.adicionales;
            this.tsm_adicionales.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_adicionales.Name = "tsm_adicionales";
            this.tsm_adicionales.Size = new System.Drawing.Size(276, 50);
            this.tsm_adicionales.Text = "Adicionales";
            this.tsm_adicionales.MouseEnter += new System.EventHandler(this.tsm_adicionales_MouseEnter);
            // 
            // tsm_nuevoAdicional
            // 
            this.tsm_nuevoAdicional.Name = "tsm_nuevoAdicional";
            this.tsm_nuevoAdicional.Size = new System.Drawing.Size(275, 50);
            this.tsm_nuevoAdicional.Text = "Nuevo tipo";
            this.tsm_nuevoAdicional.Click += new System.EventHandler(this.tsm_nuevoAdcional_Click);
            // 
            // leyendasToolStripMenuItem
            // 
            this.leyendasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_leyendasEstados,
            this.tsm_leyendasParticulares});
            this.leyendasToolStripMenuItem.Name = "leyendasToolStripMenuItem";
            this.leyendasToolStripMenuItem.Size = new System.Drawing.Size(276, 50);
            this.leyendasToolStripMenuItem.Text = "Leyendas";
            // 
            // tsm_leyendasEstados
            // 
            this.tsm_leyendasEstados.Name = "tsm_leyendasEstados";
            this.tsm_leyendasEstados.Size = new System.Drawing.Size(276, 50);
            this.tsm_leyendasEstados.Text = "Estados";
            this.tsm_leyendasEstados.Click += new System.EventHandler(this.tsm_leyendasEstados_Click);
            // 
            // tsm_leyendasParticulares
            // 
            this.tsm_leyendasParticulares.Name = "tsm_leyendasParticulares";
            this.tsm_leyendasParticulares.Size = new System.Drawing.Size(276, 50);
            this.tsm_leyendasParticulares.Text = "Particulares";
            this.tsm_leyendasParticulares.Click += new System.EventHandler(this.tsm_leyendasParticulares_Click);
            // 
            // ts_unidades
            // 
            this.ts_unidades.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_reparaciones,
            this.tsm_tiposCondiciones,
            this.tsm_mucamas});
            this.ts_unidades.Enabled = false;
            this.ts_unidades.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ts_unidades.Image = ((System.Drawing.Image)(resources.GetObject("ts_unidades.Image")));
            this.ts_unidades.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ts_unidades.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ts_unidades.Name = "ts_unidades";
            this.ts_unidades.Size = new System.Drawing.Size(157, 140);
            this.ts_unidades.Tag = "0";
            this.ts_unidades.Text = "Unidades";
            this.ts_unidades.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ts_unidades.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.ts_unidades.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ts_unidades.DropDownOpened += new System.EventHandler(this.ts_unidades_DropDownOpened);
            // 
            // tsm_reparaciones
            // 
            this.tsm_reparaciones.Image = global::BookerPlus.Properties.Resources.reparaciones;
            this.tsm_reparaciones.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_reparaciones.Name = "tsm_reparaciones";
            this.tsm_reparaciones.Size = new System.Drawing.Size(362, 50);
            this.tsm_reparaciones.Text = "Reparaciones";
            this.tsm_reparaciones.Click += new System.EventHandler(this.tsm_reparaciones_Click);
            // 
            // tsm_tiposCondiciones
            // 
            this.tsm_tiposCondiciones.Name = "tsm_tiposCondiciones";
            this.tsm_tiposCondiciones.Size = new System.Drawing.Size(362, 50);
            this.tsm_tiposCondiciones.Text = "Tipos condiciones";
            this.tsm_tiposCondiciones.Click += new System.EventHandler(this.tsm_tiposCondiciones_Click);
            // 
            // tsm_mucamas
            // 
            this.tsm_mucamas.Name = "tsm_mucamas";
            this.tsm_mucamas.Size = new System.Drawing.Size(362, 50);
            this.tsm_mucamas.Text = "Mucamas";
            this.tsm_mucamas.Click += new System.EventHandler(this.tsm_mucamas_Click);
            // 
            // ts_usuarios
            // 
            this.ts_usuarios.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_abmUsuarios,
            this.tsm_Permisos,
            this.tsm_Interfaces});
            this.ts_usuarios.Enabled = false;
            this.ts_usuarios.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ts_usuarios.Image = ((System.Drawing.Image)(resources.GetObject("ts_usuarios.Image")));
            this.ts_usuarios.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ts_usuarios.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ts_usuarios.Name = "ts_usuarios";
            this.ts_usuarios.Size = new System.Drawing.Size(146, 140);
            this.ts_usuarios.Text = "Usuarios";
            this.ts_usuarios.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ts_usuarios.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.ts_usuarios.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ts_usuarios.ToolTipText = "ABM USUARIOS\r\nABM PERMISOS\r\nABM INTERFACES\r\n";
            // 
            // tsm_abmUsuarios
            // 
            this.tsm_abmUsuarios.Image = global::BookerPlus.Properties.Resources.usuario_s;
            this.tsm_abmUsuarios.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_abmUsuarios.Name = "tsm_abmUsuarios";
            this.tsm_abmUsuarios.Size = new System.Drawing.Size(311, 50);
            this.tsm_abmUsuarios.Text = "Abm Usuarios";
            this.tsm_abmUsuarios.Click += new System.EventHandler(this.tsm_abmUsuarios_Click);
            // 
            // tsm_Permisos
            // 
            this.tsm_Permisos.Image = global::BookerPlus.Properties.Resources.permisos;
            this.tsm_Permisos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_Permisos.Name = "tsm_Permisos";
            this.tsm_Permisos.Size = new System.Drawing.Size(311, 50);
            this.tsm_Permisos.Text = "Permisos";
            this.tsm_Permisos.Click += new System.EventHandler(this.tsm_Permisos_Click);
            // 
            // tsm_Interfaces
            // 
            this.tsm_Interfaces.Image = global::BookerPlus.Properties.Resources.interfaces;
            this.tsm_Interfaces.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_Interfaces.Name = "tsm_Interfaces";
            this.tsm_Interfaces.Size = new System.Drawing.Size(311, 50);
            this.tsm_Interfaces.Text = "Interfaces";
            this.tsm_Interfaces.Visible = false;
            this.tsm_Interfaces.Click += new System.EventHandler(this.tsm_Interfaces_Click);
            // 
            // ts_clientes
            // 
            this.ts_clientes.Enabled = false;
            this.ts_clientes.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ts_clientes.Image = ((System.Drawing.Image)(resources.GetObject("ts_clientes.Image")));
            this.ts_clientes.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ts_clientes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ts_clientes.Name = "ts_clientes";
            this.ts_clientes.Size = new System.Drawing.Size(137, 140);
            this.ts_clientes.Text = "Clientes";
            this.ts_clientes.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ts_clientes.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.ts_clientes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ts_clientes.Click += new System.EventHandler(this.ts_clientes_Click);
            // 
            // ts_propietarios
            // 
            this.ts_propietarios.Enabled = false;
            this.ts_propietarios.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ts_propietarios.Image = ((System.Drawing.Image)(resources.GetObject("ts_propietarios.Image")));
            this.ts_propietarios.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ts_propietarios.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ts_propietarios.Name = "ts_propietarios";
            this.ts_propietarios.Size = new System.Drawing.Size(192, 140);
            this.ts_propietarios.Text = "Propietarios";
            this.ts_propietarios.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ts_propietarios.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.ts_propietarios.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ts_propietarios.Click += new System.EventHandler(this.ts_propietarios_Click);
            // 
            // ts_bancarias
            // 
            this.ts_bancarias.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_bancos,
            this.tsm_cuentas,
            this.tsm_contratos});
            this.ts_bancarias.Enabled = false;
            this.ts_bancarias.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ts_bancarias.Image = global::BookerPlus.Properties.Resources.bancarias;
            this.ts_bancarias.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ts_bancarias.Name = "ts_bancarias";
            this.ts_bancarias.Size = new System.Drawing.Size(158, 140);
            this.ts_bancarias.Text = "Bancarias";
            this.ts_bancarias.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ts_bancarias.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.ts_bancarias.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsm_bancos
            // 
            this.tsm_bancos.Image = global::BookerPlus.Properties.Resources.bancos;
            this.tsm_bancos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_bancos.Name = "tsm_bancos";
            this.tsm_bancos.Size = new System.Drawing.Size(324, 50);
            this.tsm_bancos.Text = "Bancos";
            this.tsm_bancos.Click += new System.EventHandler(this.tsm_Bancos_Click);
            // 
            // tsm_cuentas
            // 
            this.tsm_cuentas.Image = global::BookerPlus.Properties.Resources.cuentas;
            this.tsm_cuentas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_cuentas.Name = "tsm_cuentas";
            this.tsm_cuentas.Size = new System.Drawing.Size(324, 50);
            this.tsm_cuentas.Text = "Cuentas";
            this.tsm_cuentas.Click += new System.EventHandler(this.tsm_Cuentas_Click);
            // 
            // tsm_contratos
            // 
            this.tsm_contratos.Image = global::BookerPlus.Properties.Resources.contratos;
            this.tsm_contratos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_contratos.Name = "tsm_contratos";
            this.tsm_contratos.Size = new System.Drawing.Size(324, 50);
            this.tsm_contratos.Text = "Contratos";
            this.tsm_contratos.Click += new System.EventHandler(this.tsm_contratos_Click);
            // 
            // ts_operaciones
            // 
            this.ts_operaciones.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_formasDePago,
            this.tsm_conceptos,
            this.tsm_asientos});
            this.ts_operaciones.Enabled = false;
            this.ts_operaciones.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ts_operaciones.Image = global::BookerPlus.Properties.Resources.operaciones;
            this.ts_operaciones.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ts_operaciones.Name = "ts_operaciones";
            this.ts_operaciones.Size = new System.Drawing.Size(201, 140);
            this.ts_operaciones.Text = "Operaciones";
            this.ts_operaciones.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ts_operaciones.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.ts_operaciones.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsm_formasDePago
            // 
            this.tsm_formasDePago.Image = global::BookerPlus.Properties.Resources.pago;
            this.tsm_formasDePago.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_formasDePago.Name = "tsm_formasDePago";
            this.tsm_formasDePago.Size = new System.Drawing.Size(344, 50);
            this.tsm_formasDePago.Text = "Formas de pago";
            this.tsm_formasDePago.Click += new System.EventHandler(this.tsm_formasDePago_Click);
            // 
            // tsm_conceptos
            // 
            this.tsm_conceptos.Image = global::BookerPlus.Properties.Resources.conceptos;
            this.tsm_conceptos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_conceptos.Name = "tsm_conceptos";
            this.tsm_conceptos.Size = new System.Drawing.Size(344, 50);
            this.tsm_conceptos.Text = "Conceptos";
            this.tsm_conceptos.Click += new System.EventHandler(this.tsm_conceptos_Click);
            // 
            // ts_bar
            // 
            this.ts_bar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_consumos,
            this.tsm_articulos});
            this.ts_bar.Enabled = false;
            this.ts_bar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ts_bar.Image = global::BookerPlus.Properties.Resources.bar;
            this.ts_bar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ts_bar.Name = "ts_bar";
            this.ts_bar.Size = new System.Drawing.Size(76, 140);
            this.ts_bar.Text = "Bar";
            this.ts_bar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ts_bar.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.ts_bar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ts_bar.ToolTipText = "ABM CONSUMOS \r\nABM ARTÍ\r\nCULOS\r\n";
            // 
            // tsm_consumos
            // 
            this.tsm_consumos.Image = global::BookerPlus.Properties.Resources.articulos;
            this.tsm_consumos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_consumos.Name = "tsm_consumos";
            this.tsm_consumos.Size = new System.Drawing.Size(264, 50);
            this.tsm_consumos.Text = "Consumos";
            this.tsm_consumos.Click += new System.EventHandler(this.tsm_consumos_Click);
            // 
            // tsm_articulos
            // 
            this.tsm_articulos.Image = global::BookerPlus.Properties.Resources.articulos;
            this.tsm_articulos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_articulos.Name = "tsm_articulos";
            this.tsm_articulos.Size = new System.Drawing.Size(264, 50);
            this.tsm_articulos.Text = "Artículos";
            this.tsm_articulos.Click += new System.EventHandler(this.tsm_articulos_Click);
            // 
            // ts_configuracion
            // 
            this.ts_configuracion.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_configEmail,
            this.tsm_configHotel,
            this.tsm_configInmobiliaria,
            this.tsm_configSistema,
            this.tsm_checkINCheckOUT,
            this.tsm_crearBackup});
            this.ts_configuracion.Enabled = false;
            this.ts_configuracion.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ts_configuracion.Image = global::BookerPlus.Properties.Resources.config;
            this.ts_configuracion.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ts_configuracion.Name = "ts_configuracion";
            this.ts_configuracion.Size = new System.Drawing.Size(221, 140);
            this.ts_configuracion.Text = "Configuración";
            this.ts_configuracion.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ts_configuracion.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.ts_configuracion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsm_configEmail
            // 
            this.tsm_configEmail.Image = global::BookerPlus.Properties.Resources.Envios__de_correos;
            this.tsm_configEmail.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_configEmail.Name = "tsm_configEmail";
            this.tsm_configEmail.Padding = new System.Windows.Forms.Padding(0);
            this.tsm_configEmail.Size = new System.Drawing.Size(525, 48);
            this.tsm_configEmail.Text = "Envios de correos";
            this.tsm_configEmail.Click += new System.EventHandler(this.tsm_configEmail_Click);
            // 
            // tsm_configHotel
            // 
            this.tsm_configHotel.Image = global::BookerPlus.Properties.Resources.hotel;
            this.tsm_configHotel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_configHotel.Name = "tsm_configHotel";
            this.tsm_configHotel.Padding = new System.Windows.Forms.Padding(0);
            this.tsm_configHotel.Size = new System.Drawing.Size(525, 48);
            this.tsm_configHotel.Text = "Información del hotel";
            this.tsm_configHotel.Click += new System.EventHandler(this.tsm_configHotel_Click);
            // 
            // tsm_configInmobiliaria
            // 
            this.tsm_configInmobiliaria.Image = global::BookerPlus.Properties.Resources.inmobiliaria;
            this.tsm_configInmobiliaria.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_configInmobiliaria.Name = "tsm_configInmobiliaria";
            this.tsm_configInmobiliaria.Padding = new System.Windows.Forms.Padding(0);
            this.tsm_configInmobiliaria.Size = new System.Drawing.Size(525, 48);
            this.tsm_configInmobiliaria.Text = "Información de la inmobiliaria";
            this.tsm_configInmobiliaria.Click += new System.EventHandler(this.tsm_configInmobiliaria_Click);
            // 
            // tsm_configSistema
            // 
            this.tsm_configSistema.Image = global::BookerPlus.Properties.Resources.Procesos_y_datos_del_sistema;
            this.tsm_configSistema.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_configSistema.Name = "tsm_configSistema";
            this.tsm_configSistema.Padding = new System.Windows.Forms.Padding(0);
            this.tsm_configSistema.Size = new System.Drawing.Size(525, 48);
            this.tsm_configSistema.Text = "Procesos y datos del sistema";
            this.tsm_configSistema.Click += new System.EventHandler(this.tsm_configSistema_Click);
            // 
            // tsm_checkINCheckOUT
            // 
            this.tsm_checkINCheckOUT.Image = global::BookerPlus.Properties.Resources.Procesos_y_datos_del_sistema;
            this.tsm_checkINCheckOUT.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_checkINCheckOUT.Name = "tsm_checkINCheckOUT";
            this.tsm_checkINCheckOUT.Size = new System.Drawing.Size(525, 50);
            this.tsm_checkINCheckOUT.Text = "Check IN / check OUT";
            this.tsm_checkINCheckOUT.Click += new System.EventHandler(this.tsm_checkINCheckOUT_Click);
            // 
            // tsm_crearBackup
            // 
            this.tsm_crearBackup.Name = "tsm_crearBackup";
            this.tsm_crearBackup.Size = new System.Drawing.Size(525, 50);
            this.tsm_crearBackup.Text = "Crear backup";
            this.tsm_crearBackup.Click += new System.EventHandler(this.tsm_crearBackup_Click);
            // 
            // ts_caja
            // 
            this.ts_caja.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_verCajaActual,
            this.tsm_plataAcuenta,
            this.tsm_cajasAbiertas,
            this.tsm_cajasCerradas,
            this.tsm_consultasConceptos,
            this.estadisticasToolStripMenuItem});
            this.ts_caja.Enabled = false;
            this.ts_caja.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ts_caja.Image = global::BookerPlus.Properties.Resources.cajas;
            this.ts_caja.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ts_caja.Name = "ts_caja";
            this.ts_caja.Size = new System.Drawing.Size(91, 140);
            this.ts_caja.Text = "Caja";
            this.ts_caja.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ts_caja.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.ts_caja.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsm_verCajaActual
            // 
            this.tsm_verCajaActual.Name = "tsm_verCajaActual";
            this.tsm_verCajaActual.Size = new System.Drawing.Size(314, 50);
            this.tsm_verCajaActual.Text = "Ver actual";
            this.tsm_verCajaActual.Click += new System.EventHandler(this.tsm_caja_Click);
            // 
            // tsm_plataAcuenta
            // 
            this.tsm_plataAcuenta.Name = "tsm_plataAcuenta";
            this.tsm_plataAcuenta.Size = new System.Drawing.Size(314, 50);
            this.tsm_plataAcuenta.Text = "Plata a cuenta";
            this.tsm_plataAcuenta.Click += new System.EventHandler(this.tsm_plataAcuenta_Click);
            // 
            // tsm_cajasAbiertas
            // 
            this.tsm_cajasAbiertas.Name = "tsm_cajasAbiertas";
            this.tsm_cajasAbiertas.Size = new System.Drawing.Size(314, 50);
            this.tsm_cajasAbiertas.Text = "Abiertas";
            this.tsm_cajasAbiertas.MouseEnter += new System.EventHandler(this.tsm_cajasAbiertas_MouseEnter);
            // 
            // tsm_cajasCerradas
            // 
            this.tsm_cajasCerradas.Name = "tsm_cajasCerradas";
            this.tsm_cajasCerradas.Size = new System.Drawing.Size(314, 50);
            this.tsm_cajasCerradas.Text = "Cerradas";
            this.tsm_cajasCerradas.MouseEnter += new System.EventHandler(this.tsm_cajasCerradas_MouseEnter);
            // 
            // tsm_consultasConceptos
            // 
            this.tsm_consultasConceptos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.conceptoToolStripMenuItem,
            this.tsm_consultaContratos,
            this.tsm_consultaClientes,
            this.tsm_estadoImnobiliario,
            this.tsm_consultaUnidad,
            this.tsm_reservasDeudas,
            this.tsm_reservasRestoSaldo,
            this.tsm_consultaEscrita,
            this.tsmi_superposicion});
            this.tsm_consultasConceptos.Name = "tsm_consultasConceptos";
            this.tsm_consultasConceptos.Size = new System.Drawing.Size(314, 50);
            this.tsm_consultasConceptos.Text = "Consultas por";
            // 
            // conceptoToolStripMenuItem
            // 
            this.conceptoToolStripMenuItem.Name = "conceptoToolStripMenuItem";
            this.conceptoToolStripMenuItem.Size = new System.Drawing.Size(484, 50);
            this.conceptoToolStripMenuItem.Text = "Conceptos y subconceptos";
            this.conceptoToolStripMenuItem.Click += new System.EventHandler(this.tsm_consultasConceptos_Click);
            // 
            // tsm_consultaContratos
            // 
            this.tsm_consultaContratos.Name = "tsm_consultaContratos";
            this.tsm_consultaContratos.Size = new System.Drawing.Size(484, 50);
            this.tsm_consultaContratos.Text = "Cuentas y contratos";
            this.tsm_consultaContratos.Click += new System.EventHandler(this.tsm_consultaContratos_Click);
            // 
            // tsm_consultaClientes
            // 
            this.tsm_consultaClientes.Name = "tsm_consultaClientes";
            this.tsm_consultaClientes.Size = new System.Drawing.Size(484, 50);
            this.tsm_consultaClientes.Text = "Clientes";
            this.tsm_consultaClientes.Click += new System.EventHandler(this.tsm_consultaClientes_Click);
            // 
            // tsm_estadoImnobiliario
            // 
            this.tsm_estadoImnobiliario.Name = "tsm_estadoImnobiliario";
            this.tsm_estadoImnobiliario.Size = new System.Drawing.Size(484, 50);
            this.tsm_estadoImnobiliario.Text = "Estado Inmobiliario";
            this.tsm_estadoImnobiliario.Click += new System.EventHandler(this.tsm_estadoImnobiliario_Click);
            // 
            // tsm_consultaUnidad
            // 
            this.tsm_consultaUnidad.Name = "tsm_consultaUnidad";
            this.tsm_consultaUnidad.Size = new System.Drawing.Size(484, 50);
            this.tsm_consultaUnidad.Text = "Unidad";
            this.tsm_consultaUnidad.Click += new System.EventHandler(this.tsm_consultaUnidad_Click);
            // 
            // tsm_reservasDeudas
            // 
            this.tsm_reservasDeudas.Name = "tsm_reservasDeudas";
            this.tsm_reservasDeudas.Size = new System.Drawing.Size(484, 50);
            this.tsm_reservasDeudas.Text = "Deudas reservas";
            this.tsm_reservasDeudas.Click += new System.EventHandler(this.tsm_reservasDeudas_Click);
            // 
            // tsm_reservasRestoSaldo
            // 
            this.tsm_reservasRestoSaldo.Name = "tsm_reservasRestoSaldo";
            this.tsm_reservasRestoSaldo.Size = new System.Drawing.Size(484, 50);
            this.tsm_reservasRestoSaldo.Text = "Restantes a cobrar";
            this.tsm_reservasRestoSaldo.Click += new System.EventHandler(this.tsm_reservasSenniasPendientes_Click);
            // 
            // tsm_consultaEscrita
            // 
            this.tsm_consultaEscrita.Name = "tsm_consultaEscrita";
            this.tsm_consultaEscrita.Size = new System.Drawing.Size(484, 50);
            this.tsm_consultaEscrita.Text = "Aleatoria";
            this.tsm_consultaEscrita.Click += new System.EventHandler(this.tsm_consultaEscrita_Click);
            // 
            // tsmi_superposicion
            // 
            this.tsmi_superposicion.Name = "tsmi_superposicion";
            this.tsmi_superposicion.Size = new System.Drawing.Size(484, 50);
            this.tsmi_superposicion.Text = "Comprobar superposicion";
            this.tsmi_superposicion.Click += new System.EventHandler(this.tsmi_superposicion_Click);
            // 
            // estadisticasToolStripMenuItem
            // 
            this.estadisticasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_estadisticasReservas,
            this.tsm_estadisticaOcupacional,
            this.tsm_estadisticasCajas,
            this.tsm_estadisticasFacturaciones,
            this.tsm_Comparaciones});
            this.estadisticasToolStripMenuItem.Name = "estadisticasToolStripMenuItem";
            this.estadisticasToolStripMenuItem.Size = new System.Drawing.Size(314, 50);
            this.estadisticasToolStripMenuItem.Text = "Estadisticas";
            // 
            // tsm_estadisticasReservas
            // 
            this.tsm_estadisticasReservas.Name = "tsm_estadisticasReservas";
            this.tsm_estadisticasReservas.Size = new System.Drawing.Size(443, 50);
            this.tsm_estadisticasReservas.Text = "Reservas";
            this.tsm_estadisticasReservas.Click += new System.EventHandler(this.tsm_estadisticasReservas_Click);
            // 
            // tsm_estadisticaOcupacional
            // 
            this.tsm_estadisticaOcupacional.Name = "tsm_estadisticaOcupacional";
            this.tsm_estadisticaOcupacional.Size = new System.Drawing.Size(443, 50);
            this.tsm_estadisticaOcupacional.Text = "Ocupacional";
            this.tsm_estadisticaOcupacional.Click += new System.EventHandler(this.tsm_estadisticaOcupacional_Click);
            // 
            // tsm_estadisticasCajas
            // 
            this.tsm_estadisticasCajas.Name = "tsm_estadisticasCajas";
            this.tsm_estadisticasCajas.Size = new System.Drawing.Size(443, 50);
            this.tsm_estadisticasCajas.Tag = "0";
            this.tsm_estadisticasCajas.Text = "Cajas";
            this.tsm_estadisticasCajas.Click += new System.EventHandler(this.tsm_estadisticasCajas_Click);
            // 
            // tsm_estadisticasFacturaciones
            // 
            this.tsm_estadisticasFacturaciones.Name = "tsm_estadisticasFacturaciones";
            this.tsm_estadisticasFacturaciones.Size = new System.Drawing.Size(443, 50);
            this.tsm_estadisticasFacturaciones.Tag = "1";
            this.tsm_estadisticasFacturaciones.Text = "Facturaciones";
            this.tsm_estadisticasFacturaciones.Click += new System.EventHandler(this.tsm_estadisticasCajas_Click);
            // 
            // tsm_Comparaciones
            // 
            this.tsm_Comparaciones.Name = "tsm_Comparaciones";
            this.tsm_Comparaciones.Size = new System.Drawing.Size(443, 50);
            this.tsm_Comparaciones.Text = "Comparaciones anuales";
            this.tsm_Comparaciones.Click += new System.EventHandler(this.tsm_Comparaciones_Click);
            // 
            // ts_impresiones
            // 
            this.ts_impresiones.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_novedades,
            this.tsm_bolsoPlayero,
            this.tsm_planillaCambios,
            this.tsm_avisoRetiro,
            this.tsm_mucama,
            this.tsm_cambiosUnidades,
            this.tsm_desayuno});
            this.ts_impresiones.Enabled = false;
            this.ts_impresiones.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ts_impresiones.Image = global::BookerPlus.Properties.Resources.login;
            this.ts_impresiones.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ts_impresiones.Name = "ts_impresiones";
            this.ts_impresiones.Size = new System.Drawing.Size(191, 140);
            this.ts_impresiones.Text = "Impresiones";
            this.ts_impresiones.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ts_impresiones.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.ts_impresiones.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsm_novedades
            // 
            this.tsm_novedades.Image = global::BookerPlus.Properties.Resources.Novedades;
            this.tsm_novedades.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_novedades.Name = "tsm_novedades";
            this.tsm_novedades.Size = new System.Drawing.Size(414, 50);
            this.tsm_novedades.Text = "Novedades";
            this.tsm_novedades.Click += new System.EventHandler(this.tsm_novedades_Click);
            // 
            // tsm_bolsoPlayero
            // 
            this.tsm_bolsoPlayero.Image = global::BookerPlus.Properties.Resources.Bolso_Playero;
            this.tsm_bolsoPlayero.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_bolsoPlayero.Name = "tsm_bolsoPlayero";
            this.tsm_bolsoPlayero.Size = new System.Drawing.Size(414, 50);
            this.tsm_bolsoPlayero.Text = "Bolso Playero";
            this.tsm_bolsoPlayero.Click += new System.EventHandler(this.tsm_bolsoPlayero_Click);
            // 
            // tsm_planillaCambios
            // 
            this.tsm_planillaCambios.Image = global::BookerPlus.Properties.Resources.check_in_check_out;
            this.tsm_planillaCambios.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_planillaCambios.Name = "tsm_planillaCambios";
            this.tsm_planillaCambios.Size = new System.Drawing.Size(414, 50);
            this.tsm_planillaCambios.Text = "Check-In y Check-Out";
            this.tsm_planillaCambios.Click += new System.EventHandler(this.tsm_planillaCambios_Click);
            // 
            // tsm_avisoRetiro
            // 
            this.tsm_avisoRetiro.Image = global::BookerPlus.Properties.Resources.Retiro;
            this.tsm_avisoRetiro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_avisoRetiro.Name = "tsm_avisoRetiro";
            this.tsm_avisoRetiro.Size = new System.Drawing.Size(414, 50);
            this.tsm_avisoRetiro.Tag = "1";
            this.tsm_avisoRetiro.Text = "Aviso de retiro";
            this.tsm_avisoRetiro.MouseEnter += new System.EventHandler(this.avisoDeRetiroToolStripMenuItem_MouseEnter);
            // 
            // tsm_mucama
            // 
            this.tsm_mucama.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_mucama.Name = "tsm_mucama";
            this.tsm_mucama.Size = new System.Drawing.Size(414, 50);
            this.tsm_mucama.Tag = "2";
            this.tsm_mucama.Text = "Planilla lavadero";
            this.tsm_mucama.MouseEnter += new System.EventHandler(this.avisoDeRetiroToolStripMenuItem_MouseEnter);
            // 
            // tsm_cambiosUnidades
            // 
            this.tsm_cambiosUnidades.Image = global::BookerPlus.Properties.Resources.mucama;
            this.tsm_cambiosUnidades.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_cambiosUnidades.Name = "tsm_cambiosUnidades";
            this.tsm_cambiosUnidades.Size = new System.Drawing.Size(414, 50);
            this.tsm_cambiosUnidades.Tag = "3";
            this.tsm_cambiosUnidades.Text = "Planilla mucama";
            this.tsm_cambiosUnidades.Click += new System.EventHandler(this.tsm_cambiosUnidades_Click);
            // 
            // tsm_desayuno
            // 
            this.tsm_desayuno.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_desayunoHoy,
            this.tsm_desayunoOtroDia});
            this.tsm_desayuno.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_desayuno.Name = "tsm_desayuno";
            this.tsm_desayuno.Size = new System.Drawing.Size(414, 50);
            this.tsm_desayuno.Text = "Planilla desayuno";
            // 
            // tsm_desayunoHoy
            // 
            this.tsm_desayunoHoy.Name = "tsm_desayunoHoy";
            this.tsm_desayunoHoy.Size = new System.Drawing.Size(266, 50);
            this.tsm_desayunoHoy.Tag = "1";
            this.tsm_desayunoHoy.Text = "Hoy";
            this.tsm_desayunoHoy.Click += new System.EventHandler(this.tsm_desayuno_Click);
            // 
            // tsm_desayunoOtroDia
            // 
            this.tsm_desayunoOtroDia.Name = "tsm_desayunoOtroDia";
            this.tsm_desayunoOtroDia.Size = new System.Drawing.Size(266, 50);
            this.tsm_desayunoOtroDia.Tag = "2";
            this.tsm_desayunoOtroDia.Text = "Otra fecha";
            this.tsm_desayunoOtroDia.Click += new System.EventHandler(this.tsm_desayuno_Click);
            // 
            // ts_login
            // 
            this.ts_login.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_mantenimiento,
            this.tsm_notas,
            this.tsm_misReservas,
            this.tsm_reservas,
            this.tsm_cerrarSesion});
            this.ts_login.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ts_login.Image = global::BookerPlus.Properties.Resources.login;
            this.ts_login.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ts_login.Name = "ts_login";
            this.ts_login.Size = new System.Drawing.Size(107, 140);
            this.ts_login.Text = "Login";
            this.ts_login.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ts_login.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.ts_login.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ts_login.Click += new System.EventHandler(this.ts_login_Click);
            // 
            // tsm_mantenimiento
            // 
            this.tsm_mantenimiento.Name = "tsm_mantenimiento";
            this.tsm_mantenimiento.Size = new System.Drawing.Size(340, 50);
            this.tsm_mantenimiento.Tag = "true";
            this.tsm_mantenimiento.Text = "Mantenimientos";
            this.tsm_mantenimiento.Visible = false;
            this.tsm_mantenimiento.Click += new System.EventHandler(this.tsm_notas_Click);
            // 
            // tsm_notas
            // 
            this.tsm_notas.Name = "tsm_notas";
            this.tsm_notas.Size = new System.Drawing.Size(340, 50);
            this.tsm_notas.Tag = "false";
            this.tsm_notas.Text = "Novedades";
            this.tsm_notas.Visible = false;
            this.tsm_notas.Click += new System.EventHandler(this.tsm_notas_Click);
            // 
            // tsm_misReservas
            // 
            this.tsm_misReservas.Name = "tsm_misReservas";
            this.tsm_misReservas.Size = new System.Drawing.Size(340, 50);
            this.tsm_misReservas.Text = "Mis reservas";
            this.tsm_misReservas.Visible = false;
            this.tsm_misReservas.Click += new System.EventHandler(this.tsm_misReservas_Click);
            // 
            // tsm_reservas
            // 
            this.tsm_reservas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_abiertas});
            this.tsm_reservas.Name = "tsm_reservas";
            this.tsm_reservas.Size = new System.Drawing.Size(340, 50);
            this.tsm_reservas.Text = "Reservas";
            this.tsm_reservas.Visible = false;
            this.tsm_reservas.MouseEnter += new System.EventHandler(this.tsm_reservas_MouseEnter);
            // 
            // tsm_abiertas
            // 
            this.tsm_abiertas.Name = "tsm_abiertas";
            this.tsm_abiertas.Size = new System.Drawing.Size(235, 50);
            this.tsm_abiertas.Text = "Abiertas";
            this.tsm_abiertas.Click += new System.EventHandler(this.tsm_consultaEstadosClick);
            // 
            // tsm_cerrarSesion
            // 
            this.tsm_cerrarSesion.Name = "tsm_cerrarSesion";
            this.tsm_cerrarSesion.Size = new System.Drawing.Size(340, 50);
            this.tsm_cerrarSesion.Text = "Cerrar sesión";
            this.tsm_cerrarSesion.Visible = false;
            this.tsm_cerrarSesion.Click += new System.EventHandler(this.tsm_cerrarSesion_Click);
            // 
            // p_abajo
            // 
            this.p_abajo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_abajo.Controls.Add(this.btn_mostrar);
            this.p_abajo.Controls.Add(this.btn_hoy);
            this.p_abajo.Controls.Add(this.btn_buscar);
            this.p_abajo.Controls.Add(this.dtp_fecha);
            this.p_abajo.Controls.Add(this.btn_actualizar);
            this.p_abajo.Controls.Add(this.btn_nuevaCausa);
            this.p_abajo.Controls.Add(this.btn_nuevaReserva);
            this.p_abajo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_abajo.Location = new System.Drawing.Point(0, 1333);
            this.p_abajo.Margin = new System.Windows.Forms.Padding(6);
            this.p_abajo.Name = "p_abajo";
            this.p_abajo.Padding = new System.Windows.Forms.Padding(10);
            this.p_abajo.Size = new System.Drawing.Size(2708, 77);
            this.p_abajo.TabIndex = 12;
            // 
            // btn_mostrar
            // 
            this.btn_mostrar.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_mostrar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_mostrar.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_mostrar.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_mostrar.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_mostrar.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_mostrar.BackgroundImage = global::BookerPlus.Properties.Resources.guardar;
            this.btn_mostrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_mostrar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_mostrar.FlatAppearance.BorderSize = 0;
            this.btn_mostrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_mostrar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_mostrar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_mostrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_mostrar.ImageEnableFalse = null;
            this.btn_mostrar.ImageOnMouseDown = global::BookerPlus.Properties.Resources.guardar_hover;
            this.btn_mostrar.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.guardar_hover;
            this.btn_mostrar.ImageOnNothing = global::BookerPlus.Properties.Resources.guardar;
            this.btn_mostrar.Location = new System.Drawing.Point(2274, 10);
            this.btn_mostrar.Margin = new System.Windows.Forms.Padding(6);
            this.btn_mostrar.Name = "btn_mostrar";
            this.btn_mostrar.Size = new System.Drawing.Size(204, 57);
            this.btn_mostrar.TabIndex = 211;
            this.btn_mostrar.Text = "      Mostrar";
            this.btn_mostrar.UseVisualStyleBackColor = false;
            this.btn_mostrar.Click += new System.EventHandler(this.btn_mostrar_Click);
            // 
            // btn_hoy
            // 
            this.btn_hoy.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_hoy.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_hoy.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_hoy.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_hoy.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_hoy.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_hoy.BackgroundImage = global::BookerPlus.Properties.Resources.Hoy_;
            this.btn_hoy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_hoy.FlatAppearance.BorderSize = 0;
            this.btn_hoy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_hoy.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_hoy.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_hoy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_hoy.ImageEnableFalse = null;
            this.btn_hoy.ImageOnMouseDown = global::BookerPlus.Properties.Resources.Hoy_1;
            this.btn_hoy.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.Hoy_1;
            this.btn_hoy.ImageOnNothing = global::BookerPlus.Properties.Resources.Hoy_;
            this.btn_hoy.Location = new System.Drawing.Point(846, 8);
            this.btn_hoy.Margin = new System.Windows.Forms.Padding(6);
            this.btn_hoy.Name = "btn_hoy";
            this.btn_hoy.Size = new System.Drawing.Size(168, 62);
            this.btn_hoy.TabIndex = 202;
            this.btn_hoy.Text = "      Hoy !";
            this.btn_hoy.UseVisualStyleBackColor = false;
            this.btn_hoy.Click += new System.EventHandler(this.btn_hoy_Click);
            // 
            // btn_buscar
            // 
            this.btn_buscar.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_buscar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_buscar.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_buscar.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_buscar.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_buscar.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_buscar.BackgroundImage = global::BookerPlus.Properties.Resources.Ir_;
            this.btn_buscar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_buscar.FlatAppearance.BorderSize = 0;
            this.btn_buscar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_buscar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_buscar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_buscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_buscar.ImageEnableFalse = null;
            this.btn_buscar.ImageOnMouseDown = global::BookerPlus.Properties.Resources.Ir_1;
            this.btn_buscar.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.Ir_1;
            this.btn_buscar.ImageOnNothing = global::BookerPlus.Properties.Resources.Ir_;
            this.btn_buscar.Location = new System.Drawing.Point(666, 8);
            this.btn_buscar.Margin = new System.Windows.Forms.Padding(6);
            this.btn_buscar.Name = "btn_buscar";
            this.btn_buscar.Size = new System.Drawing.Size(168, 62);
            this.btn_buscar.TabIndex = 201;
            this.btn_buscar.Text = "      Ir !";
            this.btn_buscar.UseVisualStyleBackColor = false;
            this.btn_buscar.Click += new System.EventHandler(this.btn_buscar_Click);
            // 
            // dtp_fecha
            // 
            this.dtp_fecha.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.dtp_fecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_fecha.Location = new System.Drawing.Point(428, 10);
            this.dtp_fecha.Margin = new System.Windows.Forms.Padding(6);
            this.dtp_fecha.Name = "dtp_fecha";
            this.dtp_fecha.Size = new System.Drawing.Size(218, 54);
            this.dtp_fecha.TabIndex = 200;
            this.dtp_fecha.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtp_fecha_KeyPress);
            // 
            // btn_actualizar
            // 
            this.btn_actualizar.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_actualizar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_actualizar.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_actualizar.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_actualizar.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_actualizar.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_actualizar.BackgroundImage = global::BookerPlus.Properties.Resources.Actualizar;
            this.btn_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_actualizar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_actualizar.FlatAppearance.BorderSize = 0;
            this.btn_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_actualizar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_actualizar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_actualizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_actualizar.ImageEnableFalse = null;
            this.btn_actualizar.ImageOnMouseDown = global::BookerPlus.Properties.Resources.Actualizar1;
            this.btn_actualizar.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.Actualizar1;
            this.btn_actualizar.ImageOnNothing = global::BookerPlus.Properties.Resources.Actualizar;
            this.btn_actualizar.Location = new System.Drawing.Point(2478, 10);
            this.btn_actualizar.Margin = new System.Windows.Forms.Padding(6);
            this.btn_actualizar.Name = "btn_actualizar";
            this.btn_actualizar.Size = new System.Drawing.Size(220, 57);
            this.btn_actualizar.TabIndex = 5;
            this.btn_actualizar.Text = "      Actualizar";
            this.btn_actualizar.UseVisualStyleBackColor = false;
            this.btn_actualizar.Click += new System.EventHandler(this.btn_actualizar_Click);
            // 
            // btn_nuevaCausa
            // 
            this.btn_nuevaCausa.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_nuevaCausa.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_nuevaCausa.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_nuevaCausa.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_nuevaCausa.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_nuevaCausa.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_nuevaCausa.BackgroundImage = global::BookerPlus.Properties.Resources.nuevo;
            this.btn_nuevaCausa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_nuevaCausa.Enabled = false;
            this.btn_nuevaCausa.FlatAppearance.BorderSize = 0;
            this.btn_nuevaCausa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_nuevaCausa.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_nuevaCausa.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_nuevaCausa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_nuevaCausa.ImageEnableFalse = null;
            this.btn_nuevaCausa.ImageOnMouseDown = global::BookerPlus.Properties.Resources.nuevo;
            this.btn_nuevaCausa.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.nuevo_hover;
            this.btn_nuevaCausa.ImageOnNothing = global::BookerPlus.Properties.Resources.nuevo;
            this.btn_nuevaCausa.Location = new System.Drawing.Point(234, 8);
            this.btn_nuevaCausa.Margin = new System.Windows.Forms.Padding(6);
            this.btn_nuevaCausa.Name = "btn_nuevaCausa";
            this.btn_nuevaCausa.Size = new System.Drawing.Size(182, 62);
            this.btn_nuevaCausa.TabIndex = 212;
            this.btn_nuevaCausa.Text = "       Causa";
            this.btn_nuevaCausa.UseVisualStyleBackColor = false;
            this.btn_nuevaCausa.Click += new System.EventHandler(this.btn_nuevaCausa_Click);
            // 
            // btn_nuevaReserva
            // 
            this.btn_nuevaReserva.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_nuevaReserva.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_nuevaReserva.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_nuevaReserva.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_nuevaReserva.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_nuevaReserva.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_nuevaReserva.BackgroundImage = global::BookerPlus.Properties.Resources.nuevo;
            this.btn_nuevaReserva.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_nuevaReserva.Enabled = false;
            this.btn_nuevaReserva.FlatAppearance.BorderSize = 0;
            this.btn_nuevaReserva.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_nuevaReserva.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_nuevaReserva.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_nuevaReserva.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_nuevaReserva.ImageEnableFalse = null;
            this.btn_nuevaReserva.ImageOnMouseDown = global::BookerPlus.Properties.Resources.nuevo;
            this.btn_nuevaReserva.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.nuevo_hover;
            this.btn_nuevaReserva.ImageOnNothing = global::BookerPlus.Properties.Resources.nuevo;
            this.btn_nuevaReserva.Location = new System.Drawing.Point(10, 8);
            this.btn_nuevaReserva.Margin = new System.Windows.Forms.Padding(6);
            this.btn_nuevaReserva.Name = "btn_nuevaReserva";
            this.btn_nuevaReserva.Size = new System.Drawing.Size(212, 62);
            this.btn_nuevaReserva.TabIndex = 4;
            this.btn_nuevaReserva.Text = "       Reserva";
            this.btn_nuevaReserva.UseVisualStyleBackColor = false;
            this.btn_nuevaReserva.Click += new System.EventHandler(this.btn_nuevaReserva_Click);
            // 
            // p_reservas
            // 
            this.p_reservas.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.p_reservas.Controls.Add(this.p_contenedorOcupaciones);
            this.p_reservas.Controls.Add(this.p_cabeceraDias);
            this.p_reservas.Controls.Add(this.p_mes);
            this.p_reservas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_reservas.Enabled = false;
            this.p_reservas.Location = new System.Drawing.Point(0, 148);
            this.p_reservas.Margin = new System.Windows.Forms.Padding(6);
            this.p_reservas.Name = "p_reservas";
            this.p_reservas.Padding = new System.Windows.Forms.Padding(10);
            this.p_reservas.Size = new System.Drawing.Size(2708, 1185);
            this.p_reservas.TabIndex = 13;
            this.p_reservas.Tag = "False";
            // 
            // p_contenedorOcupaciones
            // 
            this.p_contenedorOcupaciones.AllowDrop = true;
            this.p_contenedorOcupaciones.AutoScroll = true;
            this.p_contenedorOcupaciones.BackColor = System.Drawing.Color.WhiteSmoke;
            this.p_contenedorOcupaciones.ContextMenuStrip = this.cms_opcionesGrilla;
            this.p_contenedorOcupaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_contenedorOcupaciones.Location = new System.Drawing.Point(10, 210);
            this.p_contenedorOcupaciones.Margin = new System.Windows.Forms.Padding(6);
            this.p_contenedorOcupaciones.Name = "p_contenedorOcupaciones";
            this.p_contenedorOcupaciones.Size = new System.Drawing.Size(2688, 965);
            this.p_contenedorOcupaciones.TabIndex = 25;
            this.p_contenedorOcupaciones.Click += new System.EventHandler(this.p_contenedorOcupaciones_Click);
            this.p_contenedorOcupaciones.Paint += new System.Windows.Forms.PaintEventHandler(this.p_contenedorOcupaciones_Paint);
            // 
            // cms_opcionesGrilla
            // 
            this.cms_opcionesGrilla.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cms_opcionesGrilla.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.cms_opcionesGrilla.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_buscar,
            this.tsm_mostrar,
            this.toolStripDias,
            this.toolStripVer,
            this.vistasToolStripMenuItem});
            this.cms_opcionesGrilla.Name = "cms_opciones";
            this.cms_opcionesGrilla.ShowImageMargin = false;
            this.cms_opcionesGrilla.Size = new System.Drawing.Size(278, 254);
            this.cms_opcionesGrilla.Opening += new System.ComponentModel.CancelEventHandler(this.cms_opcionesGrilla_Opening);
            // 
            // tsm_buscar
            // 
            this.tsm_buscar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tstb_nroReserva,
            this.tstb_dni,
            this.tstb_nombre,
            this.tstb_mail});
            this.tsm_buscar.Name = "tsm_buscar";
            this.tsm_buscar.Size = new System.Drawing.Size(277, 50);
            this.tsm_buscar.Text = "Buscar reserva";
            this.tsm_buscar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsm_buscar.MouseEnter += new System.EventHandler(this.tsm_buscar_MouseEnter);
            // 
            // tstb_nroReserva
            // 
            this.tstb_nroReserva.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tstb_nroReserva.Name = "tstb_nroReserva";
            this.tstb_nroReserva.Size = new System.Drawing.Size(100, 50);
            this.tstb_nroReserva.Tag = "1";
            this.tstb_nroReserva.Text = "Número";
            this.tstb_nroReserva.ToolTipText = "Número";
            this.tstb_nroReserva.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tstb_nroReserva_KeyPress);
            this.tstb_nroReserva.Click += new System.EventHandler(this.tstb_textbox_Click);
            // 
            // tstb_dni
            // 
            this.tstb_dni.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tstb_dni.Name = "tstb_dni";
            this.tstb_dni.Size = new System.Drawing.Size(100, 50);
            this.tstb_dni.Tag = "2";
            this.tstb_dni.Text = "DNI";
            this.tstb_dni.ToolTipText = "DNI";
            this.tstb_dni.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tstb_nroReserva_KeyPress);
            this.tstb_dni.Click += new System.EventHandler(this.tstb_textbox_Click);
            // 
            // tstb_nombre
            // 
            this.tstb_nombre.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tstb_nombre.Name = "tstb_nombre";
            this.tstb_nombre.Size = new System.Drawing.Size(100, 50);
            this.tstb_nombre.Tag = "3";
            this.tstb_nombre.Text = "Nombre";
            this.tstb_nombre.ToolTipText = "Nombre";
            this.tstb_nombre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tstb_nroReserva_KeyPress);
            this.tstb_nombre.Click += new System.EventHandler(this.tstb_textbox_Click);
            // 
            // tstb_mail
            // 
            this.tstb_mail.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tstb_mail.Name = "tstb_mail";
            this.tstb_mail.Size = new System.Drawing.Size(100, 50);
            this.tstb_mail.Tag = "4";
            this.tstb_mail.Text = "Mail";
            this.tstb_mail.ToolTipText = "Mail";
            this.tstb_mail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tstb_nroReserva_KeyPress);
            this.tstb_mail.Click += new System.EventHandler(this.tstb_textbox_Click);
            // 
            // tsm_mostrar
            // 
            this.tsm_mostrar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmMostrarUnidades});
            this.tsm_mostrar.Name = "tsm_mostrar";
            this.tsm_mostrar.Size = new System.Drawing.Size(277, 50);
            this.tsm_mostrar.Text = "Mostrar";
            this.tsm_mostrar.MouseEnter += new System.EventHandler(this.tsm_mostrar_MouseEnter);
            // 
            // tsmMostrarUnidades
            // 
            this.tsmMostrarUnidades.Name = "tsmMostrarUnidades";
            this.tsmMostrarUnidades.Size = new System.Drawing.Size(257, 50);
            this.tsmMostrarUnidades.Text = "Unidades";
            this.tsmMostrarUnidades.Click += new System.EventHandler(this.tsm_mostrar_Click);
            // 
            // toolStripDias
            // 
            this.toolStripDias.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDias30,
            this.tsmDias60,
            this.tsmDias90});
            this.toolStripDias.Name = "toolStripDias";
            this.toolStripDias.Size = new System.Drawing.Size(277, 50);
            this.toolStripDias.Text = "Dias";
            // 
            // tsmDias30
            // 
            this.tsmDias30.Name = "tsmDias30";
            this.tsmDias30.Size = new System.Drawing.Size(309, 50);
            this.tsmDias30.Tag = "30";
            this.tsmDias30.Text = "30 - Treinta";
            this.tsmDias30.Click += new System.EventHandler(this.tsmDias30_Click);
            // 
            // tsmDias60
            // 
            this.tsmDias60.Name = "tsmDias60";
            this.tsmDias60.Size = new System.Drawing.Size(309, 50);
            this.tsmDias60.Tag = "60";
            this.tsmDias60.Text = "60 - Sesenta";
            this.tsmDias60.Click += new System.EventHandler(this.tsmDias30_Click);
            // 
            // tsmDias90
            // 
            this.tsmDias90.Name = "tsmDias90";
            this.tsmDias90.Size = new System.Drawing.Size(309, 50);
            this.tsmDias90.Tag = "90";
            this.tsmDias90.Text = "90 - Noventa";
            this.tsmDias90.Click += new System.EventHandler(this.tsmDias30_Click);
            // 
            // toolStripVer
            // 
            this.toolStripVer.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmVerVigentes,
            this.tsmVerCanceladas});
            this.toolStripVer.Name = "toolStripVer";
            this.toolStripVer.Size = new System.Drawing.Size(277, 50);
            this.toolStripVer.Text = "Ver";
            // 
            // tsmVerVigentes
            // 
            this.tsmVerVigentes.Name = "tsmVerVigentes";
            this.tsmVerVigentes.Size = new System.Drawing.Size(283, 50);
            this.tsmVerVigentes.Tag = "False";
            this.tsmVerVigentes.Text = "Vigentes";
            this.tsmVerVigentes.Click += new System.EventHandler(this.tsmVerVigentes_Click);
            // 
            // tsmVerCanceladas
            // 
            this.tsmVerCanceladas.Name = "tsmVerCanceladas";
            this.tsmVerCanceladas.Size = new System.Drawing.Size(283, 50);
            this.tsmVerCanceladas.Tag = "True";
            this.tsmVerCanceladas.Text = "Canceladas";
            this.tsmVerCanceladas.Click += new System.EventHandler(this.tsmVerVigentes_Click);
            // 
            // vistasToolStripMenuItem
            // 
            this.vistasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmVistasAbiertas,
            this.tsmVistasCerradas,
            this.tsm_capturarImagen});
            this.vistasToolStripMenuItem.Name = "vistasToolStripMenuItem";
            this.vistasToolStripMenuItem.Size = new System.Drawing.Size(277, 50);
            this.vistasToolStripMenuItem.Text = "Vistas";
            // 
            // tsmVistasAbiertas
            // 
            this.tsmVistasAbiertas.Name = "tsmVistasAbiertas";
            this.tsmVistasAbiertas.Size = new System.Drawing.Size(390, 50);
            this.tsmVistasAbiertas.Tag = "false";
            this.tsmVistasAbiertas.Text = "Planilla";
            this.tsmVistasAbiertas.Click += new System.EventHandler(this.tsmVistasAbiertas_Click);
            // 
            // tsmVistasCerradas
            // 
            this.tsmVistasCerradas.Name = "tsmVistasCerradas";
            this.tsmVistasCerradas.Size = new System.Drawing.Size(390, 50);
            this.tsmVistasCerradas.Tag = "true";
            this.tsmVistasCerradas.Text = "Planilla facturación";
            this.tsmVistasCerradas.Click += new System.EventHandler(this.tsmVistasAbiertas_Click);
            // 
            // tsm_capturarImagen
            // 
            this.tsm_capturarImagen.Name = "tsm_capturarImagen";
            this.tsm_capturarImagen.Size = new System.Drawing.Size(390, 50);
            this.tsm_capturarImagen.Text = "Capturar Imagen";
            this.tsm_capturarImagen.Click += new System.EventHandler(this.tsm_capturarImagen_Click);
            // 
            // p_cabeceraDias
            // 
            this.p_cabeceraDias.BackColor = System.Drawing.Color.Transparent;
            this.p_cabeceraDias.Controls.Add(this.p_dias);
            this.p_cabeceraDias.Controls.Add(this.panel2);
            this.p_cabeceraDias.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_cabeceraDias.Location = new System.Drawing.Point(10, 75);
            this.p_cabeceraDias.Margin = new System.Windows.Forms.Padding(6);
            this.p_cabeceraDias.Name = "p_cabeceraDias";
            this.p_cabeceraDias.Size = new System.Drawing.Size(2688, 135);
            this.p_cabeceraDias.TabIndex = 23;
            // 
            // p_dias
            // 
            this.p_dias.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_dias.Controls.Add(this.lbl_dia);
            this.p_dias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_dias.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.p_dias.Location = new System.Drawing.Point(270, 0);
            this.p_dias.Margin = new System.Windows.Forms.Padding(6);
            this.p_dias.Name = "p_dias";
            this.p_dias.Size = new System.Drawing.Size(2418, 135);
            this.p_dias.TabIndex = 19;
            // 
            // lbl_dia
            // 
            this.lbl_dia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_dia.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_dia.Font = new System.Drawing.Font("Segoe UI Light", 11.25F);
            this.lbl_dia.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_dia.Location = new System.Drawing.Point(0, 0);
            this.lbl_dia.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_dia.Name = "lbl_dia";
            this.lbl_dia.Size = new System.Drawing.Size(76, 135);
            this.lbl_dia.TabIndex = 11;
            this.lbl_dia.Text = "Día";
            this.lbl_dia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.lbl_unidades);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(270, 135);
            this.panel2.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Segoe UI Light", 18.25F);
            this.label2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label2.Location = new System.Drawing.Point(0, 67);
            this.label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(270, 68);
            this.label2.TabIndex = 20;
            this.label2.Text = "Unidades";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_unidades
            // 
            this.lbl_unidades.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lbl_unidades.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_unidades.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_unidades.Font = new System.Drawing.Font("Segoe UI Light", 18.25F);
            this.lbl_unidades.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_unidades.Location = new System.Drawing.Point(0, 0);
            this.lbl_unidades.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lbl_unidades.Name = "lbl_unidades";
            this.lbl_unidades.Size = new System.Drawing.Size(270, 67);
            this.lbl_unidades.TabIndex = 15;
            this.lbl_unidades.Text = "Dias";
            this.lbl_unidades.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // p_mes
            // 
            this.p_mes.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.p_mes.Controls.Add(this.lbl_mes);
            this.p_mes.Controls.Add(this.btn_siguiente);
            this.p_mes.Controls.Add(this.btn_atras);
            this.p_mes.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_mes.Location = new System.Drawing.Point(10, 10);
            this.p_mes.Margin = new System.Windows.Forms.Padding(6);
            this.p_mes.Name = "p_mes";
            this.p_mes.Size = new System.Drawing.Size(2688, 65);
            this.p_mes.TabIndex = 22;
            // 
            // lbl_mes
            // 
            this.lbl_mes.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lbl_mes.ContextMenuStrip = this.cms_opcionesGrilla;
            this.lbl_mes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_mes.Font = new System.Drawing.Font("Segoe UI Light", 18F);
            this.lbl_mes.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_mes.Location = new System.Drawing.Point(94, 0);
            this.lbl_mes.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lbl_mes.Name = "lbl_mes";
            this.lbl_mes.Size = new System.Drawing.Size(2494, 65);
            this.lbl_mes.TabIndex = 13;
            this.lbl_mes.Text = "Mes";
            this.lbl_mes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_siguiente
            // 
            this.btn_siguiente.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_siguiente.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_siguiente.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_siguiente.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_siguiente.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_siguiente.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_siguiente.BackgroundImage = global::BookerPlus.Properties.Resources.sig;
            this.btn_siguiente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_siguiente.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_siguiente.FlatAppearance.BorderSize = 0;
            this.btn_siguiente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_siguiente.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_siguiente.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_siguiente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_siguiente.ImageEnableFalse = null;
            this.btn_siguiente.ImageOnMouseDown = global::BookerPlus.Properties.Resources.sig;
            this.btn_siguiente.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.sig;
            this.btn_siguiente.ImageOnNothing = global::BookerPlus.Properties.Resources.sig;
            this.btn_siguiente.Location = new System.Drawing.Point(2588, 0);
            this.btn_siguiente.Margin = new System.Windows.Forms.Padding(6);
            this.btn_siguiente.Name = "btn_siguiente";
            this.btn_siguiente.Size = new System.Drawing.Size(100, 65);
            this.btn_siguiente.TabIndex = 6;
            this.btn_siguiente.UseVisualStyleBackColor = false;
            this.btn_siguiente.Click += new System.EventHandler(this.btn_siguiente_Click);
            // 
            // btn_atras
            // 
            this.btn_atras.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_atras.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_atras.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_atras.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_atras.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_atras.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_atras.BackgroundImage = global::BookerPlus.Properties.Resources.ante;
            this.btn_atras.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_atras.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_atras.FlatAppearance.BorderSize = 0;
            this.btn_atras.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_atras.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_atras.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_atras.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_atras.ImageEnableFalse = null;
            this.btn_atras.ImageOnMouseDown = global::BookerPlus.Properties.Resources.ante;
            this.btn_atras.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.ante;
            this.btn_atras.ImageOnNothing = global::BookerPlus.Properties.Resources.ante;
            this.btn_atras.Location = new System.Drawing.Point(0, 0);
            this.btn_atras.Margin = new System.Windows.Forms.Padding(6);
            this.btn_atras.Name = "btn_atras";
            this.btn_atras.Size = new System.Drawing.Size(94, 65);
            this.btn_atras.TabIndex = 5;
            this.btn_atras.Text = " ";
            this.btn_atras.UseVisualStyleBackColor = false;
            this.btn_atras.Click += new System.EventHandler(this.btn_atras_Click);
            // 
            // cms_opcionesOcupacion
            // 
            this.cms_opcionesOcupacion.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cms_opcionesOcupacion.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.cms_opcionesOcupacion.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsVer,
            this.cmsCambiarEstado,
            this.cmsCambiarLugar,
            this.cmsTarjetaDeRegistro,
            this.cmsNuevaVenta,
            this.tsm_enviarCorreo,
            this.cms_eliminarOcupacion,
            this.csmEnviarWhatsapp});
            this.cms_opcionesOcupacion.Name = "cms_opciones";
            this.cms_opcionesOcupacion.ShowImageMargin = false;
            this.cms_opcionesOcupacion.Size = new System.Drawing.Size(339, 404);
            this.cms_opcionesOcupacion.Opening += new System.ComponentModel.CancelEventHandler(this.cms_opciones_Opening);
            // 
            // cmsVer
            // 
            this.cmsVer.Name = "cmsVer";
            this.cmsVer.Size = new System.Drawing.Size(338, 50);
            this.cmsVer.Text = "Ver";
            this.cmsVer.Click += new System.EventHandler(this.cmsVer_Click);
            // 
            // cmsCambiarEstado
            // 
            this.cmsCambiarEstado.Name = "cmsCambiarEstado";
            this.cmsCambiarEstado.Size = new System.Drawing.Size(338, 50);
            this.cmsCambiarEstado.Text = "Cambiar estado";
            this.cmsCambiarEstado.MouseEnter += new System.EventHandler(this.cmsCambiarEstado_MouseEnter);
            // 
            // cmsCambiarLugar
            // 
            this.cmsCambiarLugar.Name = "cmsCambiarLugar";
            this.cmsCambiarLugar.Size = new System.Drawing.Size(338, 50);
            this.cmsCambiarLugar.Text = "Cambiar lugar";
            this.cmsCambiarLugar.MouseEnter += new System.EventHandler(this.cmsCambiarLugar_MouseEnter);
            // 
            // cmsTarjetaDeRegistro
            // 
            this.cmsTarjetaDeRegistro.Name = "cmsTarjetaDeRegistro";
            this.cmsTarjetaDeRegistro.Size = new System.Drawing.Size(338, 50);
            this.cmsTarjetaDeRegistro.Text = "Tarjeta de Registro";
            this.cmsTarjetaDeRegistro.Click += new System.EventHandler(this.cmsTarjetaDeRegistro_Click);
            // 
            // cmsNuevaVenta
            // 
            this.cmsNuevaVenta.Name = "cmsNuevaVenta";
            this.cmsNuevaVenta.Size = new System.Drawing.Size(338, 50);
            this.cmsNuevaVenta.Text = "Nueva venta";
            this.cmsNuevaVenta.Click += new System.EventHandler(this.cmsNuevaVenta_Click);
            // 
            // tsm_enviarCorreo
            // 
            this.tsm_enviarCorreo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_deEstado,
            this.escritoToolStripMenuItem});
            this.tsm_enviarCorreo.Name = "tsm_enviarCorreo";
            this.tsm_enviarCorreo.Size = new System.Drawing.Size(338, 50);
            this.tsm_enviarCorreo.Text = "Enviar correo";
            // 
            // tsm_deEstado
            // 
            this.tsm_deEstado.Name = "tsm_deEstado";
            this.tsm_deEstado.Size = new System.Drawing.Size(268, 50);
            this.tsm_deEstado.Text = "De estado";
            this.tsm_deEstado.Click += new System.EventHandler(this.tsm_deEstado_Click);
            // 
            // escritoToolStripMenuItem
            // 
            this.escritoToolStripMenuItem.Name = "escritoToolStripMenuItem";
            this.escritoToolStripMenuItem.Size = new System.Drawing.Size(268, 50);
            this.escritoToolStripMenuItem.Text = "Escrito";
            // 
            // cms_eliminarOcupacion
            // 
            this.cms_eliminarOcupacion.Name = "cms_eliminarOcupacion";
            this.cms_eliminarOcupacion.Size = new System.Drawing.Size(338, 50);
            this.cms_eliminarOcupacion.Text = "Eliminar causa";
            this.cms_eliminarOcupacion.Click += new System.EventHandler(this.cms_eliminarOcupacion_Click);
            // 
            // csmEnviarWhatsapp
            // 
            this.csmEnviarWhatsapp.Name = "csmEnviarWhatsapp";
            this.csmEnviarWhatsapp.Size = new System.Drawing.Size(338, 50);
            this.csmEnviarWhatsapp.Text = "Enviar Whatsapp";
            this.csmEnviarWhatsapp.Click += new System.EventHandler(this.csmEnviarWhatsapp_Click);
            // 
            // cms_opcionesUnidad
            // 
            this.cms_opcionesUnidad.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.cms_opcionesUnidad.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_cambiarCondicion,
            this.tsm_cambiaArmado});
            this.cms_opcionesUnidad.Name = "cms_opcionesUnidad";
            this.cms_opcionesUnidad.Size = new System.Drawing.Size(290, 76);
            this.cms_opcionesUnidad.Opening += new System.ComponentModel.CancelEventHandler(this.cms_opcionesUnidad_Opening);
            // 
            // tsm_cambiarCondicion
            // 
            this.tsm_cambiarCondicion.Name = "tsm_cambiarCondicion";
            this.tsm_cambiarCondicion.Size = new System.Drawing.Size(289, 36);
            this.tsm_cambiarCondicion.Text = "Cambiar condición";
            this.tsm_cambiarCondicion.MouseEnter += new System.EventHandler(this.tsm_cambiarCondicion_MouseEnter);
            // 
            // tsm_cambiaArmado
            // 
            this.tsm_cambiaArmado.Name = "tsm_cambiaArmado";
            this.tsm_cambiaArmado.Size = new System.Drawing.Size(289, 36);
            this.tsm_cambiaArmado.Text = "Cambiar armado";
            this.tsm_cambiaArmado.MouseEnter += new System.EventHandler(this.tsm_cambiaArmado_MouseEnter);
            // 
            // tsm_asientos
            // 
            this.tsm_asientos.Name = "tsm_asientos";
            this.tsm_asientos.Size = new System.Drawing.Size(344, 50);
            this.tsm_asientos.Text = "Asientos";
            this.tsm_asientos.Click += new System.EventHandler(this.tsm_asientos_Click);
            // 
            // Frm_index
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.ClientSize = new System.Drawing.Size(2708, 1410);
            this.Controls.Add(this.p_reservas);
            this.Controls.Add(this.p_abajo);
            this.Controls.Add(this.ms_menu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "Frm_index";
            this.Text = "Costa Reservas - Sistema Integral de Gestión Hotelera e Inmobiliaria. V :  ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Frm_index_Load);
            this.Shown += new System.EventHandler(this.Frm_index_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_index_KeyDown);
            this.ms_menu.ResumeLayout(false);
            this.ms_menu.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            this.p_reservas.ResumeLayout(false);
            this.cms_opcionesGrilla.ResumeLayout(false);
            this.p_cabeceraDias.ResumeLayout(false);
            this.p_dias.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.p_mes.ResumeLayout(false);
            this.cms_opcionesOcupacion.ResumeLayout(false);
            this.cms_opcionesUnidad.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        protected System.Windows.Forms.MenuStrip ms_menu;
        private System.Windows.Forms.ToolStripMenuItem ts_reservas;
        private System.Windows.Forms.ToolStripMenuItem ts_unidades;
        private System.Windows.Forms.ToolStripMenuItem ts_usuarios;
        private System.Windows.Forms.ToolStripMenuItem ts_propietarios;
        /// <summary>
        /// Tooltip shared with the occupation container and with PanelLugar.ActualizarCondicion.
        /// </summary>
        private System.Windows.Forms.ToolTip tt_mensaje;
        private System.Windows.Forms.ToolStripMenuItem ts_clientes;
        private System.Windows.Forms.ToolStripMenuItem ts_caja;
        private System.Windows.Forms.ToolStripMenuItem ts_login;
        private System.Windows.Forms.ToolStripMenuItem tsm_tiposReserva;
        private System.Windows.Forms.ToolStripMenuItem tsm_servicios;
        private System.Windows.Forms.ToolStripMenuItem tsm_paquetes;
        private System.Windows.Forms.ToolStripMenuItem tsm_adicionales;
        private System.Windows.Forms.ToolStripMenuItem tsm_estados;
        private System.Windows.Forms.ToolStripMenuItem tsm_Permisos;
        private System.Windows.Forms.ToolStripMenuItem tsm_Interfaces;
        private System.Windows.Forms.ToolStripMenuItem ts_bancarias;
        private System.Windows.Forms.ToolStripMenuItem tsm_bancos;
        private System.Windows.Forms.ToolStripMenuItem tsm_cuentas;
        private System.Windows.Forms.ToolStripMenuItem tsm_contratos;
        private System.Windows.Forms.ToolStripMenuItem ts_operaciones;
        private System.Windows.Forms.ToolStripMenuItem tsm_formasDePago;
        private System.Windows.Forms.ToolStripMenuItem tsm_conceptos;
        private System.Windows.Forms.ToolStripMenuItem ts_bar;
        private System.Windows.Forms.ToolStripMenuItem tsm_consumos;
        private System.Windows.Forms.ToolStripMenuItem tsm_articulos;
        private System.Windows.Forms.ToolStripMenuItem ts_configuracion;
        private System.Windows.Forms.ToolStripMenuItem tsm_abmUsuarios;
        protected System.Windows.Forms.Panel p_abajo;
        private System.Windows.Forms.Panel p_reservas;
        /// <summary>
        /// Scrollable panel that holds the grid. Its context menu is cms_opcionesGrilla, and the
        /// occupation helper draws its panels inside it.
        /// </summary>
        private System.Windows.Forms.Panel p_contenedorOcupaciones;
        private System.Windows.Forms.Panel p_cabeceraDias;
        private System.Windows.Forms.Panel p_mes;
        private System.Windows.Forms.Label lbl_mes;
        protected CONTROLES.ButtonImages btn_siguiente;
        private CONTROLES.ButtonImages btn_actualizar;
        private CONTROLES.ButtonImages btn_nuevaReserva;
        private CONTROLES.ButtonImages btn_atras;
        private System.Windows.Forms.ToolStripMenuItem tsm_configEmail;
        private System.Windows.Forms.ToolStripMenuItem tsm_configHotel;
        private System.Windows.Forms.ToolStripMenuItem tsm_configInmobiliaria;
        private System.Windows.Forms.ToolStripMenuItem tsm_configSistema;
        protected CONTROLES.ButtonImages btn_hoy;
        protected CONTROLES.ButtonImages btn_buscar;
        private System.Windows.Forms.DateTimePicker dtp_fecha;
        /// <summary>
        /// Occupation menu attached by the container to each occupation panel. Its Tag holds the
        /// last right-clicked PanelOcupacion.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cms_opcionesOcupacion;
        private System.Windows.Forms.ToolStripMenuItem cmsVer;
        private System.Windows.Forms.ToolStripMenuItem cmsCambiarEstado;
        protected CONTROLES.ButtonImages btn_mostrar;
        private System.Windows.Forms.ToolStripMenuItem cmsCambiarLugar;
        /// <summary>
        /// Grid menu, attached both to the grid panel and to the month label.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cms_opcionesGrilla;
        private System.Windows.Forms.ToolStripMenuItem tsm_buscar;
        private System.Windows.Forms.ToolStripMenuItem tsm_mostrar;
        private System.Windows.Forms.ToolStripMenuItem toolStripDias;
        private System.Windows.Forms.ToolStripMenuItem toolStripVer;
        private System.Windows.Forms.ToolStripMenuItem tsmMostrarUnidades;
        private System.Windows.Forms.ToolStripMenuItem tsmDias30;
        private System.Windows.Forms.ToolStripMenuItem tsmDias60;
        private System.Windows.Forms.ToolStripMenuItem tsmDias90;
        private System.Windows.Forms.ToolStripMenuItem tsmVerVigentes;
        private System.Windows.Forms.ToolStripMenuItem tsmVerCanceladas;
        /// <summary>
        /// The four search boxes share tstb_nroReserva_KeyPress and tell themselves apart by their
        /// Tag.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox tstb_nroReserva;
        private System.Windows.Forms.ToolStripTextBox tstb_dni;
        private System.Windows.Forms.ToolStripTextBox tstb_mail;
        private System.Windows.Forms.ToolStripTextBox tstb_nombre;
        private System.Windows.Forms.ToolStripMenuItem cmsNuevaVenta;
        private System.Windows.Forms.ToolStripMenuItem ts_impresiones;
        private System.Windows.Forms.ToolStripMenuItem tsm_novedades;
        private System.Windows.Forms.ToolStripMenuItem tsm_bolsoPlayero;
        private System.Windows.Forms.ToolStripMenuItem tsm_planillaCambios;
        private System.Windows.Forms.ToolStripMenuItem tsm_avisoRetiro;
        private System.Windows.Forms.ToolStripMenuItem tsm_mucama;
        private System.Windows.Forms.ToolStripMenuItem tsm_cambiosUnidades;
        private System.Windows.Forms.ToolStripMenuItem tsm_plataAcuenta;
        private System.Windows.Forms.ToolStripMenuItem tsm_verCajaActual;
        private System.Windows.Forms.ToolStripMenuItem tsm_cajasAbiertas;
        private System.Windows.Forms.ToolStripMenuItem tsm_cajasCerradas;
        private System.Windows.Forms.ToolStripMenuItem tsm_consultasConceptos;
        private System.Windows.Forms.ToolStripMenuItem conceptoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cmsTarjetaDeRegistro;
        private System.Windows.Forms.ToolStripMenuItem tsm_consultaContratos;
        private System.Windows.Forms.ToolStripMenuItem tsm_consultaClientes;
        private System.Windows.Forms.ToolStripMenuItem vistasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmVistasAbiertas;
        private System.Windows.Forms.ToolStripMenuItem tsmVistasCerradas;
        private System.Windows.Forms.Panel p_dias;
        private System.Windows.Forms.Label lbl_dia;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_unidades;
        private System.Windows.Forms.ToolStripMenuItem tsm_enviarCorreo;
        private System.Windows.Forms.ToolStripMenuItem tsm_misReservas;
        private System.Windows.Forms.ToolStripMenuItem tsm_cerrarSesion;
        private System.Windows.Forms.ToolStripMenuItem tsm_reparaciones;
        private CONTROLES.ButtonImages btn_nuevaCausa;
        private System.Windows.Forms.ToolStripMenuItem cms_eliminarOcupacion;
        private System.Windows.Forms.ToolStripMenuItem tsm_desayuno;
        private System.Windows.Forms.ToolStripMenuItem tsm_consultaEscrita;
        private System.Windows.Forms.ToolStripMenuItem tsm_crearBackup;
        private System.Windows.Forms.ToolStripMenuItem tsm_capturarImagen;
        private System.Windows.Forms.ToolStripMenuItem tsm_estadoImnobiliario;
        private System.Windows.Forms.ToolStripMenuItem tsm_reservas;
        private System.Windows.Forms.ToolStripMenuItem tsm_desayunoHoy;
        private System.Windows.Forms.ToolStripMenuItem tsm_desayunoOtroDia;
        private System.Windows.Forms.ToolStripMenuItem leyendasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsm_leyendasEstados;
        private System.Windows.Forms.ToolStripMenuItem tsm_leyendasParticulares;
        private System.Windows.Forms.ToolStripMenuItem tsm_deEstado;
        private System.Windows.Forms.ToolStripMenuItem escritoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem estadisticasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsm_estadisticasReservas;
        private System.Windows.Forms.ToolStripMenuItem tsm_abiertas;
        private System.Windows.Forms.ToolStripMenuItem tsm_reservasDeudas;
        private System.Windows.Forms.ToolStripMenuItem tsm_nuevoAdicional;
        private System.Windows.Forms.ToolStripMenuItem tsm_notas;
        private System.Windows.Forms.ToolStripMenuItem tsm_mantenimiento;
        /// <summary>
        /// Place menu opened on the label of a PanelLugar. Its Tag holds that PanelLugar for the
        /// condition and armado submenus.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cms_opcionesUnidad;
        private System.Windows.Forms.ToolStripMenuItem tsm_cambiarCondicion;
        private System.Windows.Forms.ToolStripMenuItem tsm_cambiaArmado;
        private System.Windows.Forms.ToolStripMenuItem tsm_tiposCondiciones;
        private System.Windows.Forms.ToolStripMenuItem tsm_mucamas;
        private System.Windows.Forms.ToolStripMenuItem tsm_consultaUnidad;
        private System.Windows.Forms.ToolStripMenuItem tsm_checkINCheckOUT;
        private System.Windows.Forms.ToolStripMenuItem tsm_estadisticaOcupacional;
        private System.Windows.Forms.ToolStripMenuItem tsm_estadisticasCajas;
        private System.Windows.Forms.ToolStripMenuItem tsm_estadisticasFacturaciones;
        private System.Windows.Forms.ToolStripMenuItem tsm_Comparaciones;
        private System.Windows.Forms.ToolStripMenuItem tsmi_superposicion;
        private System.Windows.Forms.ToolStripMenuItem tsm_reservasRestoSaldo;
        private System.Windows.Forms.ToolStripMenuItem csmEnviarWhatsapp;
        private System.Windows.Forms.ToolStripMenuItem tsm_asientos;
        #endregion
    }
}
