using System;
using System.Windows.Forms;
using CLASES;

namespace BookerPlus
{
    // Nueva venta cargada a una estadia (pendiente).
    public class frm_venta : Form
    {
        public static void AbrirFormulario(cEstadia estadia) { throw new NotImplementedException(); }
    }
}
