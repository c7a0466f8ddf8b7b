/*
 * Collects one new booking: the guest's contact fields on the left, the check-in and check-out
 * dates, the booked stays and extras in two grids, the booking state, the notes and the user to
 * mail. The stay grid and the extras grid share their mouse and context-menu handlers and tell
 * each other apart by their Tag, "0" or "1". Each edit first removes the item from the shared
 * cReserva, then adds back either the edited item or the original. Every grid refresh sums the
 * item amounts into a label whose TextChanged recomputes the total, and btn_siguiente_Click later
 * reads that total back as the price. Depending on the chosen state, that click either hands over
 * to frm_paso3operacion or creates, syncs and mails the booking and then closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    public class frm_paso1reserva : Form
    {
        /// <summary>
        /// User picked in cb_usuarios; it is passed with the booking to EnviarMail when the booking
        /// is finalized without a deposit, and it stays null until a selection or an outside
        /// assignment sets it.
        /// </summary>
        CLASES.cUsuario _usuarioMail = null;
        protected Panel p_izquierdo;
        protected Panel p_derecho;
        private Label label7;
        protected ComboBox cb_estados;
        private Label label2;
        protected Panel p_abajo;
        protected CONTROLES.ButtonImages btn_cancelar;
        protected CONTROLES.ButtonImages btn_siguiente;
        private Label label3;
        private Label label6;
        private Label label4;
        private DateTimePicker dtp_desde;
        private DateTimePicker dtp_hasta;
        protected TextBox txt_observaciones;
        private Label label1;
        protected TextBox txt_comentarios;
        private Label lbl_totalAdicionales;
        private Label label13;
        private Label label12;
        private Label label11;
        protected DataGridView dgrid_adicionales;
        private BindingSource bs_estadiasComplejas;
        private BindingSource bs_estados;
        private Panel p_adicionales;
        private BindingSource bs_adicionales;
        private Label label8;
        protected ComboBox cb_usuarios;
        private BindingSource bs_usuarios;
        /// <summary>
        /// Client found by the DNI lookup in txt_dni_Leave, or preset through Cliente.
        /// btn_siguiente_Click drops it when its DNI no longer matches the typed one, so an old
        /// lookup is never tied to a different guest.
        /// </summary>
        private CLASES.cCliente _cliente = null;
        /// <summary>
        /// Rebuilt from the left-hand fields on every btn_siguiente_Click; after a successful save
        /// it also becomes _cliente.
        /// </summary>
        private CLASES.cCliente _Nuevocliente = null;
        private CONTROLADORA.ctrlClientes _clientes = new CONTROLADORA.ctrlClientes();
        /// <summary>
        /// The booking being built. Every grid, date and menu handler reads and changes this one
        /// instance, and Reserva returns this same object.
        /// </summary>
        private CLASES.cReserva _reserva = new CLASES.cReserva();
        /// <summary>
        /// Deposit-step form, created the first time the deposit path runs and reused after that,
        /// so repeated clicks do not open more of them; it receives this form in its constructor.
        /// </summary>
        private frm_paso3operacion _senia = null;
        /// <summary>
        /// Shared controller for the gap check and the automatic extras; the save path in
        /// btn_siguiente_Click creates its own instance instead.
        /// </summary>
        private CONTROLADORA.ctrlProcesosReserva _ProcReserva = new CONTROLADORA.ctrlProcesosReserva();
        private CONTROLADORA.ctrlPaquetes _paquetes = new CONTROLADORA.ctrlPaquetes();
        private CONTROLADORA.ctrlEstados _estados = new CONTROLADORA.ctrlEstados();
        private Panel p_datos2;
        private Panel p_datos1;
        private CONTROLADORA.ctrlUsuarios _usuarios = new CONTROLADORA.ctrlUsuarios();
        private CONTROLADORA.ctrlTiposReservas _tipos = new ctrlTiposReservas();
        private Panel p_estadias;
        protected DataGridView dgrid_estadias;
        private Label label5;
        /// <summary>
        /// Passed to CrearReserva and set to true once it returns; Guardada lets other code read or
        /// change it.
        /// </summary>
        private bool _guardada = false;
        private Label lbl_subtotal;
        private ToolTip tt_indicador;
        private Label lbl_Total;
        private CheckBox cb_desayuno;
        /// <summary>
        /// Owns the binding sources, the tooltip and the context menu, so Dispose releases them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public bool Guardada
        {
            get { return _guardada; }
            set { _guardada = value; }
        }

        /// <summary>
        /// Lets callers preset the client before the form is shown; btn_siguiente_Click may set it
        /// back to null or replace it.
        /// </summary>
        public CLASES.cCliente Cliente
        {
            get { return _cliente; }
            set { _cliente = value; }
        }
        /// <summary>
        /// Null until btn_siguiente_Click has read the client fields.
        /// </summary>
        public CLASES.cCliente ClienteNuevo
        {
            get { return _Nuevocliente; }
        }

        public CLASES.cReserva Reserva
        {
            get { return _reserva; }
        }

        public CLASES.cUsuario UsuarioMail
        {
            get { return _usuarioMail; }
            set { _usuarioMail = value; }
        }

        /// <summary>
        /// Only sets the check-in picker. The date handlers are attached later, in the Shown
        /// handler, so this assignment does not yet write any dates into _reserva.
        /// </summary>
        public frm_paso1reserva()
        {
            InitializeComponent();

            dtp_desde.Value = DateTime.Today;
        }

        /// <summary>
        /// Rebinds the stay grid to the given list and sums each item's Importe into lbl_subtotal;
        /// that label's TextChanged then recomputes lbl_Total. Example: stays of 1200 and 800 show
        /// 2000, and an empty list shows 0.
        /// </summary>
        private void ActualizarGrilla(List<cEstadiaCompleja> _lista)
        {
            bs_estadiasComplejas.ResetBindings(false);
            // Sin soltar la lista, Mono conserva la posición de la fila anterior aunque ya no exista.
            bs_estadiasComplejas.DataSource = null;
            bs_estadiasComplejas.DataSource = _lista;
            dgrid_estadias.DataSource = bs_estadiasComplejas;
            decimal total = 0;
            foreach (cEstadia e in _lista)
                total += e.Importe;
            lbl_subtotal.Text = total.ToString();
        }

        private void ActualizarCB(List<cEstado> _lista)
        {
            bs_estados.ResetBindings(true);
            bs_estados.DataSource = _lista;
            cb_estados.DataSource = bs_estados;
        }

        /// <summary>
        /// Sets the button caption to match the branch btn_siguiente_Click takes for the same
        /// state: a deposit step when Senia is set, the final save otherwise.
        /// </summary>
        private void cb_estados_SelectedIndexChanged(object sender, EventArgs e)
        {
            cEstado _estado = (cEstado)cb_estados.SelectedItem;
            if (_estado != null)
            {
                if (_estado.Senia)
                    btn_siguiente.Text = "Realizar seña";
                else
                    btn_siguiente.Text = "Finalizar";
            }
        }

        /// <summary>
        /// Order matters: the stays are checked, the client is rebuilt, the booking fields are
        /// filled, and only then does the booking go either to the deposit step or to the save.
        /// </summary>
        private void btn_siguiente_Click(object sender, EventArgs e)
        {
            try
            {
                // The breakfast flag is written before any check, so it stays on the booking even
                // if the click stops at a later step.
                _reserva.Desayuno(cb_desayuno.Checked);
                bool cont = true;
                // A booking with no stays is refused here; this also ensures Estadias()[0] exists
                // when the new booking is synced below.
                if (_reserva.Estadias().Count > 0)
                {
                    cIntervalo hueco = null;

                    // The second argument tells PrimerHuecoEstadias whether complex stays are
                    // present. A non-null interval is reported to the user, whose answer decides
                    // whether the booking goes on.
                    if (_reserva.EstadiasComplejas().Count > 0)
                        hueco = _ProcReserva.PrimerHuecoEstadias(_reserva, true);
                    else
                        hueco = _ProcReserva.PrimerHuecoEstadias(_reserva, false);

                    if (hueco != null)
                    {
                        frm_confirmacion frm = new frm_confirmacion("Huecos entre estadias", "Se encontro un hueco en la reserva de las unidades desde= " + hueco.Desde.ToShortDateString() + " Hasta= " + hueco.Hasta.ToShortDateString() + ". Quiere continuar con la reserva?", false);
                        frm.ShowDialog();
                        cont = frm.RespuestaSi;
                    }
                }
                else
                    throw new Exception("No hay ninguna estadia para reservar. Incluya alguna para poder continuar");

                if (cont)
                {
                    cLocalidad localidad = (cLocalidad) cb_localidades.SelectedItem;
                    // Convert.ToInt32 throws on a DNI that is not a whole number, and the catch
                    // below then shows the message instead of saving.
                    _Nuevocliente = new cCliente(Convert.ToInt32(txt_dni.Text), txt_nombre.Text, txt_tel.Text, txt_cel.Text, txt_direccion.Text, txt_mail.Text, localidad, txt_profesion.Text, dtp_nacimiento.Value);

                    // A looked-up client is kept only while its DNI matches the typed one;
                    // otherwise CrearReserva receives null for the existing client along with the
                    // new client data.
                    if (_cliente != null)
                        if (_cliente.DNI != _Nuevocliente.DNI)
                            _cliente = null;

                    _reserva.Estado = (cEstado)cb_estados.SelectedItem;

                    // The price is parsed from the displayed total, so it is the last shown sum of
                    // stays and extras. The current culture both formatted and parses it.
                    _reserva.Precio = Convert.ToDecimal(lbl_Total.Text);

                    _reserva.Observaciones = txt_observaciones.Text;

                    _reserva.Comentarios = txt_comentarios.Text;

                    _reserva.Usuario = cConfiguracion.UsuarioLogueado;

                    _reserva.Creada = DateTime.Now;

                    _reserva.Cerrada(false);

                    // A state that needs a deposit hides this form instead of closing it, so its
                    // fields and _reserva stay alive for the deposit step.
                    if (Reserva.Estado.Senia)
                    {
                        if (_senia == null)
                        {
                            _senia = new frm_paso3operacion(this);
                        }
                        Visible = false;
                        _senia.Show();
                    }
                    else
                    {
                        // Actualizar is called with null before the save and with CrearReserva's
                        // result after it.
                        MetodoDeActualizacion.Actualizar(null);
                        ctrlProcesosReserva _proc = new ctrlProcesosReserva();
                        MetodoDeActualizacion.Actualizar(_proc.CrearReserva(Reserva, _cliente,_Nuevocliente, _guardada));
                        // La reserva nueva se avisa al motor de reservas web (su primer lugar).
                        new SincronizacionDelMotor().EnviarNuevaReserva(new ReservaSincro { ID = Reserva.Nro, Id_unidad = Reserva.Estadias()[0].Lugar.ID(), Desde = Reserva.Desde, Hasta = Reserva.Hasta });
                        // From here the typed client counts as the saved one. The occupancy view
                        // is refreshed before the mail goes out and the form closes.
                        _guardada = true;
                        _cliente = _Nuevocliente;
                        CONTROLES.ctrlPanelContenedorOcupaciones _ReservaOcupada = CONTROLES.ctrlPanelContenedorOcupaciones.Activa();
                        _ReservaOcupada.CambiarOcupaciones();
                        _proc.EnviarMail(Reserva, UsuarioMail);
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception raised above, including the no-stays message, ends the click in
                // this dialog. Fields already written to _reserva before the throw stay written.
                frm_confirmacion _confirmacion = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                _confirmacion.ShowDialog();
            }
        }
        private void btn_cancelar_Click(object sender, EventArgs e)
        {            
            Close();
        }

        /// <summary>
        /// Loads the lists once the form is visible. The date handlers are attached before
        /// dtp_hasta is set to the day after check-in, so that assignment runs
        /// dtp_desde_ValueChanged and writes both dates into _reserva. The ActualizarGrilla and
        /// ActualizarCB overloads are chosen by the type of the list passed in.
        /// </summary>
        private void frm_reserva_Shown(object sender, EventArgs e)
        {
            ActualizarCB(_estados.DevolverEstadosCorrespondientes(null));
            dtp_desde.ValueChanged += dtp_desde_ValueChanged;
            dtp_hasta.ValueChanged += dtp_desde_ValueChanged;
            dtp_hasta.Value = dtp_desde.Value.AddDays(1);
            ActualizarGrilla(_reserva.EstadiasComplejas());
            ActualizarGrilla(_reserva.Adicionales());
            ActualizarCB(_usuarios.ListaParaComboBoxConNinguno());
            ActualizarLocalidades();
            // Selects the entry with that text, if the user list has one, as the default mail
            // recipient.
            cb_usuarios.Text = "Ninguno";
        }

        /// <summary>
        /// Handles TextChanged of both amount labels, so a change in either one recomputes the
        /// total. Example: stays 1500 and extras 200 give 1700.
        /// </summary>
        private void txt_subtotal_TextChanged(object sender, EventArgs e)
        {
            lbl_Total.Text = (Convert.ToDecimal(lbl_subtotal.Text) + Convert.ToDecimal(lbl_totalAdicionales.Text)).ToString();
        }

        /// <summary>
        /// Shared by both pickers. A range where check-in comes before check-out is copied to
        /// _reserva. Otherwise check-out is moved two days past check-in, which raises this handler
        /// again, and that second run copies the range. Example: moving check-in to the 10th while
        /// check-out is the 9th sets check-out to the 12th, and _reserva gets the 10th to the 12th.
        /// </summary>
        private void dtp_desde_ValueChanged(object sender, EventArgs e)
        {
            if (dtp_desde.Value < dtp_hasta.Value)
            {
                _reserva.Desde = dtp_desde.Value;
                _reserva.Hasta = dtp_hasta.Value;
            }
            else
                dtp_hasta.Value = dtp_desde.Value.AddDays(2);
        }

        /// <summary>
        /// Extras counterpart of the stay overload: it rebinds dgrid_adicionales and writes the sum
        /// of Importe to lbl_totalAdicionales, which also feeds the total.
        /// </summary>
        private void ActualizarGrilla(List<cEstadia> _lista)
        {
            bs_adicionales.ResetBindings(true);
            bs_adicionales.DataSource = null;
            bs_adicionales.DataSource = _lista;
            dgrid_adicionales.DataSource = bs_adicionales;
            decimal total = 0;
            foreach (cEstadia e in _lista)
                total += e.Importe;
            lbl_totalAdicionales.Text = total.ToString();
        }

        /// <summary>
        /// Shared by both grids. A double-click counts only when its Y lies above 28 and below the
        /// rows' combined height plus 28; with 3 rows of 30 pixels, Y must fall between 28 and 118.
        /// The item is removed from the booking before editing, and the grid's Tag, 0 for stays,
        /// picks which editor adds it back.
        /// </summary>
        private void dgrid_adicionales_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                DataGridView dgrid = (DataGridView)sender;
                //POSICIONES MAGICAS
                if (dgrid.SelectedRows.Count > 0)
                {
                    int altura = (dgrid.Rows[0].Height * dgrid.Rows.Count + 28);
                    if (altura > e.Location.Y && e.Location.Y > 28)
                    {
                        cEstadia estadi= (cEstadia)dgrid.CurrentRow.DataBoundItem;
                        _reserva.Eliminar(estadi);
                        if (Convert.ToInt32(dgrid.Tag) == 0)
                            ModificarUnidad((cEstadiaCompleja)estadi);
                        else
                            ModificarAdicional(estadi);
                    }
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion _confirmacion = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                _confirmacion.ShowDialog();
            }
        }

        /// <summary>
        /// Overload for the user list, chosen from the list type.
        /// </summary>
        private void ActualizarCB(List<cUsuario> _lista)
        {
            bs_usuarios.ResetBindings(true);
            bs_usuarios.DataSource = _lista;
            cb_usuarios.DataSource = bs_usuarios;
        }

        /// <summary>
        /// Does nothing while the combo is empty; otherwise the current selection becomes the mail
        /// recipient.
        /// </summary>
        private void cb_usuarios_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_usuarios.Items.Count > 0)
            {
                _usuarioMail = (cUsuario)cb_usuarios.SelectedItem;
            }
        }

        private void btn_ayuda_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.Help;
        }

        /// <summary>
        /// Enter is sent on as a Tab, which moves focus away and so raises Leave and runs the
        /// client lookup; Handled keeps the Enter key itself out of the box.
        /// </summary>
        private void txt_dni_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                SendKeys.Send("{TAB}");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Looks up the typed DNI. A match fills the client fields and becomes _cliente; no match
        /// leaves both as they are. A DNI that is not a number throws, and the message is shown.
        /// </summary>
        private void txt_dni_Leave(object sender, EventArgs e)
        {
            try
            {
                CLASES.cCliente cliente_Encontrado = _clientes.Buscar(Convert.ToInt32(txt_dni.Text));
                if (cliente_Encontrado != null)
                {
                    _cliente = cliente_Encontrado;
                    txt_cel.Text = _cliente.Celular();
                    txt_direccion.Text = _cliente.Direccion();
                    txt_mail.Text = _cliente.Mail();
                    txt_nombre.Text = _cliente.Nombre;
                    txt_tel.Text = _cliente.Telefono();
                    cb_localidades.Text = _cliente.oLocalidad().Nombre;
                    dtp_nacimiento.Value = _cliente.FechaNac();
                    txt_profesion.Text = _cliente.Profesion();
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion _confirmacion = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                _confirmacion.ShowDialog();
            }
        }

        protected Panel p_cliente;
        private Label lbl_profesion;
        private TextBox txt_profesion;
        private Label lbl_fechaNacimiento;
        private DateTimePicker dtp_nacimiento;
        protected ComboBox cb_localidades;
        protected TextBox txt_nombre;
        protected Label lbl_localidad;
        protected TextBox txt_cel;
        protected CONTROLES.TextBox_Int txt_dni;
        protected Label lbl_telefono;
        protected Label lbl_dni;
        protected Label lbl_celular;
        protected Label lbl_nombre;
        protected Label lbl_direccion;
        protected TextBox txt_mail;
        protected TextBox txt_direccion;


        /// <summary>
        /// Choosing the entry whose ID is -1 opens the locality editor modally and then reloads the
        /// list, so a locality added there can be chosen.
        /// </summary>
        private void cb_localidades_SelectedIndexChanged(object sender, EventArgs e)
        {

            cLocalidad obj = (cLocalidad)cb_localidades.SelectedItem;
            if (obj != null)
            {
                if (obj.ID() == -1)
                {
                    frm_abmLocalidades frm = new frm_abmLocalidades(true);
                    frm.ShowDialog();
                    ctrlLocalidades _ctrl = new ctrlLocalidades();
                    bs_localidades.ResetBindings(true);
                    bs_localidades.DataSource = _ctrl.ListaParaComboBox();
                    cb_localidades.DataSource = bs_localidades;
                }
            }

        }

        /// <summary>
        /// Reloads the localities from a new controller into the combo; it is called once, from the
        /// Shown handler.
        /// </summary>
        private void ActualizarLocalidades()
        {
            ctrlLocalidades _ctrl = new ctrlLocalidades();
            bs_localidades.ResetBindings(true);
            bs_localidades.DataSource = _ctrl.ListaParaComboBox();
            cb_localidades.DataSource = bs_localidades;
        }

        private BindingSource bs_localidades;

        protected TextBox txt_tel;

        protected Label lbl_email;

        /// <summary>
        /// A right-click on a data row (header clicks give RowIndex -1) leaves only that row
        /// selected and makes the modify and delete items visible.
        /// </summary>
        private void dgrid_estadias_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView _dgrid = (DataGridView)sender;
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex > -1)
                {
                    foreach (DataGridViewRow row in _dgrid.SelectedRows)
                        row.Selected = false;
                    _dgrid.Rows[e.RowIndex].Selected = true;
                    cmsEliminar.Visible = true;
                    cmsModificar.Visible = true;
                }
                
            }
        }

        /// <summary>
        /// grid.Select() makes this grid the form's ActiveControl before the menu opens, because
        /// cms_opciones_Opening stores ActiveControl as the grid that the menu items act on.
        /// </summary>
        private void dgrid_estadias_MouseClick(object sender, MouseEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            if (e.Button == MouseButtons.Right)
            {
                // Modify and delete are hidden off a row; over a row dgrid_estadias_CellMouseClick
                // shows them, whichever handler runs first.
                if (grid.HitTest(e.X, e.Y).RowIndex < 0)
                {
                    cmsEliminar.Visible = false;
                    cmsModificar.Visible = false;
                }
                grid.Select();
                cms_opciones.Show(Control.MousePosition);
            }
        }

        private ToolStripMenuItem cmsModificar;
        private ToolStripMenuItem cmsEliminar;
        private ToolStripMenuItem cmsNueva;
        private ToolStripMenuItem cmsUnidad;

        private ContextMenuStrip cms_opciones;
        /// <summary>
        /// Opens the stay editor on obj, which the caller has already removed. On save the edited
        /// stay is added; with automatic extras on, the extras of the old stay are taken out, those
        /// of the new stay are added, and any returned message is shown. On cancel obj goes back
        /// unchanged.
        /// </summary>
        private void ModificarUnidad(cEstadiaCompleja obj)
        {
            frm_incluirEstadiaCompleja frm = new frm_incluirEstadiaCompleja(obj, Reserva);
            frm.ShowDialog();

            if (frm.Guardar)
            {
                Reserva.Estadias(frm.oEstadia);

                ActualizarGrilla(Reserva.EstadiasComplejas());
                if (cConfiguracion.IncluirAdicionales)
                {
                    _ProcReserva.SacarAdicionales(obj, Reserva);
                    string cartel = _ProcReserva.IncluirAdicionales(frm.oEstadia, Reserva);
                    ActualizarGrilla(Reserva.Adicionales());
                    if (cartel != "")
                    {
                        frm_confirmacion _confirmacion = new frm_confirmacion("Mensaje de aviso", cartel, true);
                        _confirmacion.ShowDialog();
                    }
                }
            }
            else
                Reserva.Estadias(obj);
        }

        /// <summary>
        /// Same pattern for an extra: the edited item or the original is added back, and the extras
        /// grid is refreshed in both cases.
        /// </summary>
        private void ModificarAdicional(cEstadia obj)
        {
            frm_incluirAdicional frm = new frm_incluirAdicional(obj, Reserva);
            frm.ShowDialog();
            if (frm.oItemAdicional != null)
                Reserva.Estadias(frm.oItemAdicional);
            else
                Reserva.Estadias(obj);
            ActualizarGrilla(Reserva.Adicionales());
        }

        /// <summary>
        /// Finds the grid through the Tag set when the menu opened and removes the row's item
        /// before editing. The editor is chosen by the item's runtime type, not by the grid's Tag
        /// as in the double-click.
        /// </summary>
        private void cmsModificar_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem _menu = (ToolStripMenuItem)sender;
                ContextMenuStrip _opciones = (ContextMenuStrip)_menu.GetCurrentParent();
                DataGridView _dgrid = (DataGridView)_opciones.Tag;
                cEstadia _obj = (cEstadia)_dgrid.CurrentRow.DataBoundItem;
                Reserva.Eliminar(_obj);
                if (_obj is cEstadiaCompleja)
                    ModificarUnidad((cEstadiaCompleja)_obj);
                else
                    ModificarAdicional(_obj);
            }
            catch (Exception ex)
            {
                frm_confirmacion _confirmacion = new frm_confirmacion("Mensaje", ex.Message, true);
                _confirmacion.ShowDialog();
            }
        }

        /// <summary>
        /// Records which grid was right-clicked, so the menu items, which both grids share, know
        /// where to act.
        /// </summary>
        private void cms_opciones_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ContextMenuStrip _opciones = (ContextMenuStrip)sender;
            _opciones.Tag = (DataGridView)ActiveControl;
        }

        /// <summary>
        /// After the user confirms, the item is removed from the booking and the grid it came from
        /// is refreshed.
        /// </summary>
        private void cmsEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem _menu = (ToolStripMenuItem)sender;
                ContextMenuStrip _opciones = (ContextMenuStrip)_menu.GetCurrentParent();
                DataGridView _dgrid = (DataGridView)_opciones.Tag;
                cEstadia _obj = (cEstadia)_dgrid.CurrentRow.DataBoundItem;
                frm_confirmacion frm = new frm_confirmacion("Eliminar estadia", "Esta seguro que desea eliminar la ocupación de la unidad: " + _obj.Lugar.Nombre + 
                    " fechas: " + _obj.Desde.ToShortDateString() + "/" + _obj.Hasta.ToShortDateString(), false);
                frm.ShowDialog();
                if (frm.RespuestaSi)
                {
                    Reserva.Eliminar(_obj);
                    // With automatic extras, those of the deleted stay go with it, as in the edit.
                    if (cConfiguracion.IncluirAdicionales && _obj is cEstadiaCompleja)
                    {
                        _ProcReserva.SacarAdicionales((cEstadiaCompleja)_obj, Reserva);
                        ActualizarGrilla(Reserva.Adicionales());
                    }
                    if (_obj is cEstadiaCompleja)
                        ActualizarGrilla(Reserva.EstadiasComplejas());
                    else
                        ActualizarGrilla(Reserva.Adicionales());
                }
                
            }
            catch (Exception ex)
            {
                frm_confirmacion _confirmacion = new frm_confirmacion("Mensaje", ex.Message, true);
                _confirmacion.ShowDialog();
            }
        }

        /// <summary>
        /// Fills the Nueva submenu for the grid the menu was opened on. On the stay grid only
        /// Unidad is shown. On the extras grid, the first pass, while Unidad is the only item, adds
        /// one item for each place type that is not a unit, tagged with that type and wired to
        /// cmsAdicionales_Click. Later passes just show those items again, and Unidad is hidden.
        /// </summary>
        private void cmsNueva_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem _menu = (ToolStripMenuItem)sender;
                ContextMenuStrip _opciones = (ContextMenuStrip)_menu.GetCurrentParent();
                DataGridView _dgrid = (DataGridView)_opciones.Tag;
                if (Convert.ToInt32(_dgrid.Tag) == 0)
                {
                    if (cmsNueva.DropDownItems.Count > 1)
                    {
                        foreach (ToolStripMenuItem item in cmsNueva.DropDownItems)
                            item.Visible = false;
                    }
                    cmsUnidad.Visible = true;
                }
                else
                {
                    if (cmsNueva.DropDownItems.Count == 1)
                    {
                        ctrlTiposLugares _ctrl = new ctrlTiposLugares();
                        foreach (cTipoLugar _obj in _ctrl.DevolverLista())
                        {
                            if (!_obj.Unidad)
                            {
                                ToolStripMenuItem _item = new ToolStripMenuItem(_obj.Descripcion);
                                _item.Click += cmsAdicionales_Click;
                                _item.Tag = _obj;
                                cmsNueva.DropDownItems.Add(_item);
                            }
                        }
                    }
                    else
                    {
                        foreach (ToolStripMenuItem item in cmsNueva.DropDownItems)
                            item.Visible = true;
                    }
                    cmsUnidad.Visible = false;
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion _confirmacion = new frm_confirmacion("Mensaje", ex.Message, true);
                _confirmacion.ShowDialog();
            }
        }

        /// <summary>
        /// Adds a new stay from the editor. Breakfast is unchecked for a cUnidadExterna place and
        /// checked otherwise. With automatic extras on, the stay's extras are added and any
        /// returned message is shown.
        /// </summary>
        private void cmsUnidad_Click(object sender, EventArgs e)
        {
            try
            {
                frm_incluirEstadiaCompleja frm = new frm_incluirEstadiaCompleja(Reserva);
                frm.ShowDialog();
                if (frm.oEstadia != null)
                {
                    Reserva.Estadias(frm.oEstadia);
                    if (frm.oEstadia.Lugar is cUnidadExterna)
                        cb_desayuno.Checked = false;
                    else
                        cb_desayuno.Checked = true;
                    ActualizarGrilla(Reserva.EstadiasComplejas());
                    if (cConfiguracion.IncluirAdicionales)
                    {
                        string cartel = _ProcReserva.IncluirAdicionales(frm.oEstadia, Reserva);
                        ActualizarGrilla(Reserva.Adicionales());
                        if (cartel != "")
                        {
                            frm_confirmacion _confirmacion = new frm_confirmacion("Mensaje de aviso", cartel, true);
                            _confirmacion.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion _confirmacion = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                _confirmacion.ShowDialog();
            }
        }

        /// <summary>
        /// The name of the current row in the stay grid, when a row is selected, is passed to the
        /// extra editor along with the place type stored in the clicked item's Tag.
        /// </summary>
        private void cmsAdicionales_Click(object sender, EventArgs e)
        {
            try
            {
                frm_incluirAdicional frm = null;
                string _nombreUnidad = "";
                if (dgrid_estadias.SelectedRows.Count > 0)
                    _nombreUnidad = ((cEstadia)dgrid_estadias.CurrentRow.DataBoundItem).Lugar.Nombre;
                cTipoLugar _obj = (cTipoLugar)((ToolStripMenuItem)sender).Tag;
                frm = new frm_incluirAdicional(_obj, Reserva, _nombreUnidad);
                frm.ShowDialog();
                if (frm.oItemAdicional != null)
                {
                    Reserva.Estadias(frm.oItemAdicional);
                    ActualizarGrilla(Reserva.Adicionales());
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion _confirmacion = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                _confirmacion.ShowDialog();
            }
        }

        /// <summary>
        /// Group booking. The selector lists places from Disponibles for the picker dates; the
        /// inner call's result and the booking's current stays are passed to the outer call. After
        /// the places, a package and a reservation type are chosen, and each chosen place becomes a
        /// stay over the picker dates. Cancelling any step adds nothing.
        /// </summary>
        private void tsm_grupales_Click(object sender, EventArgs e)
        {
            try
            {
                List<cLugar> _lunidades = null;
                ctrlLugares _ctrl = new ctrlLugares();
                cTipoLugar _tipoLugar = null;
                _lunidades = _ctrl.Disponibles(dtp_desde.Value, dtp_hasta.Value, _ctrl.Disponibles(dtp_desde.Value, dtp_hasta.Value, _tipoLugar), Reserva.Estadias());
                frm_selector frm = new frm_selector(_lunidades);
                            
                frm.ShowDialog();
                if (frm.Guardar)
                {
                    ctrlPaquetes _ctrlPaquetes = new ctrlPaquetes();
                    frm_seleccion _seleccion = new frm_seleccion(_ctrlPaquetes.DevolverLista(), "Elija el paquete");
                    _seleccion.ShowDialog();
                    if(_seleccion.ObjetoSeleccionado!=null)
                    {
                        ctrlTiposReservas _ctrtiporeserva = new ctrlTiposReservas();
                        frm_seleccion _seleccion2 = new frm_seleccion(_ctrtiporeserva.DevolverLista(), "Elija el tipo de reserva estimado");
                        _seleccion2.ShowDialog();
                        if (_seleccion2.ObjetoSeleccionado != null)
                        {
                            foreach (object obj in frm.Lista)
                                Reserva.Estadias(new cEstadiaCompleja((cLugar)obj, dtp_desde.Value, dtp_hasta.Value, "", decimal.Zero, 1, (cTipoReserva)_seleccion2.ObjetoSeleccionado, (cPaquete)_seleccion.ObjetoSeleccionado, false));
                            cb_desayuno.Checked = true;
                            ActualizarGrilla(Reserva.EstadiasComplejas());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion _confirmacion = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                _confirmacion.ShowDialog();
            }
        }

        private ToolStripMenuItem tsm_grupales;

        /// <summary>
        /// Disposes the container that owns the binding sources, the tooltip and the context menu.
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
        /// Builds the layout and wires the events. Both grids share the click, double-click and
        /// context handlers and are tagged "0" for stays and "1" for extras, and both amount labels
        /// raise txt_subtotal_TextChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_paso1reserva));
            this.p_izquierdo = new Panel();
            this.p_cliente = new Panel();
            this.txt_profesion = new TextBox();
            this.lbl_profesion = new Label();
            this.dtp_nacimiento = new DateTimePicker();
            this.lbl_fechaNacimiento = new Label();
            this.cb_localidades = new ComboBox();
            this.lbl_localidad = new Label();
            this.txt_direccion = new TextBox();
            this.lbl_direccion = new Label();
            this.txt_mail = new TextBox();
            this.lbl_email = new Label();
            this.txt_cel = new TextBox();
            this.lbl_celular = new Label();
            this.txt_tel = new TextBox();
            this.lbl_telefono = new Label();
            this.txt_nombre = new TextBox();
            this.lbl_nombre = new Label();
            this.txt_dni = new CONTROLES.TextBox_Int();
            this.lbl_dni = new Label();
            this.p_derecho = new Panel();
            this.p_estadias = new Panel();
            this.dgrid_estadias = new DataGridView();
            this.label5 = new Label();
            this.p_adicionales = new Panel();
            this.dgrid_adicionales = new DataGridView();
            this.label11 = new Label();
            this.p_datos2 = new Panel();
            this.lbl_Total = new Label();
            this.lbl_subtotal = new Label();
            this.label2 = new Label();
            this.cb_usuarios = new ComboBox();
            this.cb_desayuno = new CheckBox();
            this.txt_observaciones = new TextBox();
            this.label1 = new Label();
            this.label12 = new Label();
            this.label8 = new Label();
            this.txt_comentarios = new TextBox();
            this.label3 = new Label();
            this.label13 = new Label();
            this.lbl_totalAdicionales = new Label();
            this.p_datos1 = new Panel();
            this.cb_estados = new ComboBox();
            this.label7 = new Label();
            this.dtp_hasta = new DateTimePicker();
            this.label4 = new Label();
            this.dtp_desde = new DateTimePicker();
            this.label6 = new Label();
            this.p_abajo = new Panel();
            this.btn_cancelar = new CONTROLES.ButtonImages();
            this.btn_siguiente = new CONTROLES.ButtonImages();
            this.bs_estadiasComplejas = new BindingSource(this.components);
            this.bs_estados = new BindingSource(this.components);
            this.bs_adicionales = new BindingSource(this.components);
            this.bs_usuarios = new BindingSource(this.components);
            this.tt_indicador = new ToolTip(this.components);
            this.bs_localidades = new BindingSource(this.components);
            this.cmsModificar = new ToolStripMenuItem();
            this.cmsEliminar = new ToolStripMenuItem();
            this.cmsNueva = new ToolStripMenuItem();
            this.cmsUnidad = new ToolStripMenuItem();
            this.cms_opciones = new ContextMenuStrip(this.components);
            this.tsm_grupales = new ToolStripMenuItem();
            this.p_izquierdo.SuspendLayout();
            this.p_cliente.SuspendLayout();
            this.p_derecho.SuspendLayout();
            this.p_estadias.SuspendLayout();
            ((ISupportInitialize)(this.dgrid_estadias)).BeginInit();
            this.p_adicionales.SuspendLayout();
            ((ISupportInitialize)(this.dgrid_adicionales)).BeginInit();
            this.p_datos2.SuspendLayout();
            this.p_datos1.SuspendLayout();
            this.p_abajo.SuspendLayout();
            ((ISupportInitialize)(this.bs_estadiasComplejas)).BeginInit();
            ((ISupportInitialize)(this.bs_estados)).BeginInit();
            ((ISupportInitialize)(this.bs_adicionales)).BeginInit();
            ((ISupportInitialize)(this.bs_usuarios)).BeginInit();
            ((ISupportInitialize)(this.bs_localidades)).BeginInit();
            this.cms_opciones.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.BackColor = Color.FromArgb(166, 70, 134);
            this.p_izquierdo.Controls.Add(this.p_cliente);
            this.p_izquierdo.Dock = DockStyle.Left;
            this.p_izquierdo.Location = new Point(0, 0);
            this.p_izquierdo.Name = "p_izquierdo";
            this.p_izquierdo.Padding = new Padding(10);
            this.p_izquierdo.Size = new Size(254, 457);
            this.p_izquierdo.TabIndex = 11;
            // 
            // p_cliente
            // 
            this.p_cliente.BackColor = Color.FromArgb(64, 64, 64);
            this.p_cliente.Controls.Add(this.txt_profesion);
            this.p_cliente.Controls.Add(this.lbl_profesion);
            this.p_cliente.Controls.Add(this.dtp_nacimiento);
            this.p_cliente.Controls.Add(this.lbl_fechaNacimiento);
            this.p_cliente.Controls.Add(this.cb_localidades);
            this.p_cliente.Controls.Add(this.lbl_localidad);
            this.p_cliente.Controls.Add(this.txt_direccion);
            this.p_cliente.Controls.Add(this.lbl_direccion);
            this.p_cliente.Controls.Add(this.txt_mail);
            this.p_cliente.Controls.Add(this.lbl_email);
            this.p_cliente.Controls.Add(this.txt_cel);
            this.p_cliente.Controls.Add(this.lbl_celular);
            this.p_cliente.Controls.Add(this.txt_tel);
            this.p_cliente.Controls.Add(this.lbl_telefono);
            this.p_cliente.Controls.Add(this.txt_nombre);
            this.p_cliente.Controls.Add(this.lbl_nombre);
            this.p_cliente.Controls.Add(this.txt_dni);
            this.p_cliente.Controls.Add(this.lbl_dni);
            this.p_cliente.Dock = DockStyle.Left;
            this.p_cliente.ForeColor = Color.WhiteSmoke;
            this.p_cliente.Location = new Point(10, 10);
            this.p_cliente.Name = "p_cliente";
            this.p_cliente.Padding = new Padding(10);
            this.p_cliente.Size = new Size(234, 437);
            this.p_cliente.TabIndex = 1;
            // 
            // txt_profesion
            // 
            this.txt_profesion.BackColor = Color.FromArgb(64, 64, 64);
            this.txt_profesion.Dock = DockStyle.Top;
            this.txt_profesion.Font = new Font("Segoe UI Light", 13F);
            this.txt_profesion.ForeColor = Color.WhiteSmoke;
            this.txt_profesion.Location = new Point(10, 483);
            this.txt_profesion.MaxLength = 100;
            this.txt_profesion.Name = "txt_profesion";
            this.txt_profesion.Size = new Size(214, 31);
            this.txt_profesion.TabIndex = 165;
            this.txt_profesion.Visible = false;
            // 
            // lbl_profesion
            // 
            this.lbl_profesion.AutoSize = true;
            this.lbl_profesion.BackColor = Color.Transparent;
            this.lbl_profesion.Dock = DockStyle.Top;
            this.lbl_profesion.Font = new Font("Segoe UI Light", 13F);
            this.lbl_profesion.Location = new Point(10, 458);
            this.lbl_profesion.Name = "lbl_profesion";
            this.lbl_profesion.Size = new Size(87, 25);
            this.lbl_profesion.TabIndex = 207;
            this.lbl_profesion.Text = "Profesión:";
            this.lbl_profesion.Visible = false;
            // 
            // dtp_nacimiento
            // 
            this.dtp_nacimiento.Dock = DockStyle.Top;
            this.dtp_nacimiento.Font = new Font("Segoe UI Light", 13F);
            this.dtp_nacimiento.Format = DateTimePickerFormat.Short;
            this.dtp_nacimiento.Location = new Point(10, 427);
            this.dtp_nacimiento.Name = "dtp_nacimiento";
            this.dtp_nacimiento.Size = new Size(214, 31);
            this.dtp_nacimiento.TabIndex = 164;
            this.dtp_nacimiento.Visible = false;
            // 
            // lbl_fechaNacimiento
            // 
            this.lbl_fechaNacimiento.AutoSize = true;
            this.lbl_fechaNacimiento.BackColor = Color.Transparent;
            this.lbl_fechaNacimiento.Dock = DockStyle.Top;
            this.lbl_fechaNacimiento.Font = new Font("Segoe UI Light", 13F);
            this.lbl_fechaNacimiento.Location = new Point(10, 402);
            this.lbl_fechaNacimiento.Name = "lbl_fechaNacimiento";
            this.lbl_fechaNacimiento.Size = new Size(173, 25);
            this.lbl_fechaNacimiento.TabIndex = 205;
            this.lbl_fechaNacimiento.Text = "Fecha de nacimiento:";
            this.lbl_fechaNacimiento.Visible = false;
            // 
            // cb_localidades
            // 
            this.cb_localidades.BackColor = Color.FromArgb(64, 64, 64);
            this.cb_localidades.Dock = DockStyle.Top;
            this.cb_localidades.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_localidades.FlatStyle = FlatStyle.Flat;
            this.cb_localidades.Font = new Font("Segoe UI Light", 13F);
            this.cb_localidades.ForeColor = Color.WhiteSmoke;
            this.cb_localidades.FormattingEnabled = true;
            this.cb_localidades.Location = new Point(10, 371);
            this.cb_localidades.Name = "cb_localidades";
            this.cb_localidades.Size = new Size(214, 31);
            this.cb_localidades.SelectedIndexChanged += new EventHandler(this.cb_localidades_SelectedIndexChanged);
            this.cb_localidades.TabIndex = 163;
            this.cb_localidades.Visible = false;
            // 
            // lbl_localidad
            // 
            this.lbl_localidad.AutoSize = true;
            this.lbl_localidad.BackColor = Color.Transparent;
            this.lbl_localidad.Dock = DockStyle.Top;
            this.lbl_localidad.Font = new Font("Segoe UI Light", 13F);
            this.lbl_localidad.Location = new Point(10, 346);
            this.lbl_localidad.Name = "lbl_localidad";
            this.lbl_localidad.Size = new Size(93, 25);
            this.lbl_localidad.TabIndex = 170;
            this.lbl_localidad.Text = "Localidad :";
            this.lbl_localidad.Visible = false;
            // 
            // txt_direccion
            // 
            this.txt_direccion.BackColor = Color.FromArgb(64, 64, 64);
            this.txt_direccion.Dock = DockStyle.Top;
            this.txt_direccion.Font = new Font("Segoe UI Light", 13F);
            this.txt_direccion.ForeColor = Color.WhiteSmoke;
            this.txt_direccion.Location = new Point(10, 315);
            this.txt_direccion.MaxLength = 100;
            this.txt_direccion.Name = "txt_direccion";
            this.txt_direccion.Size = new Size(214, 31);
            this.txt_direccion.TabIndex = 162;
            this.txt_direccion.Visible = false;
            // 
            // lbl_direccion
            // 
            this.lbl_direccion.AutoSize = true;
            this.lbl_direccion.BackColor = Color.Transparent;
            this.lbl_direccion.Dock = DockStyle.Top;
            this.lbl_direccion.Font = new Font("Segoe UI Light", 13F);
            this.lbl_direccion.Location = new Point(10, 290);
            this.lbl_direccion.Name = "lbl_direccion";
            this.lbl_direccion.Size = new Size(92, 25);
            this.lbl_direccion.TabIndex = 167;
            this.lbl_direccion.Text = "Dirección :";
            this.lbl_direccion.Visible = false;
            // 
            // txt_mail
            // 
            this.txt_mail.BackColor = Color.FromArgb(64, 64, 64);
            this.txt_mail.Dock = DockStyle.Top;
            this.txt_mail.Font = new Font("Segoe UI Light", 13F);
            this.txt_mail.ForeColor = Color.WhiteSmoke;
            this.txt_mail.Location = new Point(10, 259);
            this.txt_mail.MaxLength = 60;
            this.txt_mail.Name = "txt_mail";
            this.txt_mail.Size = new Size(214, 31);
            this.txt_mail.TabIndex = 161;
            // 
            // lbl_email
            // 
            this.lbl_email.AutoSize = true;
            this.lbl_email.BackColor = Color.Transparent;
            this.lbl_email.Dock = DockStyle.Top;
            this.lbl_email.Font = new Font("Segoe UI Light", 13F);
            this.lbl_email.Location = new Point(10, 234);
            this.lbl_email.Name = "lbl_email";
            this.lbl_email.Size = new Size(62, 25);
            this.lbl_email.TabIndex = 162;
            this.lbl_email.Text = "Email :";
            // 
            // txt_cel
            // 
            this.txt_cel.BackColor = Color.FromArgb(64, 64, 64);
            this.txt_cel.Dock = DockStyle.Top;
            this.txt_cel.Font = new Font("Segoe UI Light", 13F);
            this.txt_cel.ForeColor = Color.WhiteSmoke;
            this.txt_cel.Location = new Point(10, 203);
            this.txt_cel.MaxLength = 20;
            this.txt_cel.Name = "txt_cel";
            this.txt_cel.Size = new Size(214, 31);
            this.txt_cel.TabIndex = 160;
            // 
            // lbl_celular
            // 
            this.lbl_celular.AutoSize = true;
            this.lbl_celular.BackColor = Color.Transparent;
            this.lbl_celular.Dock = DockStyle.Top;
            this.lbl_celular.Font = new Font("Segoe UI Light", 13F);
            this.lbl_celular.Location = new Point(10, 178);
            this.lbl_celular.Name = "lbl_celular";
            this.lbl_celular.Size = new Size(74, 25);
            this.lbl_celular.TabIndex = 166;
            this.lbl_celular.Text = "Celular :";
            // 
            // txt_tel
            // 
            this.txt_tel.BackColor = Color.FromArgb(64, 64, 64);
            this.txt_tel.Dock = DockStyle.Top;
            this.txt_tel.Font = new Font("Segoe UI Light", 13F);
            this.txt_tel.ForeColor = Color.WhiteSmoke;
            this.txt_tel.Location = new Point(10, 147);
            this.txt_tel.MaxLength = 20;
            this.txt_tel.Name = "txt_tel";
            this.txt_tel.Size = new Size(214, 31);
            this.txt_tel.TabIndex = 159;
            // 
            // lbl_telefono
            // 
            this.lbl_telefono.AutoSize = true;
            this.lbl_telefono.BackColor = Color.Transparent;
            this.lbl_telefono.Dock = DockStyle.Top;
            this.lbl_telefono.Font = new Font("Segoe UI Light", 13F);
            this.lbl_telefono.Location = new Point(10, 122);
            this.lbl_telefono.Name = "lbl_telefono";
            this.lbl_telefono.Size = new Size(82, 25);
            this.lbl_telefono.TabIndex = 165;
            this.lbl_telefono.Text = "Teléfono:";
            // 
            // txt_nombre
            // 
            this.txt_nombre.BackColor = Color.FromArgb(64, 64, 64);
            this.txt_nombre.Dock = DockStyle.Top;
            this.txt_nombre.Font = new Font("Segoe UI Light", 13F);
            this.txt_nombre.ForeColor = Color.WhiteSmoke;
            this.txt_nombre.Location = new Point(10, 91);
            this.txt_nombre.MaxLength = 100;
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.Size = new Size(214, 31);
            this.txt_nombre.TabIndex = 158;
            // 
            // lbl_nombre
            // 
            this.lbl_nombre.AutoSize = true;
            this.lbl_nombre.BackColor = Color.Transparent;
            this.lbl_nombre.Dock = DockStyle.Top;
            this.lbl_nombre.Font = new Font("Segoe UI Light", 13F);
            this.lbl_nombre.Location = new Point(10, 66);
            this.lbl_nombre.Name = "lbl_nombre";
            this.lbl_nombre.Size = new Size(84, 25);
            this.lbl_nombre.TabIndex = 168;
            this.lbl_nombre.Text = "Nombre :";
            // 
            // txt_dni
            // 
            this.txt_dni.BackColor = Color.FromArgb(64, 64, 64);
            this.txt_dni.Dock = DockStyle.Top;
            this.txt_dni.Font = new Font("Segoe UI Light", 13F);
            this.txt_dni.ForeColor = Color.WhiteSmoke;
            this.txt_dni.Location = new Point(10, 35);
            this.txt_dni.MaxLength = 9;
            this.txt_dni.Name = "txt_dni";
            this.txt_dni.Size = new Size(214, 31);
            this.txt_dni.TabIndex = 157;
            this.txt_dni.Text = "0";
            this.txt_dni.TextAlign = HorizontalAlignment.Center;
            this.txt_dni.TextDefault = "0";
            this.txt_dni.KeyPress += new KeyPressEventHandler(this.txt_dni_KeyPress);
            this.txt_dni.Leave += new EventHandler(this.txt_dni_Leave);
            // 
            // lbl_dni
            // 
            this.lbl_dni.AutoSize = true;
            this.lbl_dni.BackColor = Color.Transparent;
            this.lbl_dni.Dock = DockStyle.Top;
            this.lbl_dni.Font = new Font("Segoe UI Light", 13F);
            this.lbl_dni.Location = new Point(10, 10);
            this.lbl_dni.Name = "lbl_dni";
            this.lbl_dni.Size = new Size(58, 25);
            this.lbl_dni.TabIndex = 169;
            this.lbl_dni.Text = "D.N.I :";
            // 
            // p_derecho
            // 
            this.p_derecho.BackColor = Color.FromArgb(166, 70, 134);
            this.p_derecho.Controls.Add(this.p_estadias);
            this.p_derecho.Controls.Add(this.p_adicionales);
            this.p_derecho.Controls.Add(this.p_datos2);
            this.p_derecho.Controls.Add(this.p_datos1);
            this.p_derecho.Dock = DockStyle.Fill;
            this.p_derecho.ForeColor = Color.WhiteSmoke;
            this.p_derecho.Location = new Point(254, 0);
            this.p_derecho.Name = "p_derecho";
            this.p_derecho.Padding = new Padding(0, 10, 10, 10);
            this.p_derecho.Size = new Size(758, 457);
            this.p_derecho.TabIndex = 0;
            // 
            // p_estadias
            // 
            this.p_estadias.BackColor = Color.FromArgb(64, 64, 64);
            this.p_estadias.BorderStyle = BorderStyle.FixedSingle;
            this.p_estadias.Controls.Add(this.dgrid_estadias);
            this.p_estadias.Controls.Add(this.label5);
            this.p_estadias.Dock = DockStyle.Fill;
            this.p_estadias.Location = new Point(0, 53);
            this.p_estadias.Name = "p_estadias";
            this.p_estadias.Padding = new Padding(8);
            this.p_estadias.Size = new Size(494, 180);
            this.p_estadias.TabIndex = 232;
            // 
            // dgrid_estadias
            // 
            this.dgrid_estadias.AllowUserToAddRows = false;
            this.dgrid_estadias.AllowUserToDeleteRows = false;
            this.dgrid_estadias.AllowUserToResizeRows = false;
            this.dgrid_estadias.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrid_estadias.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgrid_estadias.BackgroundColor = Color.FromArgb(64, 64, 64);
            this.dgrid_estadias.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgrid_estadias.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgrid_estadias.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 12F);
            dataGridViewCellStyle2.ForeColor = Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgrid_estadias.DefaultCellStyle = dataGridViewCellStyle2;
            // Con la letra de 12 de las celdas, en filas mas bajas Mono no dibuja el texto.
            this.dgrid_estadias.RowTemplate.Height = 30;
            this.dgrid_estadias.Dock = DockStyle.Fill;
            this.dgrid_estadias.Location = new Point(8, 33);
            this.dgrid_estadias.MultiSelect = false;
            this.dgrid_estadias.Name = "dgrid_estadias";
            this.dgrid_estadias.ReadOnly = true;
            this.dgrid_estadias.RowHeadersVisible = false;
            this.dgrid_estadias.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgrid_estadias.Size = new Size(476, 137);
            this.dgrid_estadias.TabIndex = 219;
            this.dgrid_estadias.Tag = "0";
            this.tt_indicador.SetToolTip(this.dgrid_estadias, "Para modificar estadias o adicionales haga doble click en la que quiera modificar");
            this.dgrid_estadias.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dgrid_estadias_CellMouseClick);
            this.dgrid_estadias.MouseClick += new MouseEventHandler(this.dgrid_estadias_MouseClick);
            this.dgrid_estadias.MouseDoubleClick += new MouseEventHandler(this.dgrid_adicionales_MouseDoubleClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Dock = DockStyle.Top;
            this.label5.Font = new Font("Segoe UI Light", 13F);
            this.label5.Location = new Point(8, 8);
            this.label5.Margin = new Padding(3);
            this.label5.Name = "label5";
            this.label5.Size = new Size(161, 25);
            this.label5.TabIndex = 222;
            this.label5.Text = "Estadias reservadas:";
            // 
            // p_adicionales
            // 
            this.p_adicionales.BackColor = Color.FromArgb(64, 64, 64);
            this.p_adicionales.BorderStyle = BorderStyle.FixedSingle;
            this.p_adicionales.Controls.Add(this.dgrid_adicionales);
            this.p_adicionales.Controls.Add(this.label11);
            this.p_adicionales.Dock = DockStyle.Bottom;
            this.p_adicionales.Location = new Point(0, 233);
            this.p_adicionales.Name = "p_adicionales";
            this.p_adicionales.Padding = new Padding(8);
            this.p_adicionales.Size = new Size(494, 214);
            this.p_adicionales.TabIndex = 225;
            // 
            // dgrid_adicionales
            // 
            this.dgrid_adicionales.AllowUserToAddRows = false;
            this.dgrid_adicionales.AllowUserToDeleteRows = false;
            this.dgrid_adicionales.AllowUserToResizeRows = false;
            this.dgrid_adicionales.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrid_adicionales.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgrid_adicionales.BackgroundColor = Color.FromArgb(64, 64, 64);
            this.dgrid_adicionales.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgrid_adicionales.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgrid_adicionales.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle4.Font = new Font("Segoe UI", 12F);
            dataGridViewCellStyle4.ForeColor = Color.WhiteSmoke;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            this.dgrid_adicionales.DefaultCellStyle = dataGridViewCellStyle4;
            // Con la letra de 12 de las celdas, en filas mas bajas Mono no dibuja el texto.
            this.dgrid_adicionales.RowTemplate.Height = 30;
            this.dgrid_adicionales.Dock = DockStyle.Fill;
            this.dgrid_adicionales.Location = new Point(8, 33);
            this.dgrid_adicionales.MultiSelect = false;
            this.dgrid_adicionales.Name = "dgrid_adicionales";
            this.dgrid_adicionales.ReadOnly = true;
            this.dgrid_adicionales.RowHeadersVisible = false;
            this.dgrid_adicionales.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgrid_adicionales.Size = new Size(476, 171);
            this.dgrid_adicionales.TabIndex = 219;
            this.dgrid_adicionales.Tag = "1";
            this.dgrid_adicionales.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dgrid_estadias_CellMouseClick);
            this.dgrid_adicionales.MouseClick += new MouseEventHandler(this.dgrid_estadias_MouseClick);
            this.dgrid_adicionales.MouseDoubleClick += new MouseEventHandler(this.dgrid_adicionales_MouseDoubleClick);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.Transparent;
            this.label11.Dock = DockStyle.Top;
            this.label11.Font = new Font("Segoe UI Light", 13F);
            this.label11.Location = new Point(8, 8);
            this.label11.Margin = new Padding(3);
            this.label11.Name = "label11";
            this.label11.Size = new Size(151, 25);
            this.label11.TabIndex = 222;
            this.label11.Text = "Incluir adicionales:";
            // 
            // p_datos2
            // 
            this.p_datos2.BackColor = Color.FromArgb(64, 64, 64);
            this.p_datos2.Controls.Add(this.lbl_Total);
            this.p_datos2.Controls.Add(this.lbl_subtotal);
            this.p_datos2.Controls.Add(this.label2);
            this.p_datos2.Controls.Add(this.cb_usuarios);
            this.p_datos2.Controls.Add(this.cb_desayuno);
            this.p_datos2.Controls.Add(this.txt_observaciones);
            this.p_datos2.Controls.Add(this.label1);
            this.p_datos2.Controls.Add(this.label12);
            this.p_datos2.Controls.Add(this.label8);
            this.p_datos2.Controls.Add(this.txt_comentarios);
            this.p_datos2.Controls.Add(this.label3);
            this.p_datos2.Controls.Add(this.label13);
            this.p_datos2.Controls.Add(this.lbl_totalAdicionales);
            this.p_datos2.Dock = DockStyle.Right;
            this.p_datos2.Location = new Point(494, 53);
            this.p_datos2.Name = "p_datos2";
            this.p_datos2.Padding = new Padding(5);
            this.p_datos2.Size = new Size(254, 394);
            this.p_datos2.TabIndex = 234;
            // 
            // lbl_Total
            // 
            this.lbl_Total.BackColor = Color.Transparent;
            this.lbl_Total.Font = new Font("Segoe UI Light", 13F);
            this.lbl_Total.Location = new Point(96, 357);
            this.lbl_Total.Margin = new Padding(3);
            this.lbl_Total.Name = "lbl_Total";
            this.lbl_Total.Size = new Size(146, 25);
            this.lbl_Total.TabIndex = 233;
            this.lbl_Total.Text = "0";
            this.lbl_Total.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbl_subtotal
            // 
            this.lbl_subtotal.BackColor = Color.Transparent;
            this.lbl_subtotal.Font = new Font("Segoe UI Light", 13F);
            this.lbl_subtotal.Location = new Point(96, 295);
            this.lbl_subtotal.Margin = new Padding(3);
            this.lbl_subtotal.Name = "lbl_subtotal";
            this.lbl_subtotal.Size = new Size(146, 25);
            this.lbl_subtotal.TabIndex = 232;
            this.lbl_subtotal.Text = "0";
            this.lbl_subtotal.TextAlign = ContentAlignment.MiddleRight;
            this.lbl_subtotal.TextChanged += new EventHandler(this.txt_subtotal_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Segoe UI Light", 13F);
            this.label2.Location = new Point(12, 363);
            this.label2.Margin = new Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 25);
            this.label2.TabIndex = 186;
            this.label2.Text = "Total:";
            // 
            // cb_usuarios
            // 
            this.cb_usuarios.BackColor = Color.FromArgb(64, 64, 64);
            this.cb_usuarios.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_usuarios.FlatStyle = FlatStyle.Flat;
            this.cb_usuarios.Font = new Font("Segoe UI Light", 11F);
            this.cb_usuarios.ForeColor = Color.WhiteSmoke;
            this.cb_usuarios.FormattingEnabled = true;
            this.cb_usuarios.Location = new Point(61, 265);
            this.cb_usuarios.Name = "cb_usuarios";
            this.cb_usuarios.Size = new Size(181, 28);
            this.cb_usuarios.TabIndex = 230;
            this.cb_usuarios.SelectedIndexChanged += new EventHandler(this.cb_usuarios_SelectedIndexChanged);
            // 
            // cb_desayuno
            // 
            this.cb_desayuno.AutoSize = true;
            this.cb_desayuno.BackColor = Color.Transparent;
            this.cb_desayuno.Dock = DockStyle.Top;
            this.cb_desayuno.Font = new Font("Segoe UI Light", 13F);
            this.cb_desayuno.Location = new Point(5, 229);
            this.cb_desayuno.Name = "cb_desayuno";
            this.cb_desayuno.Size = new Size(244, 29);
            this.cb_desayuno.TabIndex = 234;
            this.cb_desayuno.Text = "Desayunan en el hotel";
            this.tt_indicador.SetToolTip(this.cb_desayuno, "Se agregará a la impresión del bar para su atención.");
            this.cb_desayuno.UseVisualStyleBackColor = false;
            // 
            // txt_observaciones
            // 
            this.txt_observaciones.BackColor = Color.FromArgb(64, 64, 64);
            this.txt_observaciones.Dock = DockStyle.Top;
            this.txt_observaciones.Font = new Font("Segoe UI Light", 13F);
            this.txt_observaciones.ForeColor = Color.WhiteSmoke;
            this.txt_observaciones.Location = new Point(5, 142);
            this.txt_observaciones.MaxLength = 500;
            this.txt_observaciones.Multiline = true;
            this.txt_observaciones.Name = "txt_observaciones";
            this.txt_observaciones.ScrollBars = ScrollBars.Vertical;
            this.txt_observaciones.Size = new Size(244, 87);
            this.txt_observaciones.TabIndex = 207;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Dock = DockStyle.Top;
            this.label1.Font = new Font("Segoe UI Light", 13F);
            this.label1.Location = new Point(5, 117);
            this.label1.Margin = new Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new Size(192, 25);
            this.label1.TabIndex = 206;
            this.label1.Text = "Observaciones Internas:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = Color.Transparent;
            this.label12.Font = new Font("Segoe UI Light", 13F);
            this.label12.Location = new Point(12, 300);
            this.label12.Margin = new Padding(3);
            this.label12.Name = "label12";
            this.label12.Size = new Size(69, 25);
            this.label12.TabIndex = 215;
            this.label12.Text = "Estadia:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Segoe UI Light", 13F);
            this.label8.Location = new Point(12, 266);
            this.label8.Margin = new Padding(3);
            this.label8.Name = "label8";
            this.label8.Size = new Size(48, 25);
            this.label8.TabIndex = 231;
            this.label8.Text = "Mail:";
            // 
            // txt_comentarios
            // 
            this.txt_comentarios.BackColor = Color.FromArgb(64, 64, 64);
            this.txt_comentarios.Dock = DockStyle.Top;
            this.txt_comentarios.Font = new Font("Segoe UI Light", 13F);
            this.txt_comentarios.ForeColor = Color.WhiteSmoke;
            this.txt_comentarios.Location = new Point(5, 30);
            this.txt_comentarios.MaxLength = 150;
            this.txt_comentarios.Multiline = true;
            this.txt_comentarios.Name = "txt_comentarios";
            this.txt_comentarios.ScrollBars = ScrollBars.Vertical;
            this.txt_comentarios.Size = new Size(244, 87);
            this.txt_comentarios.TabIndex = 205;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Dock = DockStyle.Top;
            this.label3.Font = new Font("Segoe UI Light", 13F);
            this.label3.Location = new Point(5, 5);
            this.label3.Margin = new Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new Size(199, 25);
            this.label3.TabIndex = 204;
            this.label3.Text = "Comentarios al pasajero:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = Color.Transparent;
            this.label13.Font = new Font("Segoe UI Light", 13F);
            this.label13.Location = new Point(12, 332);
            this.label13.Margin = new Padding(3);
            this.label13.Name = "label13";
            this.label13.Size = new Size(88, 25);
            this.label13.TabIndex = 217;
            this.label13.Text = "Incluidos: ";
            // 
            // lbl_totalAdicionales
            // 
            this.lbl_totalAdicionales.BackColor = Color.Transparent;
            this.lbl_totalAdicionales.Font = new Font("Segoe UI Light", 13F);
            this.lbl_totalAdicionales.Location = new Point(97, 326);
            this.lbl_totalAdicionales.Margin = new Padding(3);
            this.lbl_totalAdicionales.Name = "lbl_totalAdicionales";
            this.lbl_totalAdicionales.Size = new Size(146, 25);
            this.lbl_totalAdicionales.TabIndex = 218;
            this.lbl_totalAdicionales.Text = "0";
            this.lbl_totalAdicionales.TextAlign = ContentAlignment.MiddleRight;
            this.lbl_totalAdicionales.TextChanged += new EventHandler(this.txt_subtotal_TextChanged);
            // 
            // p_datos1
            // 
            this.p_datos1.BackColor = Color.FromArgb(64, 64, 64);
            this.p_datos1.Controls.Add(this.cb_estados);
            this.p_datos1.Controls.Add(this.label7);
            this.p_datos1.Controls.Add(this.dtp_hasta);
            this.p_datos1.Controls.Add(this.label4);
            this.p_datos1.Controls.Add(this.dtp_desde);
            this.p_datos1.Controls.Add(this.label6);
            this.p_datos1.Dock = DockStyle.Top;
            this.p_datos1.Location = new Point(0, 10);
            this.p_datos1.Name = "p_datos1";
            this.p_datos1.Padding = new Padding(6);
            this.p_datos1.Size = new Size(748, 43);
            this.p_datos1.TabIndex = 233;
            // 
            // cb_estados
            // 
            this.cb_estados.BackColor = Color.FromArgb(64, 64, 64);
            this.cb_estados.Dock = DockStyle.Left;
            this.cb_estados.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_estados.FlatStyle = FlatStyle.Flat;
            this.cb_estados.Font = new Font("Segoe UI Light", 11F);
            this.cb_estados.ForeColor = Color.WhiteSmoke;
            this.cb_estados.FormattingEnabled = true;
            this.cb_estados.Location = new Point(480, 6);
            this.cb_estados.Name = "cb_estados";
            this.cb_estados.Size = new Size(165, 28);
            this.cb_estados.TabIndex = 192;
            this.cb_estados.SelectedIndexChanged += new EventHandler(this.cb_estados_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.BackColor = Color.Transparent;
            this.label7.Dock = DockStyle.Left;
            this.label7.Font = new Font("Segoe UI Light", 13F);
            this.label7.Location = new Point(414, 6);
            this.label7.Margin = new Padding(3);
            this.label7.Name = "label7";
            this.label7.Size = new Size(66, 31);
            this.label7.TabIndex = 194;
            this.label7.Text = "Estado:";
            this.label7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dtp_hasta
            // 
            this.dtp_hasta.Dock = DockStyle.Left;
            this.dtp_hasta.Font = new Font("Segoe UI Light", 13F);
            this.dtp_hasta.Format = DateTimePickerFormat.Short;
            this.dtp_hasta.Location = new Point(303, 6);
            this.dtp_hasta.Name = "dtp_hasta";
            this.dtp_hasta.Size = new Size(111, 31);
            this.dtp_hasta.TabIndex = 197;
            this.tt_indicador.SetToolTip(this.dtp_hasta, "Indique hasta la fecha que va a reservar");
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.Dock = DockStyle.Left;
            this.label4.Font = new Font("Segoe UI Light", 13F);
            this.label4.Location = new Point(201, 6);
            this.label4.Name = "label4";
            this.label4.Size = new Size(102, 31);
            this.label4.TabIndex = 199;
            this.label4.Text = "Check OUT:";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dtp_desde
            // 
            this.dtp_desde.Dock = DockStyle.Left;
            this.dtp_desde.Font = new Font("Segoe UI Light", 13F);
            this.dtp_desde.Format = DateTimePickerFormat.Short;
            this.dtp_desde.Location = new Point(90, 6);
            this.dtp_desde.Name = "dtp_desde";
            this.dtp_desde.Size = new Size(111, 31);
            this.dtp_desde.TabIndex = 196;
            this.tt_indicador.SetToolTip(this.dtp_desde, "Indique desde la fecha que va a reservar");
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.Dock = DockStyle.Left;
            this.label6.Font = new Font("Segoe UI Light", 13F);
            this.label6.Location = new Point(6, 6);
            this.label6.Name = "label6";
            this.label6.Size = new Size(84, 31);
            this.label6.TabIndex = 198;
            this.label6.Text = "Check IN:";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // p_abajo
            // 
            this.p_abajo.BackColor = Color.FromArgb(64, 64, 64);
            this.p_abajo.Controls.Add(this.btn_cancelar);
            this.p_abajo.Controls.Add(this.btn_siguiente);
            this.p_abajo.Dock = DockStyle.Bottom;
            this.p_abajo.Location = new Point(0, 457);
            this.p_abajo.Name = "p_abajo";
            this.p_abajo.Padding = new Padding(10);
            this.p_abajo.Size = new Size(1012, 51);
            this.p_abajo.TabIndex = 10;
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.Alineacion = ContentAlignment.MiddleCenter;
            this.btn_cancelar.BackColor = Color.FromArgb(166, 70, 134);
            this.btn_cancelar.BackcolorEnableFalse = Color.FromArgb(196, 204, 201);
            this.btn_cancelar.BackcolorMouseDown = Color.FromArgb(125, 53, 101);
            this.btn_cancelar.BackcolorOnEnter = Color.FromArgb(192, 102, 242);
            this.btn_cancelar.BackcolorOnNothing = Color.FromArgb(166, 70, 134);
            this.btn_cancelar.BackgroundImage = global::BookerPlus.Properties.Resources.cancelar;
            this.btn_cancelar.BackgroundImageLayout = ImageLayout.None;
            this.btn_cancelar.Dock = DockStyle.Left;
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.FlatStyle = FlatStyle.Flat;
            this.btn_cancelar.Font = new Font("Segoe UI", 12F);
            this.btn_cancelar.ForeColor = Color.WhiteSmoke;
            this.btn_cancelar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_cancelar.ImageEnableFalse = null;
            this.btn_cancelar.ImageOnMouseDown = global::BookerPlus.Properties.Resources.cancelar_hover;
            this.btn_cancelar.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.cancelar_hover;
            this.btn_cancelar.ImageOnNothing = global::BookerPlus.Properties.Resources.cancelar;
            this.btn_cancelar.Location = new Point(10, 10);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.Size = new Size(131, 31);
            this.btn_cancelar.TabIndex = 5;
            this.btn_cancelar.Text = "      Cancelar";
            this.btn_cancelar.UseVisualStyleBackColor = false;
            this.btn_cancelar.Click += new EventHandler(this.btn_cancelar_Click);
            // 
            // btn_siguiente
            // 
            this.btn_siguiente.Alineacion = ContentAlignment.MiddleCenter;
            this.btn_siguiente.BackColor = Color.FromArgb(166, 70, 134);
            this.btn_siguiente.BackcolorEnableFalse = Color.FromArgb(196, 204, 201);
            this.btn_siguiente.BackcolorMouseDown = Color.FromArgb(125, 53, 101);
            this.btn_siguiente.BackcolorOnEnter = Color.FromArgb(192, 102, 242);
            this.btn_siguiente.BackcolorOnNothing = Color.FromArgb(166, 70, 134);
            this.btn_siguiente.BackgroundImage = global::BookerPlus.Properties.Resources.sig;
            this.btn_siguiente.BackgroundImageLayout = ImageLayout.None;
            this.btn_siguiente.Dock = DockStyle.Right;
            this.btn_siguiente.FlatAppearance.BorderSize = 0;
            this.btn_siguiente.FlatStyle = FlatStyle.Flat;
            this.btn_siguiente.Font = new Font("Segoe UI", 12F);
            this.btn_siguiente.ForeColor = Color.WhiteSmoke;
            this.btn_siguiente.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_siguiente.ImageEnableFalse = null;
            this.btn_siguiente.ImageOnMouseDown = global::BookerPlus.Properties.Resources.sig;
            this.btn_siguiente.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.sig;
            this.btn_siguiente.ImageOnNothing = global::BookerPlus.Properties.Resources.sig;
            this.btn_siguiente.Location = new Point(831, 10);
            this.btn_siguiente.Name = "btn_siguiente";
            this.btn_siguiente.Size = new Size(171, 31);
            this.btn_siguiente.TabIndex = 4;
            this.btn_siguiente.Text = "       Siguiente";
            this.btn_siguiente.UseVisualStyleBackColor = false;
            this.btn_siguiente.Click += new EventHandler(this.btn_siguiente_Click);
            // 
            // cmsModificar
            // 
            this.cmsModificar.Name = "cmsModificar";
            this.cmsModificar.Size = new Size(100, 22);
            this.cmsModificar.Tag = "1";
            this.cmsModificar.Text = "Modificar";
            this.cmsModificar.Click += new EventHandler(this.cmsModificar_Click);
            // 
            // cmsEliminar
            // 
            this.cmsEliminar.Name = "cmsEliminar";
            this.cmsEliminar.Size = new Size(100, 22);
            this.cmsEliminar.Tag = "2";
            this.cmsEliminar.Text = "Eliminar";
            this.cmsEliminar.Click += new EventHandler(this.cmsEliminar_Click);
            // 
            // cmsNueva
            // 
            this.cmsNueva.DropDownItems.AddRange(new ToolStripItem[] {
            this.cmsUnidad});
            this.cmsNueva.Name = "cmsNueva";
            this.cmsNueva.Size = new Size(100, 22);
            this.cmsNueva.Text = "Nueva";
            this.cmsNueva.MouseEnter += new EventHandler(this.cmsNueva_MouseEnter);
            // 
            // cmsUnidad
            // 
            this.cmsUnidad.Name = "cmsUnidad";
            this.cmsUnidad.Size = new Size(112, 22);
            this.cmsUnidad.Tag = "1";
            this.cmsUnidad.Text = "Unidad";
            this.cmsUnidad.Click += new EventHandler(this.cmsUnidad_Click);
            // 
            // cms_opciones
            // 
            this.cms_opciones.Items.AddRange(new ToolStripItem[] {
            this.cmsNueva,
            this.cmsModificar,
            this.cmsEliminar,
            this.tsm_grupales});
            this.cms_opciones.Name = "cms_opciones";
            this.cms_opciones.ShowImageMargin = false;
            this.cms_opciones.Size = new Size(101, 92);
            this.cms_opciones.Opening += new CancelEventHandler(this.cms_opciones_Opening);
            // 
            // tsm_grupales
            // 
            this.tsm_grupales.Name = "tsm_grupales";
            this.tsm_grupales.Size = new Size(100, 22);
            this.tsm_grupales.Text = "Grupales";
            this.tsm_grupales.Click += new EventHandler(this.tsm_grupales_Click);
            // 
            // frm_paso1reserva
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1012, 508);
            this.Controls.Add(this.p_derecho);
            this.Controls.Add(this.p_izquierdo);
            this.Controls.Add(this.p_abajo);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_paso1reserva";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Nueva reserva";
            this.Shown += new EventHandler(this.frm_reserva_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_cliente.ResumeLayout(false);
            this.p_cliente.PerformLayout();
            this.p_derecho.ResumeLayout(false);
            this.p_estadias.ResumeLayout(false);
            this.p_estadias.PerformLayout();
            ((ISupportInitialize)(this.dgrid_estadias)).EndInit();
            this.p_adicionales.ResumeLayout(false);
            this.p_adicionales.PerformLayout();
            ((ISupportInitialize)(this.dgrid_adicionales)).EndInit();
            this.p_datos2.ResumeLayout(false);
            this.p_datos2.PerformLayout();
            this.p_datos1.ResumeLayout(false);
            this.p_abajo.ResumeLayout(false);
            ((ISupportInitialize)(this.bs_estadiasComplejas)).EndInit();
            ((ISupportInitialize)(this.bs_estados)).EndInit();
            ((ISupportInitialize)(this.bs_adicionales)).EndInit();
            ((ISupportInitialize)(this.bs_usuarios)).EndInit();
            ((ISupportInitialize)(this.bs_localidades)).EndInit();
            this.cms_opciones.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
