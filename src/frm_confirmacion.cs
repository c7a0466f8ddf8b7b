/*
 * Shows a fixed-size dark dialog with a read-only, wrapping message and returns the user's choice
 * through DialogResult. The constructor runs after InitializeComponent, so it can retitle the form
 * and, for a plain notice, turn the Yes button into a single OK button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BookerPlus
{
    // Aviso (solo Aceptar) o pregunta Si/No.
    public class frm_confirmacion : Form
    {
        private TextBox txt_mensaje;
        private Panel p_abajo;
        private Button btn_si;
        private Button btn_no;

        // Verdadero solo si el usuario eligio "Si"; cerrar de otro modo da falso.
        public bool RespuestaSi
        {
            get { return DialogResult == DialogResult.Yes; }
        }

        public frm_confirmacion(string titulo, string mensaje, bool soloAviso)
        {
            InitializeComponent();
            Text = titulo;
            // Both "\r\n" and a lone "\n" become Environment.NewLine, so the multiline TextBox
            // breaks lines. A null message shows as empty text.
            txt_mensaje.Text = (mensaje ?? "").Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            if (soloAviso)
            {
                btn_si.Text = "Aceptar";
                btn_si.DialogResult = DialogResult.OK;
                btn_no.Visible = false;
                // The No button is hidden, and it was the cancel button, so Escape now closes the
                // notice with OK.
                CancelButton = btn_si;
            }
        }

        private void InitializeComponent()
        {
            txt_mensaje = new TextBox();
            p_abajo = new Panel();
            btn_si = new Button();
            btn_no = new Button();
            SuspendLayout();
            // txt_mensaje: el texto puede ser largo, se ajusta y desplaza.
            txt_mensaje.Multiline = true;
            txt_mensaje.ReadOnly = true;
            txt_mensaje.WordWrap = true;
            txt_mensaje.ScrollBars = ScrollBars.Vertical;
            txt_mensaje.BorderStyle = BorderStyle.None;
            txt_mensaje.BackColor = Color.FromArgb(64, 64, 64);
            txt_mensaje.ForeColor = Color.WhiteSmoke;
            txt_mensaje.Dock = DockStyle.Fill;
            txt_mensaje.TabStop = false;
            // p_abajo
            p_abajo.Dock = DockStyle.Bottom;
            p_abajo.Height = 50;
            p_abajo.Padding = new Padding(10);
            p_abajo.Controls.Add(btn_si);
            p_abajo.Controls.Add(btn_no);
            // btn_si
            btn_si.Text = "Si";
            btn_si.Size = new Size(110, 32);
            btn_si.Location = new Point(210, 9);
            btn_si.DialogResult = DialogResult.Yes;
            btn_si.FlatStyle = FlatStyle.Flat;
            btn_si.BackColor = Color.FromArgb(166, 70, 134);
            // btn_no
            btn_no.Text = "No";
            btn_no.Size = new Size(110, 32);
            btn_no.Location = new Point(330, 9);
            btn_no.DialogResult = DialogResult.No;
            btn_no.FlatStyle = FlatStyle.Flat;
            btn_no.BackColor = Color.FromArgb(166, 70, 134);
            // frm_confirmacion
            ClientSize = new Size(460, 220);
            Padding = new Padding(15);
            BackColor = Color.FromArgb(64, 64, 64);
            ForeColor = Color.WhiteSmoke;
            Font = new Font("Segoe UI", 12F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            AcceptButton = btn_si;
            CancelButton = btn_no;
            Controls.Add(txt_mensaje);
            Controls.Add(p_abajo);
            ResumeLayout(false);
        }
    }
}
