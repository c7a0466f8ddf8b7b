using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // ABM de asientos contables.
    public class frm_abmAsientos : Form
    {
        private static frm_abmAsientos frm;

        public frm_abmAsientos()
        {
            throw new NotImplementedException();
        }

        // Una sola instancia; se crea otra solo si la anterior se cerró.
        public static frm_abmAsientos AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
                frm = new frm_abmAsientos();
            frm.Focus();
            return frm;
        }
    }
}
