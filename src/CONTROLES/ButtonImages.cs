using System.Drawing;
using System.Windows.Forms;

namespace CONTROLES
{
    /// <summary>
    /// Botón plano que cambia color e icono según el mouse: reposo, mouse encima, mouse apretado
    /// y deshabilitado. El icono es el BackgroundImage, dibujado sin escalar a la izquierda.
    /// </summary>
    public class ButtonImages : Button
    {
        private Color _backcolorOnNothing, _backcolorOnEnter, _backcolorMouseDown, _backcolorEnableFalse;
        private Image _imageOnNothing, _imageOnMouseEnter, _imageOnMouseDown, _imageEnableFalse;

        public ButtonImages()
        {
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
            this.BackgroundImageLayout = ImageLayout.None;
            this.UseVisualStyleBackColor = false;
        }

        // Alineación del texto del botón.
        public ContentAlignment Alineacion
        {
            get { return this.TextAlign; }
            set { this.TextAlign = value; }
        }

        public Color BackcolorOnNothing
        {
            get { return _backcolorOnNothing; }
            set { _backcolorOnNothing = value; this.Reposo(); }
        }

        public Color BackcolorOnEnter
        {
            get { return _backcolorOnEnter; }
            set { _backcolorOnEnter = value; }
        }

        public Color BackcolorMouseDown
        {
            get { return _backcolorMouseDown; }
            set { _backcolorMouseDown = value; }
        }

        public Color BackcolorEnableFalse
        {
            get { return _backcolorEnableFalse; }
            set { _backcolorEnableFalse = value; }
        }

        public Image ImageOnNothing
        {
            get { return _imageOnNothing; }
            set { _imageOnNothing = value; this.Reposo(); }
        }

        public Image ImageOnMouseEnter
        {
            get { return _imageOnMouseEnter; }
            set { _imageOnMouseEnter = value; }
        }

        public Image ImageOnMouseDown
        {
            get { return _imageOnMouseDown; }
            set { _imageOnMouseDown = value; }
        }

        // Puede ser null: deshabilitado, el botón queda sin icono.
        public Image ImageEnableFalse
        {
            get { return _imageEnableFalse; }
            set { _imageEnableFalse = value; }
        }

        /// <summary>
        /// Un color vacío o una imagen null dejan el valor actual, salvo en el estado
        /// deshabilitado, donde la imagen puede quedar vacía.
        /// </summary>
        private void Aplicar(Color color, Image imagen)
        {
            if (!color.IsEmpty) this.BackColor = color;
            if (imagen != null) this.BackgroundImage = imagen;
        }

        // Estado de reposo, o el de deshabilitado si corresponde.
        private void Reposo()
        {
            if (this.Enabled)
                this.Aplicar(_backcolorOnNothing, _imageOnNothing);
            else
            {
                this.Aplicar(_backcolorEnableFalse, null);
                this.BackgroundImage = _imageEnableFalse;
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Los diseñadores pueden haber puesto otra imagen de fondo (o null) después de
            // ImageOnNothing: al crearse se muestra el estado que corresponde.
            this.Reposo();
        }

        protected override void OnEnabledChanged(System.EventArgs e)
        {
            this.Reposo();
            base.OnEnabledChanged(e);
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            if (this.Enabled) this.Aplicar(_backcolorOnEnter, _imageOnMouseEnter);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            this.Reposo();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (this.Enabled) this.Aplicar(_backcolorMouseDown, _imageOnMouseDown);
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            this.Reposo();
            base.OnMouseUp(e);
        }
    }
}
