using System.Windows.Forms;

namespace BookerPlus
{
    // Formulario de prueba: vacio, solo lo abre button1_Click, que no esta conectado a nada.
    public class frmpruea : Form
    {
        public frmpruea()
        {
            Text = "Prueba";
        }
    }
}
