/*
 * Modal prompt for a single line of text, with a caller-given title and label. Texto gives the
 * trimmed input only when Aceptar or Enter closed the dialog; for example "  Ana " gives "Ana".
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BookerPlus
{
    // Pide un texto de una linea.
    public class frm_texto : Form
    {
        private Label lbl_etiqueta;
        private TextBox txt_texto;
        private Button btn_aceptar;
        private Button btn_cancelar;

        // Vacio (nunca null) si el usuario cancela.
        public string Texto
        {
            get { return DialogResult == DialogResult.OK ? txt_texto.Text.Trim() : ""; }
        }

        public frm_texto(string titulo, string etiqueta)
        {
            InitializeComponent();
            Text = titulo;
            lbl_etiqueta.Text = etiqueta;
        }

        private void InitializeComponent()
        {
            lbl_etiqueta = new Label();
            txt_texto = new TextBox();
            btn_aceptar = new Button();
            btn_cancelar = new Button();
            SuspendLayout();
            // lbl_etiqueta
            lbl_etiqueta.Location = new Point(15, 15);
            lbl_etiqueta.Size = new Size(370, 30);
            // txt_texto
            txt_texto.ForeColor = Color.Black;
            txt_texto.Font = new Font("Segoe UI Light", 13F);
            txt_texto.Location = new Point(15, 50);
            txt_texto.Size = new Size(370, 31);
            // btn_aceptar
            btn_aceptar.Text = "Aceptar";
            btn_aceptar.Location = new Point(115, 100);
            btn_aceptar.Size = new Size(130, 34);
            btn_aceptar.FlatStyle = FlatStyle.Flat;
            btn_aceptar.BackColor = Color.FromArgb(166, 70, 134);
            btn_aceptar.DialogResult = DialogResult.OK;
            // btn_cancelar
            btn_cancelar.Text = "Cancelar";
            btn_cancelar.Location = new Point(255, 100);
            btn_cancelar.Size = new Size(130, 34);
            btn_cancelar.FlatStyle = FlatStyle.Flat;
            btn_cancelar.BackColor = Color.FromArgb(166, 70, 134);
            btn_cancelar.DialogResult = DialogResult.Cancel;
            // frm_texto
            ClientSize = new Size(400, 150);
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
            Controls.Add(lbl_etiqueta);
            Controls.Add(txt_texto);
            Controls.Add(btn_aceptar);
            Controls.Add(btn_cancelar);
            ResumeLayout(false);
        }
    }
}
