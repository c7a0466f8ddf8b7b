using System;
using System.Windows.Forms;
using CLASES;

namespace CONTROLES
{
    /// <summary>
    /// Dibuja la cabecera de días y el mes de la grilla de ocupaciones.
    /// </summary>
    public class ctrlPanelesDias
    {
        private Panel _pDias;
        private Label _lblDia;
        private Label _lblMes;
        private cEstadoGrillaOcupaciones _estado;

        public ctrlPanelesDias(Panel pDias, Label lblDia, Label lblMes, cEstadoGrillaOcupaciones estado)
        {
            _pDias = pDias;
            _lblDia = lblDia;
            _lblMes = lblMes;
            _estado = estado;
        }

        public void DibujarDias()
        {
            throw new NotImplementedException();
        }

        public void CambiarDias()
        {
            throw new NotImplementedException();
        }
    }
}
