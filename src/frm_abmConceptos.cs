using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // ABM de conceptos y subconceptos (cConcepto, cSubconcepto).
    public class frm_abmConceptos : Form
    {
        private static frm_abmConceptos frm;

        public frm_abmConceptos()
        {
            throw new NotImplementedException();
        }

        // Una sola instancia; se crea otra solo si la anterior se cerró.
        public static frm_abmConceptos AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
                frm = new frm_abmConceptos();
            frm.Focus();
            return frm;
        }
    }
}
