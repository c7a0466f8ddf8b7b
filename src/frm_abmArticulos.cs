using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // ABM de artículos del bar.
    public class frm_abmArticulos : Form
    {
        private static frm_abmArticulos frm;

        public frm_abmArticulos()
        {
            throw new NotImplementedException();
        }

        // Una sola instancia; se crea otra solo si la anterior se cerró.
        public static frm_abmArticulos AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
                frm = new frm_abmArticulos();
            frm.Focus();
            return frm;
        }
    }
}
