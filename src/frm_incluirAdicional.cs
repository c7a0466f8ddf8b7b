/*
 * Dialog that edits one extra place of a given cTipoLugar for a reservation and returns the result
 * in oItemAdicional without saving it. The type constructor sets up a new item; the item
 * constructor reuses it and then loads an existing item's values. Once the form is shown,
 * dtp_ValueChanged lists places of that type that are free on the dates and not taken by other
 * stays of the reservation, and it reruns on each date change. Guardar validates the fields and
 * builds the result.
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
    /// Alta o modificación de un adicional (un lugar que no es unidad: cochera, etc.). No guarda:
    /// oItemAdicional es null (cancelado), el mismo adicional (sin cambios) o uno nuevo.
    /// </summary>
    public class frm_incluirAdicional : Form
    {
        private cReserva _reserva;
        private cTipoLugar _tipo;
        private cEstadia _item;
        private cEstadia _resultado;
        private ComboBox cb_lugares;
        private DateTimePicker dtp_desde;
        private DateTimePicker dtp_hasta;
        private TextBox txt_detalle;
        private NumericUpDown nud_importe;
        private Button btn_guardar;
        private Button btn_cancelar;

        /// <summary>
        /// The item's Detalle fills the unit text box; dates and amount are then overwritten.
        /// </summary>
        public frm_incluirAdicional(cEstadia item, cReserva reserva) : this(item.Lugar.oTipoLugar(), reserva, item.Detalle)
        {
            _item = item;
            Text = "Modificar " + _tipo.Descripcion;
            dtp_desde.Value = item.Desde;
            dtp_hasta.Value = item.Hasta;
            nud_importe.Value = item.Importe;
        }

        /// <summary>lugar: la unidad a la que acompaña ("" si ninguna).</summary>
        public frm_incluirAdicional(cTipoLugar tipo, cReserva reserva, string lugar)
        {
            InitializeComponent();
            _tipo = tipo;
            _reserva = reserva;
            Text = "Nuevo " + tipo.Descripcion;
            txt_detalle.Text = lugar;
            // A reservation start at the picker's minimum counts as unset and today is used; the
            // end falls back to the next day when the reservation's end is not later.
            dtp_desde.Value = reserva.Desde > DateTimePicker.MinimumDateTime ? reserva.Desde : DateTime.Today;
            dtp_hasta.Value = reserva.Hasta > dtp_desde.Value ? reserva.Hasta : dtp_desde.Value.AddDays(1);
        }

        public cEstadia oItemAdicional
        {
            get { return _resultado; }
        }

        private void frm_incluirAdicional_Shown(object sender, EventArgs e)
        {
            // The list is loaded once here and the handlers attached only afterwards, so the
            // constructors' date assignments trigger no queries.
            dtp_ValueChanged(sender, e);
            dtp_desde.ValueChanged += dtp_ValueChanged;
            dtp_hasta.ValueChanged += dtp_ValueChanged;
        }

        // Lugares libres del tipo en esas fechas, sin los que ya usa la reserva.
        private void dtp_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                DateTime d = dtp_desde.Value.Date, h = dtp_hasta.Value.Date;
                // Keeps the current choice, or the item's own place on the first load, to reselect
                // it if it is still free.
                cLugar elegido = (cLugar)cb_lugares.SelectedItem ?? (_item == null ? null : _item.Lugar);
                ctrlLugares ctrl = new ctrlLugares();
                List<cLugar> libres = _item != null && _item.ID() > 0 ? ctrl.Disponibles(d, h, (cOcupacion)_item) : ctrl.Disponibles(d, h, _tipo);
                // Drops places of other types and places another stay of the reservation holds on
                // overlapping nights. End dates are exclusive: a stay from the 10th to the 12th
                // does not block the 12th to the 14th.
                libres = libres.FindAll(l => l.oTipoLugar().ID() == _tipo.ID() && !_reserva.Estadias().Exists(x => x != _item && x.Lugar == l && x.Desde < h && d < x.Hasta));
                cb_lugares.DataSource = libres;
                if (libres.Contains(elegido)) cb_lugares.SelectedItem = elegido;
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
                if (lugar == null) throw new Exception("No hay " + _tipo.Descripcion + " libre elegido para esas fechas.");
                // Equal dates are rejected too, so at least one night is required.
                if (dtp_desde.Value.Date >= dtp_hasta.Value.Date) throw new Exception("La fecha de salida debe ser posterior a la de entrada.");
                cEstadia nuevo = new cEstadia(lugar, dtp_desde.Value.Date, dtp_hasta.Value.Date, txt_detalle.Text, nud_importe.Value);
                // Sin cambios vuelve el mismo adicional.
                bool igual = _item != null && lugar == _item.Lugar && nuevo.Desde == _item.Desde && nuevo.Hasta == _item.Hasta && nuevo.Detalle == _item.Detalle && nuevo.Importe == _item.Importe;
                // On no change the same instance comes back, so an untouched item can be
                // recognized by reference.
                _resultado = igual ? _item : nuevo;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void Campo(Control c, string texto, int y)
        {
            Controls.Add(new Label { Text = texto, Location = new Point(15, y + 3), Size = new Size(150, 28) });
            c.Location = new Point(170, y);
            c.Size = new Size(280, 31);
            c.Font = new Font("Segoe UI Light", 13F);
            Controls.Add(c);
        }

        /// <summary>
        /// Rows are 40 px apart; Importe accepts 0 to 100,000,000 with two decimals.
        /// </summary>
        private void InitializeComponent()
        {
            cb_lugares = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            dtp_desde = new DateTimePicker { Format = DateTimePickerFormat.Short };
            dtp_hasta = new DateTimePicker { Format = DateTimePickerFormat.Short };
            txt_detalle = new TextBox { MaxLength = 100 };
            nud_importe = new NumericUpDown { DecimalPlaces = 2, Maximum = 100000000, ThousandsSeparator = true };
            btn_guardar = new Button();
            btn_cancelar = new Button();
            SuspendLayout();
            Campo(dtp_desde, "Desde :", 15);
            Campo(dtp_hasta, "Hasta :", 55);
            Campo(cb_lugares, "Lugar :", 95);
            Campo(txt_detalle, "Unidad :", 135);
            Campo(nud_importe, "Importe :", 175);
            // btn_guardar
            btn_guardar.Text = "Guardar";
            btn_guardar.Location = new Point(180, 225);
            btn_guardar.Size = new Size(130, 34);
            btn_guardar.FlatStyle = FlatStyle.Flat;
            btn_guardar.BackColor = Color.FromArgb(166, 70, 134);
            btn_guardar.Click += btn_guardar_Click;
            // btn_cancelar
            btn_cancelar.Text = "Cancelar";
            btn_cancelar.Location = new Point(320, 225);
            btn_cancelar.Size = new Size(130, 34);
            btn_cancelar.FlatStyle = FlatStyle.Flat;
            btn_cancelar.BackColor = Color.FromArgb(166, 70, 134);
            btn_cancelar.DialogResult = DialogResult.Cancel;
            // frm_incluirAdicional
            ClientSize = new Size(470, 275);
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
            Shown += frm_incluirAdicional_Shown;
            ResumeLayout(false);
        }
    }
}
