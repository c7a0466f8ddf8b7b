namespace CLASES
{
    /// <summary>
    /// Tipo de condición de una unidad (limpia, sucia, etc.), con su color.
    /// </summary>
    public class cTipoCondicion
    {
        private int _id;
        private string _nombre;
        private cColor _color;

        public string Nombre
        {
            get { return _nombre; }
        }

        public cTipoCondicion(int id, string nombre, cColor color)
        {
            _id = id;
            _nombre = nombre;
            _color = color;
        }

        public int ID()
        {
            return _id;
        }
        public cColor oColor()
        {
            return _color;
        }

        public override string ToString()
        {
            return _nombre;
        }
    }
}
