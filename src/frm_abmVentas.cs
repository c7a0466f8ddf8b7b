using System;
using System.Windows.Forms;
using CLASES;

namespace BookerPlus
{
    // Ventas de una reserva (pendiente).
    public class frm_abmVentas : Form
    {
        public frm_abmVentas(cReserva reserva) { throw new NotImplementedException(); }
    }
}
