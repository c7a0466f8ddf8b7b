using System;
using System.Drawing;
using System.Windows.Forms;
using CLASES;

namespace CONTROLES
{
    /// <summary>
    /// Cabecera de una fila de la grilla (un lugar). Contiene el label con el menú de la unidad.
    /// </summary>
    public class PanelLugar : Panel
    {
        private cLugar _lugar;
        private Label _label = new Label();

        public cLugar oLugar
        {
            get { return _lugar; }
        }

        public PanelLugar(cLugar lugar, ContextMenuStrip menuUnidad, ToolTip toolTip)
        {
            _lugar = lugar;
            // El fondo del panel queda como franja a la izquierda con el color de la condición.
            Padding = new Padding(8, 0, 0, 0);
            BackColor = Color.Gray;
            _label.Dock = DockStyle.Fill;
            _label.BorderStyle = BorderStyle.FixedSingle;
            _label.TextAlign = ContentAlignment.MiddleLeft;
            _label.BackColor = Color.FromArgb(64, 64, 64);
            _label.ForeColor = Color.WhiteSmoke;
            // Sólo las unidades tienen condición y armado que cambiar.
            if (lugar is cUnidad) _label.ContextMenuStrip = menuUnidad;
            Controls.Add(_label);
            ActualizarCondicion(toolTip);
        }

        // Vuelve a mostrar la condición y el armado de la unidad (ya cambiados en memoria).
        public void ActualizarCondicion(ToolTip toolTip)
        {
            _label.Text = " " + _lugar.Nombre;
            cCondicion cond = _lugar is cUnidad ? ((cUnidad)_lugar).Condicion : null;
            string ayuda = _lugar.Nombre + "\nTipo: " + _lugar.oTipoLugar();
            if (cond != null)
            {
                if (cond.TipoReserva != null) _label.Text += " (" + cond.TipoReserva.Nombre + ")";
                if (cond.TipoCondicion != null) BackColor = cond.TipoCondicion.oColor().COLOR;
                ayuda += "\nCondición: " + cond.TipoCondicion + "\nArmado: " + cond.TipoReserva;
            }
            toolTip.SetToolTip(_label, ayuda);
        }
    }
}
