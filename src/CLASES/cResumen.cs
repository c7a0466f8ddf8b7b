using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace CLASES
{
    /// <summary>
    /// Resumen de pagos a cuenta: una línea por concepto. Al enlazarlo a una grilla se ven sus
    /// líneas.
    /// </summary>
    public class cResumen : IListSource
    {
        private List<cResumenConcepto> _lineas = new List<cResumenConcepto>();

        public List<cResumenConcepto> Lineas
        {
            get { return _lineas; }
        }

        public decimal Total()
        {
            decimal total = 0;
            foreach (cResumenConcepto l in _lineas)
                total += l.Importe;
            return total;
        }

        bool IListSource.ContainsListCollection
        {
            get { return false; }
        }

        IList IListSource.GetList()
        {
            return _lineas;
        }
    }
}
