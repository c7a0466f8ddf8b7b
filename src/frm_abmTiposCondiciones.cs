using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // ABM de tipos de condición (cTipoCondicion).
    public class frm_abmTiposCondiciones : Form
    {
        public frm_abmTiposCondiciones()
        {
            throw new NotImplementedException();
        }
    }
}
