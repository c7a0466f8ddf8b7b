using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // ABM de paquetes (cPaquete).
    public class frm_abmPaquetes : Form
    {
        private static frm_abmPaquetes frm;

        public frm_abmPaquetes()
        {
            throw new NotImplementedException();
        }

        // Una sola instancia; se crea otra solo si la anterior se cerró.
        public static frm_abmPaquetes AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
                frm = new frm_abmPaquetes();
            frm.Focus();
            return frm;
        }
    }
}
