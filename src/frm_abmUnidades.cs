using System;
using System.Windows.Forms;
using CLASES;

namespace BookerPlus
{
    // ABM de unidades del hotel de un tipo.
    public class frm_abmUnidades : Form
    {
        public frm_abmUnidades(cTipoLugar tipo)
        {
            throw new NotImplementedException();
        }
    }
}
