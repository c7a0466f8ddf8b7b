using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // Consulta de clientes.
    public class frm_consultaClientes : Form
    {
        public frm_consultaClientes()
        {
            throw new NotImplementedException();
        }
    }
}
