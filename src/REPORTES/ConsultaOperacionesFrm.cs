using System;
using System.Data;
using System.Windows.Forms;

namespace REPORTES
{
    /// <summary>
    /// Listado de operaciones.
    /// </summary>
    public class ConsultaOperacionesFrm : Form
    {
        public ConsultaOperacionesFrm(DataTable operaciones, string titulo)
        {
            throw new NotImplementedException();
        }
    }
}
