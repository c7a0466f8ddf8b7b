namespace CLASES
{
    /// <summary>
    /// Localidad. ID -1 es la entrada del combo que abre el ABM.
    /// </summary>
    public class cLocalidad
    {
        private int _id;
        private string _nombre;

        public string Nombre
        {
            get { return _nombre; }
        }

        public cLocalidad(int id, string nombre)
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
