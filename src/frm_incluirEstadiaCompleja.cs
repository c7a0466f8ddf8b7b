/*
 * Dialog that edits one stay in a unit place of a reservation and returns the result in oEstadia
 * without saving it. The reservation constructor sets up an empty form, and the stay constructor
 * reuses it and then loads the stay's values. On Shown the package and reservation-type lists are
 * filled. CargarLugares then lists the unit places free on the chosen dates and reruns on each
 * date change. Guardar validates the fields, builds a cEstadiaCompleja and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    /// <summary>
    /// Alta o modificación de una estadía en una unidad. No guarda: devuelve en oEstadia null
    /// (cancelado), la misma estadía (sin cambios) o una nueva con los datos editados.
    /// </summary>
    public class frm_incluirEstadiaCompleja : Form
    {
        private cReserva _reserva;
        private cEstadiaCompleja _estadia;
        private cEstadiaCompleja _resultado;
        private ComboBox cb_lugares;
        private DateTimePicker dtp_desde;
        private DateTimePicker dtp_hasta;
        private ComboBox cb_paquetes;
        private ComboBox cb_tipos;
        private NumericUpDown nud_personas;
        private NumericUpDown nud_importe;
        private CheckBox chk_cuna;
        private Button btn_guardar;
        private Button btn_cancelar;

        public frm_incluirEstadiaCompleja(cEstadiaCompleja estadia, cReserva reserva) : this(reserva)
        {
            _estadia = estadia;
            Text = "Modificar estadía";
            dtp_desde.Value = estadia.Desde;
            dtp_hasta.Value = estadia.Hasta;
            // Personas is raised to at least 1, because the control's minimum is 1 and a lower
            // value would throw.
            nud_personas.Value = Math.Max(1, estadia.Personas);
            nud_importe.Value = estadia.Importe;
            chk_cuna.Checked = estadia.Cuna();
        }

        public frm_incluirEstadiaCompleja(cReserva reserva)
        {
            InitializeComponent();
            _reserva = reserva;
            // Una estadía nueva toma las fechas de la reserva.
            dtp_desde.Value = reserva.Desde > DateTimePicker.MinimumDateTime ? reserva.Desde : DateTime.Today;
            dtp_hasta.Value = reserva.Hasta > dtp_desde.Value ? reserva.Hasta : dtp_desde.Value.AddDays(1);
        }

        /// <summary>
        /// True only after Guardar succeeded; cancelling leaves _resultado null.
        /// </summary>
        public bool Guardar
        {
            get { return _resultado != null; }
        }

        public cEstadiaCompleja oEstadia
        {
            get { return _resultado; }
        }

        private void frm_incluirEstadiaCompleja_Shown(object sender, EventArgs e)
        {
            try
            {
                cb_paquetes.DataSource = new ctrlPaquetes().DevolverLista();
                cb_tipos.DataSource = new ctrlTiposReservas().DevolverLista();
                if (_estadia != null)
                {
                    // Selects the matching entries when the lists hold items equal to the stay's
                    // package and type.
                    cb_paquetes.SelectedItem = _estadia.Paquete;
                    cb_tipos.SelectedItem = _estadia.TipoReserva;
                }
                // Places are loaded once before the date handlers are attached, so the
                // constructors' date assignments trigger no queries.
                CargarLugares();
                dtp_desde.ValueChanged += dtp_ValueChanged;
                dtp_hasta.ValueChanged += dtp_ValueChanged;
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        // Unidades libres en las fechas, sin las que ya usa otra estadía de la reserva.
        private void CargarLugares()
        {
            DateTime d = dtp_desde.Value.Date, h = dtp_hasta.Value.Date;
            // Keeps the current choice, or the stay's own place on the first load, to reselect it
            // if it is still free.
            cLugar elegido = (cLugar)cb_lugares.SelectedItem ?? (_estadia == null ? null : _estadia.Lugar);
            ctrlLugares ctrl = new ctrlLugares();
            // A saved stay (ID above 0) is passed as a cOcupacion; otherwise the null cTipoLugar
            // cast picks the overload that queries by type, here with no type.
            List<cLugar> libres = _estadia != null && _estadia.ID() > 0 ? ctrl.Disponibles(d, h, (cOcupacion)_estadia) : ctrl.Disponibles(d, h, (cTipoLugar)null);
            // Keeps only unit places not held on overlapping nights by another stay of the
            // reservation. End dates are exclusive, so stays from the 10th to the 12th and from
            // the 12th to the 14th can share a unit.
            libres = libres.FindAll(l => l.oTipoLugar().Unidad && !_reserva.Estadias().Exists(x => x != _estadia && x.Lugar == l && x.Desde < h && d < x.Hasta));
            cb_lugares.DataSource = libres;
            if (libres.Contains(elegido)) cb_lugares.SelectedItem = elegido;
        }

        private void dtp_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                CargarLugares();
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                cLugar lugar = (cLugar)cb_lugares.SelectedItem;
                if (lugar == null) throw new Exception("No hay unidad libre elegida para esas fechas.");
                if (dtp_desde.Value.Date >= dtp_hasta.Value.Date) throw new Exception("La fecha de salida debe ser posterior a la de entrada.");
                // Detalle is carried over from the edited stay, or left empty for a new one, since
                // the form has no field for it.
                cEstadiaCompleja nueva = new cEstadiaCompleja(lugar, dtp_desde.Value.Date, dtp_hasta.Value.Date, _estadia == null ? "" : _estadia.Detalle, nud_importe.Value,
                    (int)nud_personas.Value, (cTipoReserva)cb_tipos.SelectedItem, (cPaquete)cb_paquetes.SelectedItem, chk_cuna.Checked);
                // Sin cambios vuelve la misma estadía.
                bool igual = _estadia != null && lugar == _estadia.Lugar && nueva.Desde == _estadia.Desde && nueva.Hasta == _estadia.Hasta && nueva.Importe == _estadia.Importe
                    && nueva.Personas == _estadia.Personas && nueva.TipoReserva == _estadia.TipoReserva && nueva.Paquete == _estadia.Paquete && nueva.Cuna() == _estadia.Cuna();
                // The comparison leaves out Detalle because it is copied unchanged; an untouched
                // stay returns the same instance.
                _resultado = igual ? _estadia : nueva;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private Label Etiqueta(string texto, int y)
        {
            Label l = new Label { Text = texto, Location = new Point(15, y + 3), Size = new Size(150, 28) };
            Controls.Add(l);
            return l;
        }

        /// <summary>
        /// Puts the label at x 15 and the control at x 170 on the same row; callers space rows 40
        /// px apart.
        /// </summary>
        private void Campo(Control c, string texto, int y)
        {
            Etiqueta(texto, y);
            c.Location = new Point(170, y);
            c.Size = new Size(280, 31);
            c.Font = new Font("Segoe UI Light", 13F);
            Controls.Add(c);
        }

        /// <summary>
        /// Fields are created first and then laid out by Campo; Personas allows 1 to 50, and
        /// Importe allows 0 to 100,000,000 with two decimals.
        /// </summary>
        private void InitializeComponent()
        {
            cb_lugares = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            dtp_desde = new DateTimePicker { Format = DateTimePickerFormat.Short };
            dtp_hasta = new DateTimePicker { Format = DateTimePickerFormat.Short };
            cb_paquetes = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            cb_tipos = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            nud_personas = new NumericUpDown { Minimum = 1, Maximum = 50 };
            nud_importe = new NumericUpDown { DecimalPlaces = 2, Maximum = 100000000, ThousandsSeparator = true };
            chk_cuna = new CheckBox { Text = "Con cuna" };
            btn_guardar = new Button();
            btn_cancelar = new Button();
            SuspendLayout();
            Campo(dtp_desde, "Entrada :", 15);
            Campo(dtp_hasta, "Salida :", 55);
            Campo(cb_lugares, "Unidad :", 95);
            Campo(cb_paquetes, "Paquete :", 135);
            Campo(cb_tipos, "Tipo de reserva :", 175);
            Campo(nud_personas, "Personas :", 215);
            Campo(nud_importe, "Importe :", 255);
            Campo(chk_cuna, "", 295);
            // btn_guardar
            btn_guardar.Text = "Guardar";
            btn_guardar.Location = new Point(180, 345);
            btn_guardar.Size = new Size(130, 34);
            btn_guardar.FlatStyle = FlatStyle.Flat;
            btn_guardar.BackColor = Color.FromArgb(166, 70, 134);
            btn_guardar.Click += btn_guardar_Click;
            // btn_cancelar
            btn_cancelar.Text = "Cancelar";
            btn_cancelar.Location = new Point(320, 345);
            btn_cancelar.Size = new Size(130, 34);
            btn_cancelar.FlatStyle = FlatStyle.Flat;
            btn_cancelar.BackColor = Color.FromArgb(166, 70, 134);
            btn_cancelar.DialogResult = DialogResult.Cancel;
            // frm_incluirEstadiaCompleja
            Text = "Nueva estadía";
            ClientSize = new Size(470, 395);
            BackColor = Color.FromArgb(64, 64, 64);
            ForeColor = Color.WhiteSmoke;
            Font = new Font("Segoe UI", 12F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            AcceptButton = btn_guardar;
            CancelButton = btn_cancelar;
            Controls.Add(btn_guardar);
            Controls.Add(btn_cancelar);
            Shown += frm_incluirEstadiaCompleja_Shown;
            ResumeLayout(false);
        }
    }
}
