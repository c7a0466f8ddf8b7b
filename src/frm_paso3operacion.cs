using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // Paso de la seña del asistente de nueva reserva (pendiente).
    public class frm_paso3operacion : Form
    {
        public frm_paso3operacion(frm_paso1reserva paso1) { throw new NotImplementedException(); }
    }
}
