using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // Estadistica de ocupacion (pendiente).
    public class frm_estadisticaOcupacion : Form
    {
        public frm_estadisticaOcupacion() { throw new NotImplementedException(); }
    }
}
