using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // ABM de tipos de cuentas (pendiente).
    public class frm_abmTiposCuentas : Form
    {
        public frm_abmTiposCuentas() { throw new NotImplementedException(); }
    }
}
