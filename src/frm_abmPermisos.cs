using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // ABM de perfiles de permisos (cPermiso).
    public class frm_abmPermisos : Form
    {
        private static frm_abmPermisos frm;

        public frm_abmPermisos()
        {
            throw new NotImplementedException();
        }

        // Una sola instancia; se crea otra solo si la anterior se cerró.
        public static frm_abmPermisos AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
                frm = new frm_abmPermisos();
            frm.Focus();
            return frm;
        }
    }
}
