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
            if (string.IsNullOrWhiteSpace(nombre))
                throw new System.Exception("Ingrese el nombre.");
            _id = id;
            _nombre = nombre;
            _color = color;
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
        internal void Copiar(cTipoCondicion otro)
        {
            _nombre = otro._nombre;
            _color = otro._color;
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
