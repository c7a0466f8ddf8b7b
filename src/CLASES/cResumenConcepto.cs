namespace CLASES
{
    /// <summary>
    /// Una línea con total (de un resumen o de un gráfico).
    /// </summary>
    public class cResumenConcepto
    {
        private string _concepto = "";
        private decimal _importe;

        public string Concepto
        {
            get { return _concepto; }
            set { _concepto = value; }
        }
        public decimal Importe
        {
            get { return _importe; }
            set { _importe = value; }
        }
    }
}
