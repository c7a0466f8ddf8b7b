using System;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace CONTROLES
{
    /// <summary>
    /// Una ocupación dibujada en la grilla. Contiene el label del doble click.
    /// </summary>
    public class PanelOcupacion : Panel
    {
        private cOcupacion _ocupacion;
        private ctrlPanelContenedorOcupaciones _grilla;
        private ToolTip _toolTip;
        private Label _label = new Label();

        public cOcupacion Ocupacion
        {
            get { return _ocupacion; }
        }

        internal PanelOcupacion(ctrlPanelContenedorOcupaciones grilla, EventHandler dobleClick, ContextMenuStrip menu, ToolTip toolTip)
        {
            _grilla = grilla;
            _toolTip = toolTip;
            // El menú es del panel: el click derecho sobre el label llega al panel.
            ContextMenuStrip = menu;
            Padding = new Padding(2);
            _label.Dock = DockStyle.Fill;
            _label.AutoEllipsis = true;
            _label.TextAlign = ContentAlignment.MiddleLeft;
            _label.DoubleClick += dobleClick;
            Controls.Add(_label);
        }

        // La grilla le asigna la ocupación que muestra (null = panel libre, oculto).
        internal void Mostrar(cOcupacion ocupacion, bool verCanceladas)
        {
            _ocupacion = ocupacion;
            if (ocupacion == null) Visible = false;
            else Repintar(verCanceladas);
        }

        // Color del estado de la reserva (gris para una causa), texto, ayuda y lugar en la grilla.
        public void Repintar(bool verCanceladas)
        {
            cReserva reserva = _ocupacion is cEstadia ? ((cEstadia)_ocupacion).Reserva() : null;
            Color color = reserva == null || reserva.Estado == null ? Color.DimGray : reserva.Estado.Color;
            BackColor = color;
            _label.ForeColor = color.R + color.G + color.B > 380 ? Color.Black : Color.White;
            if (reserva == null)
                _label.Text = _ocupacion.ToString();
            else
                _label.Text = reserva.Nro + " " + (reserva.Cliente == null ? "" : reserva.Cliente.Nombre);
            string ayuda = new ctrlOcupaciones().TextoSuperposicion(_ocupacion);
            if (reserva != null) ayuda += "Observaciones: " + reserva.Observaciones;
            _toolTip.SetToolTip(_label, ayuda);
            _grilla.Ubicar(this, verCanceladas);
        }
    }
}
