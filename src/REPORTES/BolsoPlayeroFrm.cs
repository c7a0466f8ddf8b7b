using System;
using System.Windows.Forms;
using CLASES;

namespace REPORTES
{
    /// <summary>
    /// Planilla de bolsos playeros del día.
    /// </summary>
    public class BolsoPlayeroFrm : Form
    {
        public BolsoPlayeroFrm(DateTime fecha)
        {
            throw new NotImplementedException();
        }
    }
}
