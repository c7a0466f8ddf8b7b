using System;
using System.Windows.Forms;
using CLASES;

namespace BookerPlus
{
    // Ver, modificar o elegir un cliente (pendiente).
    public class frm_modCliente : Form
    {
        public frm_modCliente(cCliente cliente, bool modificable) { throw new NotImplementedException(); }
        public frm_modCliente() { throw new NotImplementedException(); }
        public cCliente Nuevocliente { get { throw new NotImplementedException(); } }
    }
}
