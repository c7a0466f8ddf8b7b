/*
 * Modal password prompt for one user: Logueado becomes true, and DialogResult OK closes the
 * dialog, only when the typed text equals the user's Password(). Cancel closes it with
 * DialogResult.Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CLASES;

namespace BookerPlus
{
    // Pide la contraseña (4 numeros) del usuario elegido.
    public class frm_clave : Form
    {
        private Label lbl_usuario;
        private TextBox txt_clave;
        private Button btn_aceptar;
        private Button btn_cancelar;
        private cUsuario _usuario;
        private bool _logueado;

        // Verdadero si la contraseña coincidio.
        public bool Logueado
        {
            get { return _logueado; }
        }

        public frm_clave(cUsuario usuario)
        {
            InitializeComponent();
            _usuario = usuario;
            lbl_usuario.Text = "Contraseña de " + usuario.Nombre + " :";
        }

        private void btn_aceptar_Click(object sender, EventArgs e)
        {
            // On a mismatch the field is cleared and refocused, and the dialog stays open for
            // another try.
            if (txt_clave.Text == _usuario.Password())
            {
                _logueado = true;
                DialogResult = DialogResult.OK;
            }
            else
            {
                new frm_confirmacion("Mensaje de aviso", "Contraseña incorrecta.", true).ShowDialog();
                txt_clave.Clear();
                txt_clave.Focus();
            }
        }

        // Solo se aceptan numeros.
        private void txt_clave_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace still pass; with MaxLength 4, at most four
            // digits can be typed.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) e.Handled = true;
        }

        /// <summary>
        /// AcceptButton makes Enter run the same check as the Aceptar button.
        /// </summary>
        private void InitializeComponent()
        {
            lbl_usuario = new Label();
            txt_clave = new TextBox();
            btn_aceptar = new Button();
            btn_cancelar = new Button();
            SuspendLayout();
            // lbl_usuario
            lbl_usuario.Location = new Point(15, 15);
            lbl_usuario.Size = new Size(300, 30);
            // txt_clave
            txt_clave.ForeColor = Color.Black;
            txt_clave.Font = new Font("Segoe UI Light", 13F);
            txt_clave.Location = new Point(15, 50);
            txt_clave.Size = new Size(300, 31);
            txt_clave.MaxLength = 4;
            txt_clave.PasswordChar = '*';
            txt_clave.TextAlign = HorizontalAlignment.Right;
            txt_clave.KeyPress += txt_clave_KeyPress;
            // btn_aceptar
            btn_aceptar.Text = "Aceptar";
            btn_aceptar.Location = new Point(35, 100);
            btn_aceptar.Size = new Size(130, 34);
            btn_aceptar.FlatStyle = FlatStyle.Flat;
            btn_aceptar.BackColor = Color.FromArgb(166, 70, 134);
            btn_aceptar.Click += btn_aceptar_Click;
            // btn_cancelar
            btn_cancelar.Text = "Cancelar";
            btn_cancelar.Location = new Point(175, 100);
            btn_cancelar.Size = new Size(130, 34);
            btn_cancelar.FlatStyle = FlatStyle.Flat;
            btn_cancelar.BackColor = Color.FromArgb(166, 70, 134);
            btn_cancelar.DialogResult = DialogResult.Cancel;
            // frm_clave
            ClientSize = new Size(330, 150);
            BackColor = Color.FromArgb(64, 64, 64);
            ForeColor = Color.WhiteSmoke;
            Font = new Font("Segoe UI", 12F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Login";
            AcceptButton = btn_aceptar;
            CancelButton = btn_cancelar;
            Controls.Add(lbl_usuario);
            Controls.Add(txt_clave);
            Controls.Add(btn_aceptar);
            Controls.Add(btn_cancelar);
            ResumeLayout(false);
        }
    }
}
