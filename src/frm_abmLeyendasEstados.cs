using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // ABM de leyendas asociadas a estados.
    public class frm_abmLeyendasEstados : Form
    {
        private static frm_abmLeyendasEstados frm;

        public frm_abmLeyendasEstados()
        {
            throw new NotImplementedException();
        }

        // Una sola instancia; se crea otra solo si la anterior se cerró.
        public static frm_abmLeyendasEstados AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
                frm = new frm_abmLeyendasEstados();
            frm.Focus();
            return frm;
        }
    }
}
