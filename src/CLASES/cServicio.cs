/*
 * A hotel service with an id and a name, and the name is the only text shown for it.
 */
namespace CLASES
{
    /// <summary>
    /// Servicio que ofrece el hotel.
    /// </summary>
    public class cServicio
    {
        private int _id;
        private string _nombre;

        public string Nombre
        {
            get { return _nombre; }
        }

        public cServicio(int id, string nombre)
        {
            // A null, empty or whitespace-only name throws, so every instance has a name. The id
            // is not checked.
            if (string.IsNullOrWhiteSpace(nombre))
                throw new System.Exception("Ingrese el nombre.");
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
