using System;
using System.Windows.Forms;
using CLASES;

namespace REPORTES
{
    /// <summary>
    /// Planilla mucama: cambios en las unidades del día.
    /// </summary>
    public class CambiosUnidadesFrm : Form
    {
        public CambiosUnidadesFrm(DateTime fecha, cTipoLugar tipo)
        {
            throw new NotImplementedException();
        }
    }
}
