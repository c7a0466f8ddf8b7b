using System.Windows.Forms;

namespace CONTROLES
{
    /// <summary>
    /// Caja de texto que solo acepta dígitos (y teclas de control). Al dejarla vacía vuelve a
    /// TextDefault.
    /// </summary>
    public class TextBox_Int : TextBox
    {
        private string _textDefault = "0";

        public TextBox_Int()
        {
        }

        public string TextDefault
        {
            get { return _textDefault; }
            set { _textDefault = value ?? ""; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnLeave(System.EventArgs e)
        {
            if (this.Text.Trim() == "")
                this.Text = _textDefault;
            base.OnLeave(e);
        }
    }
}
