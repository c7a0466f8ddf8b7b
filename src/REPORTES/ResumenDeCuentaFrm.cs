using System;
using System.Data;
using CLASES;

namespace REPORTES
{
    /// <summary>
    /// Estado de cuenta de la reserva: estadías, adicionales y consumos, menos los pagos.
    /// </summary>
    public class ResumenDeCuentaFrm : ReporteFrm
    {
        public ResumenDeCuentaFrm(cReserva reserva, string titulo)
        {
            DataTable t = Tabla("Fecha", "Detalle", "Importe");
            foreach (cEstadia e in reserva.Estadias())
                t.Rows.Add(e.Desde.ToShortDateString(), e.Lugar.Nombre + " hasta el " + e.Hasta.ToShortDateString(), Importe(e.Importe));
            if (reserva.TotalVentas() != 0) t.Rows.Add("", "Consumos", Importe(reserva.TotalVentas()));
            // Las señas pendientes no descuentan (como en TotalPagos).
            foreach (cPago p in reserva.Pagos())
                t.Rows.Add(p.Fecha.ToShortDateString(), p.Subconcepto + " (" + p.FormaPago + ")" + (p is cSenia && ((cSenia)p).Pendiente ? " pendiente" : ""),
                    p is cSenia && ((cSenia)p).Pendiente ? "" : Importe(-p.Importe));
            t.Rows.Add("", "Saldo", Importe(reserva.TotalRestante()));
            Mostrar(titulo, reserva.ToString(), t);
        }
    }
}
