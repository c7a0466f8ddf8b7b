/*
 * Builds a report with one row per contract, summing the operations within each contract's own
 * date range into a balance shown through Importe, and titles the report with today's date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CLASES;
using CONTROLADORA;

namespace REPORTES
{
    /// <summary>
    /// Saldos de varios contratos en sus fechas. Los egresos restan solo en las cuentas propias
    /// (como en frm_consultaContratos).
    /// </summary>
    public class EstadoContratosFrm : ReporteFrm
    {
        public EstadoContratosFrm(List<cContrato> contratos)
        {
            DataTable t = Tabla("Contrato", "Titular", "Desde", "Hasta", "Saldo");
            ctrlConsultas ctrl = new ctrlConsultas();
            foreach (cContrato c in contratos)
            {
                decimal saldo = 0;
                // Income always adds, and an expense subtracts only on an account marked Propia.
                // For example, an income of 100 and an expense of 30 give 70 on such an account
                // and 130 on any other.
                foreach (DataRow d in ctrl.OperacionesContrato(c, c.Desde, c.Hasta).Rows)
                    saldo += Convert.ToBoolean(d["Ingreso"]) || !c.Cuenta.Propia ? Convert.ToDecimal(d["Importe"]) : -Convert.ToDecimal(d["Importe"]);
                t.Rows.Add(c, c.Cuenta.Titular, c.Desde.ToShortDateString(), c.Hasta.ToShortDateString(), Importe(saldo));
            }
            Mostrar("Saldos de contratos", DateTime.Today.ToLongDateString(), t);
        }
    }
}
