using System;
using System.Windows.Forms;
using CLASES;

namespace BookerPlus
{
    // ABM de los lugares de un tipo que no es unidad.
    public class frm_abmAdicionales : Form
    {
        public frm_abmAdicionales(cTipoLugar tipo)
        {
            throw new NotImplementedException();
        }
    }
}
