namespace CLASES
{
    /// <summary>
    /// Tipo de cuenta bancaria. ID -1 es la entrada del combo que abre el ABM.
    /// </summary>
    public class cTipoCuenta
    {
        private int _id;
        private string _nombre;

        public string Nombre
        {
            get { return _nombre; }
        }

        public cTipoCuenta(int id, string nombre)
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
