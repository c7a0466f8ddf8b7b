using System;
using System.Windows.Forms;
using CLASES;

namespace BookerPlus
{
    // ABM de unidades externas de un tipo.
    public class frm_abmUnidadesExternas : Form
    {
        public frm_abmUnidadesExternas(cTipoLugar tipo)
        {
            throw new NotImplementedException();
        }
    }
}
