using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // Tablero de notas (mantenimiento o novedades) (pendiente).
    public class frm_notas : Form
    {
        public frm_notas(bool mantenimiento) { throw new NotImplementedException(); }
    }
}
