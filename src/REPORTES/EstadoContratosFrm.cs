using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CLASES;

namespace REPORTES
{
    /// <summary>
    /// Saldos de varios contratos.
    /// </summary>
    public class EstadoContratosFrm : Form
    {
        public EstadoContratosFrm(List<cContrato> contratos)
        {
            throw new NotImplementedException();
        }
    }
}
