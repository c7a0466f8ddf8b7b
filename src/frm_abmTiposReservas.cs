using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // ABM de tipos de reserva (cTipoReserva).
    public class frm_abmTiposReservas : Form
    {
        private static frm_abmTiposReservas frm;

        public frm_abmTiposReservas()
        {
            throw new NotImplementedException();
        }

        // Una sola instancia; se crea otra solo si la anterior se cerró.
        public static frm_abmTiposReservas AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
                frm = new frm_abmTiposReservas();
            frm.Focus();
            return frm;
        }
    }
}
