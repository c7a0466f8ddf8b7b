using System;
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

        public cLugar oLugar
        {
            get { return _lugar; }
        }

        public void ActualizarCondicion(ToolTip toolTip)
        {
            throw new NotImplementedException();
        }
    }
}
