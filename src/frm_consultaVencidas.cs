using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // Reservas en estado vencido.
    public class frm_consultaVencidas : Form
    {
        public frm_consultaVencidas()
        {
            throw new NotImplementedException();
        }
    }
}
