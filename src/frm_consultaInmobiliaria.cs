using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // Estado inmobiliario.
    public class frm_consultaInmobiliaria : Form
    {
        public frm_consultaInmobiliaria()
        {
            throw new NotImplementedException();
        }
    }
}
