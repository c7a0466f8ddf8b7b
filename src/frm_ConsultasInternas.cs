using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // Consulta libre (aleatoria).
    public class frm_ConsultasInternas : Form
    {
        public frm_ConsultasInternas()
        {
            throw new NotImplementedException();
        }
    }
}
