using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // ABM de localidades (pendiente).
    public class frm_abmLocalidades : Form
    {
        public frm_abmLocalidades(bool b) { throw new NotImplementedException(); }
    }
}
