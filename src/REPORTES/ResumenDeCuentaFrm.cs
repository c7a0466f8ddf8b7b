using System;
using System.Windows.Forms;
using CLASES;

namespace REPORTES
{
    /// <summary>
    /// Estado de cuenta de la reserva.
    /// </summary>
    public class ResumenDeCuentaFrm : Form
    {
        public ResumenDeCuentaFrm(cReserva reserva, string titulo)
        {
            throw new NotImplementedException();
        }
    }
}
