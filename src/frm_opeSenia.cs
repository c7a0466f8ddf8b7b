using System;
using System.Windows.Forms;
using CLASES;

namespace BookerPlus
{
    // Carga, modificacion o confirmacion de una seña (pendiente).
    public class frm_opeSenia : Form
    {
        public frm_opeSenia(cReserva reserva) { throw new NotImplementedException(); }
        public frm_opeSenia(cSenia senia, cReserva reserva, bool confirmar) { throw new NotImplementedException(); }
        public bool Guardar { get { throw new NotImplementedException(); } }
        public cSenia Senia { get { throw new NotImplementedException(); } }
    }
}
