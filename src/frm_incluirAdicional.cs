using System;
using System.Windows.Forms;
using CLASES;

namespace BookerPlus
{
    // Alta o modificacion de un adicional (pendiente).
    public class frm_incluirAdicional : Form
    {
        public frm_incluirAdicional(cEstadia item, cReserva reserva) { throw new NotImplementedException(); }
        public frm_incluirAdicional(cTipoLugar tipo, cReserva reserva, string lugar) { throw new NotImplementedException(); }
        public cEstadia oItemAdicional { get { throw new NotImplementedException(); } }
    }
}
