using System;
using System.Windows.Forms;
using CLASES;

namespace REPORTES
{
    /// <summary>
    /// Avisos de retiro del día para un tipo de lugar.
    /// </summary>
    public class AvisosDeRetiroFrm : Form
    {
        public AvisosDeRetiroFrm(DateTime fecha, cTipoLugar tipo)
        {
            throw new NotImplementedException();
        }
    }
}
