using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // Muestra y reemplaza una imagen (pendiente).
    public class frm_imgShowAndDowload : Form
    {
        public frm_imgShowAndDowload(string titulo, byte[] imagen, string nombre, Action<byte[]> alGuardar) { throw new NotImplementedException(); }
    }
}
