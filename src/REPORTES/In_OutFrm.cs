using System;
using System.Windows.Forms;
using CLASES;

namespace REPORTES
{
    /// <summary>
    /// Planilla de ingresos y egresos (check-in / check-out) del día.
    /// </summary>
    public class In_OutFrm : Form
    {
        public In_OutFrm(DateTime fecha)
        {
            throw new NotImplementedException();
        }
    }
}
