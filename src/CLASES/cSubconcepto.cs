namespace CLASES
{
    /// <summary>
    /// Subconcepto de un concepto. ID -1 es la entrada "todo el concepto" de los combos.
    /// </summary>
    public class cSubconcepto
    {
        private int _id;
        private string _descripcion;
        private cConcepto _concepto;
        private cLugar _derivacionAUnidad;

        public string Descripcion
        {
            get { return _descripcion; }
        }
        // Unidad externa o adicional al que se deriva; null si es un subconcepto común.
        public cLugar DerivacionAUnidad
        {
            get { return _derivacionAUnidad; }
        }

        public cSubconcepto(int id, string descripcion, cConcepto concepto, cLugar derivacionAUnidad)
        {
            _id = id;
            _descripcion = descripcion;
            _concepto = concepto;
            _derivacionAUnidad = derivacionAUnidad;
        }

        public int ID()
        {
            return _id;
        }
        public cConcepto oConcepto()
        {
            return _concepto;
        }
        // Lo asigna ctrlConceptos al guardar.
        internal void ID(int valor)
        {
            _id = valor;
        }
        internal void Copiar(cSubconcepto otro)
        {
            _descripcion = otro._descripcion;
            _derivacionAUnidad = otro._derivacionAUnidad;
        }

        public override string ToString()
        {
            return _descripcion;
        }
    }
}
