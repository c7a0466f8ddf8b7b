/*
 * Pairs a payment method with an amount that can be accumulated.
 */
namespace CLASES
{
    /// <summary>
    /// Total acumulado de una forma de pago.
    /// </summary>
    public class cSubtotal
    {
        private cFormaDePago _formaDePago;
        private decimal _importe;

        public cFormaDePago FormaDePago
        {
            get { return _formaDePago; }
        }
        public decimal Importe
        {
            get { return _importe; }
            // Only the amount has a setter, so a running total can grow in place while its payment
            // method stays fixed.
            set { _importe = value; }
        }

        public cSubtotal(cFormaDePago formaDePago, decimal importe)
        {
            _formaDePago = formaDePago;
            _importe = importe;
        }
    }
}
