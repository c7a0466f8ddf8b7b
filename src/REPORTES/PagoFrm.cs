/*
 * Builds a printable receipt for one payment of a reservation as label/value rows, ending with the
 * reservation's remaining balance.
 */
using System;
using System.Data;
using CLASES;

namespace REPORTES
{
    /// <summary>
    /// Comprobante de un pago (o seña) de la reserva.
    /// </summary>
    public class PagoFrm : ReporteFrm
    {
        public PagoFrm(cPago pago, cReserva reserva)
        {
            DataTable t = Tabla("Dato", "Valor");
            t.Rows.Add("Reserva", reserva.Nro);
            t.Rows.Add("Cliente", reserva.Cliente.Nombre + " (DNI " + reserva.Cliente.DNI + ")");
            t.Rows.Add("Fecha", pago.Fecha.ToShortDateString());
            t.Rows.Add("Concepto", pago.Concepto + " - " + pago.Subconcepto);
            t.Rows.Add("Forma de pago", pago.FormaPago);
            t.Rows.Add("Detalle", pago.Detalle);
            // Importe formats a value such as 1500 as "$ 1,500.00", with the separators following
            // the current culture.
            t.Rows.Add("Importe", Importe(pago.Importe));
            t.Rows.Add("Saldo de la reserva", Importe(reserva.TotalRestante()));
            // A cSenia payment is titled as a deposit (seña); any other payment is titled as a
            // plain payment.
            Mostrar("Comprobante de " + (pago is cSenia ? "seña" : "pago") + " - " + cConfiguracion.HotelNombre, pago.Fecha.ToLongDateString(), t);
        }
    }
}
