using System;
using System.Windows.Forms;
using CLASES;

namespace CONTROLES
{
    /// <summary>
    /// Una ocupación dibujada en la grilla. Contiene el label del doble click.
    /// </summary>
    public class PanelOcupacion : Panel
    {
        private cOcupacion _ocupacion;

        public cOcupacion Ocupacion
        {
            get { return _ocupacion; }
        }

        public void Repintar(bool verCanceladas)
        {
            throw new NotImplementedException();
        }
    }
}
