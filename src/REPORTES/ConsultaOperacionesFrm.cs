using System;
using System.Data;

namespace REPORTES
{
    /// <summary>
    /// Listado de operaciones, tal como lo da la consulta.
    /// </summary>
    public class ConsultaOperacionesFrm : ReporteFrm
    {
        public ConsultaOperacionesFrm(DataTable operaciones, string titulo)
        {
            Mostrar(titulo, DateTime.Today.ToLongDateString(), operaciones);
        }
    }
}
