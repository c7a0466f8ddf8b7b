using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // ABM de consumos del bar.
    public class frm_abmConsumos : Form
    {
        public frm_abmConsumos()
        {
            throw new NotImplementedException();
        }
    }
}
