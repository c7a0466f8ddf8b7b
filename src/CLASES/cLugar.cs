namespace CLASES
{
    /// <summary>
    /// Lugar reservable: unidad, unidad externa o lugar adicional (cochera, etc.).
    /// </summary>
    public class cLugar
    {
        private int _id;
        private string _nombre;
        private cTipoLugar _tipoLugar;

        public string Nombre
        {
            get { return _nombre; }
        }

        // false = dado de baja; solo lo usa ctrlTiposLugares.
        internal bool Vigente = true;

        public cLugar(int id, string nombre, cTipoLugar tipoLugar)
        {
            if (string.IsNullOrWhiteSpace(nombre))
                throw new System.Exception("Ingrese el nombre.");
            _id = id;
            _nombre = nombre;
            _tipoLugar = tipoLugar;
        }

        public int ID()
        {
            return _id;
        }
        public cTipoLugar oTipoLugar()
        {
            return _tipoLugar;
        }
        // Lo asigna la controladora al guardar.
        internal void ID(int valor)
        {
            _id = valor;
        }
        // La controladora pasa los datos editados a la instancia de su lista.
        internal virtual void Copiar(cLugar otro)
        {
            _nombre = otro._nombre;
        }

        public override string ToString()
        {
            return _nombre;
        }
    }
}
