using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // ABM de tipos de reparación.
    public class frm_abmTiposReparaciones : Form
    {
        public frm_abmTiposReparaciones()
        {
            throw new NotImplementedException();
        }
    }
}
