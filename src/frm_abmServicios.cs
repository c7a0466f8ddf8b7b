using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // ABM de servicios.
    public class frm_abmServicios : Form
    {
        private static frm_abmServicios frm;

        public frm_abmServicios()
        {
            throw new NotImplementedException();
        }

        // Una sola instancia; se crea otra solo si la anterior se cerró.
        public static frm_abmServicios AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
                frm = new frm_abmServicios();
            frm.Focus();
            return frm;
        }
    }
}
