using System;
using System.Windows.Forms;
using CLASES;

namespace BookerPlus
{
    // Alta o modificacion de una estadia en una unidad (pendiente).
    public class frm_incluirEstadiaCompleja : Form
    {
        public frm_incluirEstadiaCompleja(cEstadiaCompleja estadia, cReserva reserva) { throw new NotImplementedException(); }
        public frm_incluirEstadiaCompleja(cReserva reserva) { throw new NotImplementedException(); }
        public bool Guardar { get { throw new NotImplementedException(); } }
        public cEstadiaCompleja oEstadia { get { throw new NotImplementedException(); } }
    }
}
