using System;
using System.Windows.Forms;
using CLASES;

namespace REPORTES
{
    /// <summary>
    /// Comprobante de un pago de la reserva.
    /// </summary>
    public class PagoFrm : Form
    {
        public PagoFrm(cPago pago, cReserva reserva)
        {
            throw new NotImplementedException();
        }
    }
}
