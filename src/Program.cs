using System;
using System.Windows.Forms;

namespace BookerPlus
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada: abre la ventana principal.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Frm_index());
        }
    }
}
