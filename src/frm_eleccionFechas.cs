/*
 * Modal date prompt: the caller shows it, checks Eligio, which holds once Aceptar or Enter closed
 * it with OK, and then reads Fecha.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BookerPlus
{
    // Eleccion de una fecha.
    public class frm_eleccionFechas : Form
    {
        private Label lbl_titulo;
        private DateTimePicker dtp_fecha;
        private Button btn_aceptar;
        private Button btn_cancelar;

        public DateTime Fecha
        {
            // Date drops the time, so a picker holding 14:30 on some day still yields midnight of
            // that day.
            get { return dtp_fecha.Value.Date; }
        }

        // Verdadero si el usuario confirmo la fecha.
        public bool Eligio
        {
            get { return DialogResult == DialogResult.OK; }
        }

        public frm_eleccionFechas(string titulo) : this(titulo, DateTime.Today)
        {
        }

        public frm_eleccionFechas(string titulo, DateTime fechaInicial)
        {
            InitializeComponent();
            Text = titulo;
            lbl_titulo.Text = titulo;
            dtp_fecha.Value = fechaInicial.Date;
        }

        private void InitializeComponent()
        {
            lbl_titulo = new Label();
            dtp_fecha = new DateTimePicker();
            btn_aceptar = new Button();
            btn_cancelar = new Button();
            SuspendLayout();
            // lbl_titulo
            lbl_titulo.Location = new Point(15, 15);
            lbl_titulo.Size = new Size(300, 30);
            // dtp_fecha
            dtp_fecha.Format = DateTimePickerFormat.Short;
            dtp_fecha.ForeColor = Color.Black;
            dtp_fecha.Font = new Font("Segoe UI Light", 13F);
            dtp_fecha.Location = new Point(15, 50);
            dtp_fecha.Size = new Size(300, 31);
            // btn_aceptar
            btn_aceptar.Text = "Aceptar";
            btn_aceptar.Location = new Point(35, 100);
            btn_aceptar.Size = new Size(130, 34);
            btn_aceptar.FlatStyle = FlatStyle.Flat;
            btn_aceptar.BackColor = Color.FromArgb(166, 70, 134);
            btn_aceptar.DialogResult = DialogResult.OK;
            // btn_cancelar
            btn_cancelar.Text = "Cancelar";
            btn_cancelar.Location = new Point(175, 100);
            btn_cancelar.Size = new Size(130, 34);
            btn_cancelar.FlatStyle = FlatStyle.Flat;
            btn_cancelar.BackColor = Color.FromArgb(166, 70, 134);
            btn_cancelar.DialogResult = DialogResult.Cancel;
            // frm_eleccionFechas
            ClientSize = new Size(330, 150);
            BackColor = Color.FromArgb(64, 64, 64);
            ForeColor = Color.WhiteSmoke;
            Font = new Font("Segoe UI", 12F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            AcceptButton = btn_aceptar;
            CancelButton = btn_cancelar;
            Controls.Add(lbl_titulo);
            Controls.Add(dtp_fecha);
            Controls.Add(btn_aceptar);
            Controls.Add(btn_cancelar);
            ResumeLayout(false);
        }
    }
}
