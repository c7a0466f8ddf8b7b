using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // ABM de formas de pago (cFormaDePago).
    public class frm_abmFormasDePago : Form
    {
        private static frm_abmFormasDePago frm;

        public frm_abmFormasDePago()
        {
            throw new NotImplementedException();
        }

        // Una sola instancia; se crea otra solo si la anterior se cerró.
        public static frm_abmFormasDePago AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
                frm = new frm_abmFormasDePago();
            frm.Focus();
            return frm;
        }
    }
}
