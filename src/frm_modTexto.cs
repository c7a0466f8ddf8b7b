/*
 * A modal dialog for editing multiline text with a length limit; after ShowDialog the caller reads
 * Guardar and then Texto.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BookerPlus
{
    // Modifica un texto de varias lineas con un maximo de caracteres.
    public class frm_modTexto : Form
    {
        private Label lbl_etiqueta;
        private TextBox txt_texto;
        private Button btn_guardar;
        private Button btn_cancelar;

        // Verdadero si el usuario pulso Guardar.
        public bool Guardar
        {
            // Only Guardar sets OK. Cerrar, Escape and the close box all end with a result other
            // than OK.
            get { return DialogResult == DialogResult.OK; }
        }

        public string Texto
        {
            get { return txt_texto.Text; }
        }

        public frm_modTexto(string textoActual, string tituloVentana, string etiqueta, int maxCaracteres)
        {
            InitializeComponent();
            Text = tituloVentana;
            lbl_etiqueta.Text = etiqueta + " (max. " + maxCaracteres + " caracteres)";
            txt_texto.MaxLength = maxCaracteres;
            // A null text becomes empty. MaxLength limits typing but not this assignment.
            txt_texto.Text = textoActual ?? "";
        }

        private void InitializeComponent()
        {
            lbl_etiqueta = new Label();
            txt_texto = new TextBox();
            btn_guardar = new Button();
            btn_cancelar = new Button();
            SuspendLayout();
            // lbl_etiqueta
            lbl_etiqueta.Location = new Point(15, 15);
            lbl_etiqueta.Size = new Size(450, 30);
            // txt_texto: Enter agrega lineas, no acepta.
            txt_texto.Multiline = true;
            txt_texto.AcceptsReturn = true;
            txt_texto.ScrollBars = ScrollBars.Vertical;
            txt_texto.ForeColor = Color.Black;
            txt_texto.Font = new Font("Segoe UI Light", 13F);
            txt_texto.Location = new Point(15, 50);
            txt_texto.Size = new Size(450, 180);
            // btn_guardar
            btn_guardar.Text = "Guardar";
            btn_guardar.Location = new Point(195, 245);
            btn_guardar.Size = new Size(130, 34);
            btn_guardar.FlatStyle = FlatStyle.Flat;
            btn_guardar.BackColor = Color.FromArgb(166, 70, 134);
            btn_guardar.DialogResult = DialogResult.OK;
            // btn_cancelar
            btn_cancelar.Text = "Cancelar";
            btn_cancelar.Location = new Point(335, 245);
            btn_cancelar.Size = new Size(130, 34);
            btn_cancelar.FlatStyle = FlatStyle.Flat;
            btn_cancelar.BackColor = Color.FromArgb(166, 70, 134);
            btn_cancelar.DialogResult = DialogResult.Cancel;
            // frm_modTexto
            ClientSize = new Size(480, 295);
            BackColor = Color.FromArgb(64, 64, 64);
            ForeColor = Color.WhiteSmoke;
            Font = new Font("Segoe UI", 12F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            CancelButton = btn_cancelar;
            Controls.Add(lbl_etiqueta);
            Controls.Add(txt_texto);
            Controls.Add(btn_guardar);
            Controls.Add(btn_cancelar);
            ResumeLayout(false);
        }
    }
}
