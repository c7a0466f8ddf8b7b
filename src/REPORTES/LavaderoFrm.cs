using System;
using System.Windows.Forms;
using CLASES;

namespace REPORTES
{
    /// <summary>
    /// Planilla de lavadero del día para un tipo de lugar.
    /// </summary>
    public class LavaderoFrm : Form
    {
        public LavaderoFrm(DateTime fecha, cTipoLugar tipo)
        {
            throw new NotImplementedException();
        }
    }
}
