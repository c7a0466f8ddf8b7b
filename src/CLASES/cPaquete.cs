namespace CLASES
{
    /// <summary>
    /// Paquete de una estadía.
    /// </summary>
    public class cPaquete
    {
        private int _id;
        private string _nombre;

        public string Nombre
        {
            get { return _nombre; }
        }

        public cPaquete(int id, string nombre)
        {
            if (string.IsNullOrWhiteSpace(nombre))
                throw new System.Exception("Ingrese el nombre.");
            _id = id;
            _nombre = nombre;
        }

        public int ID()
        {
            return _id;
        }
        // Lo asigna la controladora al guardar.
        internal void ID(int valor)
        {
            _id = valor;
        }
        // La controladora pasa los datos editados a la instancia de su lista.
        internal void Copiar(cPaquete otro)
        {
            _nombre = otro._nombre;
        }

        public override string ToString()
        {
            return _nombre;
        }
    }
}
