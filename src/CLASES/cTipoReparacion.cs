/*
 * Holds the id and name of a repair type; the constructor throws on a null, empty or whitespace
 * name, so every instance has a name for ToString to show in lists.
 */
namespace CLASES
{
    /// <summary>
    /// Tipo de reparación de una unidad.
    /// </summary>
    public class cTipoReparacion
    {
        private int _id;
        private string _nombre;

        public string Nombre
        {
            get { return _nombre; }
        }

        public cTipoReparacion(int id, string nombre)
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

        public override string ToString()
        {
            return _nombre;
        }
    }
}
