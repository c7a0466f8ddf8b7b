using System;
using System.Data;
using System.Windows.Forms;
using CLASES;

namespace REPORTES
{
    /// <summary>
    /// Estado de un contrato.
    /// </summary>
    public class EstadoContratoFrm : Form
    {
        public EstadoContratoFrm(DataTable tabla, cContrato contrato)
        {
            throw new NotImplementedException();
        }
    }
}
