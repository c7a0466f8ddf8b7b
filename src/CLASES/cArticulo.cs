/*
 * Holds a bar item's id, name and price. The id comes from the constructor and can later be
 * replaced through the internal ID setter, while Copiar moves the name and price onto an existing
 * instance.
 */
namespace CLASES
{
    /// <summary>
    /// Artículo del bar.
    /// </summary>
    public class cArticulo
    {
        private int _id;
        private string _nombre;
        private decimal _precio;

        public string Nombre
        {
            get { return _nombre; }
        }
        public decimal Precio
        {
            get { return _precio; }
        }

        public cArticulo(int id, string nombre, decimal precio)
        {
            _id = id;
            _nombre = nombre;
            _precio = precio;
        }

        public int ID()
        {
            return _id;
        }
        // Lo asigna ctrlArticulos al guardar.
        internal void ID(int valor)
        {
            _id = valor;
        }
        /// <summary>
        /// _id is left untouched, so the target keeps its own identity.
        /// </summary>
        internal void Copiar(cArticulo otro)
        {
            _nombre = otro._nombre;
            _precio = otro._precio;
        }

        public override string ToString()
        {
            return _nombre;
        }
    }
}
