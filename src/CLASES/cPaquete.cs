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
            _id = id;
            _nombre = nombre;
        }

        public int ID()
        {
            return _id;
        }

        public override string ToString()
        {
            return _nombre;
        }
    }
}
