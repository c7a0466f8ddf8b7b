using System;
using System.Windows.Forms;
using CLASES;

namespace REPORTES
{
    /// <summary>
    /// Planilla de desayunos del día.
    /// </summary>
    public class DesayunoFrm : Form
    {
        public DesayunoFrm(DateTime fecha)
        {
            throw new NotImplementedException();
        }
    }
}
