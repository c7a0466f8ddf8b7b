using System;
using System.Windows.Forms;
using CLASES;

namespace BookerPlus
{
    // Ventana de una caja (pendiente).
    public class frm_caja : Form
    {
        public static void AbrirFormulario(cCaja caja) { throw new NotImplementedException(); }
    }
}
