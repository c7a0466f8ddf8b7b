using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // Procesos y datos del sistema.
    public class frm_configSistem : Form
    {
        public frm_configSistem()
        {
            throw new NotImplementedException();
        }
    }
}
