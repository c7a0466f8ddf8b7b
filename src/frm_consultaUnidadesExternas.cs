using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // Consulta de unidades externas.
    public class frm_consultaUnidadesExternas : Form
    {
        public frm_consultaUnidadesExternas()
        {
            throw new NotImplementedException();
        }
    }
}
