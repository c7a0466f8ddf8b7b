using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // ABM de juegos de colores de la interfaz.
    public class frm_abmInterfaces : Form
    {
        private static frm_abmInterfaces frm;

        public frm_abmInterfaces()
        {
            throw new NotImplementedException();
        }

        // Una sola instancia; se crea otra solo si la anterior se cerró.
        public static frm_abmInterfaces AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
                frm = new frm_abmInterfaces();
            frm.Focus();
            return frm;
        }
    }
}
