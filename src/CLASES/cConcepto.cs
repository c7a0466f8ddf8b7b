/*
 * A cash-operation concept with an id and a description. ToString shows the description in lists,
 * and Copiar and the internal ID setter let a controller update an existing instance instead of
 * replacing it.
 */
namespace CLASES
{
    /// <summary>
    /// Concepto de las operaciones de caja.
    /// </summary>
    public class cConcepto
    {
        private int _id;
        private string _descripcion;

        public string Descripcion
        {
            get { return _descripcion; }
        }

        public cConcepto(int id, string descripcion)
        {
            _id = id;
            _descripcion = descripcion;
        }

        public int ID()
        {
            return _id;
        }
        // Lo asigna ctrlConceptos al guardar.
        internal void ID(int valor)
        {
            _id = valor;
        }
        /// <summary>
        /// Only the description is copied, and the id stays as it was.
        /// </summary>
        internal void Copiar(cConcepto otro)
        {
            _descripcion = otro._descripcion;
        }

        public override string ToString()
        {
            return _descripcion;
        }
    }
}
