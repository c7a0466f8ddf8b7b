using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // ABM de contratos (cContrato).
    public class frm_abmContratos : Form
    {
        private static frm_abmContratos frm;

        public frm_abmContratos()
        {
            throw new NotImplementedException();
        }

        // Una sola instancia; se crea otra solo si la anterior se cerró.
        public static frm_abmContratos AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
                frm = new frm_abmContratos();
            frm.Focus();
            return frm;
        }
    }
}
