using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // Formulario de prueba.
    public class frmpruea : Form
    {
        public frmpruea()
        {
            throw new NotImplementedException();
        }
    }
}
