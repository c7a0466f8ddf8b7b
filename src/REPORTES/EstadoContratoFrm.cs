using System;
using System.Data;
using CLASES;

namespace REPORTES
{
    /// <summary>
    /// Estado de un contrato: las operaciones de la última búsqueda (null = ninguna todavía).
    /// </summary>
    public class EstadoContratoFrm : ReporteFrm
    {
        public EstadoContratoFrm(DataTable tabla, cContrato contrato)
        {
            Mostrar("Estado del contrato " + contrato, contrato == null ? "" : contrato.Cuenta.Titular + " - del " + contrato.Desde.ToShortDateString()
                + " al " + contrato.Hasta.ToShortDateString(), tabla ?? new DataTable());
        }
    }
}
