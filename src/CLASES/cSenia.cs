using System;

namespace CLASES
{
    /// <summary>
    /// Seña de una reserva. Pendiente hasta que se confirma.
    /// </summary>
    public class cSenia : cPago
    {
        public cSenia(DateTime fecha, cConcepto concepto, cSubconcepto subconcepto, decimal importe, cFormaDePago formaPago, string detalle, bool vista, bool pendiente)
            : base(fecha, concepto, subconcepto, importe, formaPago, detalle, vista)
        {
            Pendiente = pendiente;
        }
    }
}
