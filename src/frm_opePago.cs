using System;
using System.Windows.Forms;
using CLASES;

namespace BookerPlus
{
    // Carga de un pago (pendiente).
    public class frm_opePago : Form
    {
        public frm_opePago(cEstadia estadia) { throw new NotImplementedException(); }
        public bool Guardar { get { throw new NotImplementedException(); } }
        public cPago OperacionNueva { get { throw new NotImplementedException(); } }
    }
}
