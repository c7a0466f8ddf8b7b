using System;
using System.Windows.Forms;
using CLASES;

namespace BookerPlus
{
    // Causa (mantenimiento o bloqueo) sobre un lugar (pendiente).
    public class frm_causa : Form
    {
        public frm_causa() { throw new NotImplementedException(); }
        public frm_causa(cCausa causa) { throw new NotImplementedException(); }
    }
}
