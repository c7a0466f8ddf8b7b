namespace CLASES
{
    /// <summary>
    /// Tipo de cambio que hace una mucama en las unidades. ID -1 es la entrada del combo que crea uno nuevo.
    /// </summary>
    public class cTipoCambio
    {
        private int _id;
        private string _nombre;

        public string Nombre
        {
            get { return _nombre; }
        }

        public cTipoCambio(int id, string nombre)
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
