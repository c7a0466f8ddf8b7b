using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // Datos de la inmobiliaria.
    public class frm_configInmobiliaria : Form
    {
        public frm_configInmobiliaria()
        {
            throw new NotImplementedException();
        }
    }
}
