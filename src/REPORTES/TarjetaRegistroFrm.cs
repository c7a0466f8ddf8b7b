using System;
using System.Windows.Forms;
using CLASES;

namespace REPORTES
{
    /// <summary>
    /// Tarjeta de registro del pasajero de una estadía.
    /// </summary>
    public class TarjetaRegistroFrm : Form
    {
        public TarjetaRegistroFrm(cEstadia estadia)
        {
            throw new NotImplementedException();
        }
    }
}
