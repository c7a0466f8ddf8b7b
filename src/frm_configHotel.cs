using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // Datos del hotel.
    public class frm_configHotel : Form
    {
        public frm_configHotel()
        {
            throw new NotImplementedException();
        }
    }
}
