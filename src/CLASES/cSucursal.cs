namespace CLASES
{
    /// <summary>
    /// Sucursal de un banco.
    /// </summary>
    public class cSucursal
    {
        private int _id;
        private int _numero;

        public int Numero
        {
            get { return _numero; }
        }

        public cSucursal(int numero)
        {
            _numero = numero;
        }

        public int ID()
        {
            return _id;
        }
        // Lo asigna ctrlBancos al cargar o guardar.
        internal void ID(int valor)
        {
            _id = valor;
        }

        public override string ToString()
        {
            return _numero.ToString();
        }
    }
}
