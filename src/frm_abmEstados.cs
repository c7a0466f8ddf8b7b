using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // ABM de estados de reserva (cEstado).
    public class frm_abmEstados : Form
    {
        private static frm_abmEstados frm;

        public frm_abmEstados()
        {
            throw new NotImplementedException();
        }

        // Una sola instancia; se crea otra solo si la anterior se cerró.
        public static frm_abmEstados AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
                frm = new frm_abmEstados();
            frm.Focus();
            return frm;
        }
    }
}
