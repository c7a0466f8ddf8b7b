using System;
using System.Windows.Forms;
using CLASES;

namespace REPORTES
{
    /// <summary>
    /// Planilla de novedades del día.
    /// </summary>
    public class NovedadesFrm : Form
    {
        public NovedadesFrm(DateTime fecha)
        {
            throw new NotImplementedException();
        }
    }
}
