using System.Drawing;

namespace CLASES
{
    /// <summary>
    /// Color guardado de estados, tipos de condición e interfaces.
    /// </summary>
    public class cColor
    {
        private Color _color;

        public Color COLOR
        {
            get { return _color; }
        }

        public cColor(Color color)
        {
            _color = color;
        }
    }
}
