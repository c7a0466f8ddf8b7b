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

        public cLugar(int id, string nombre, cTipoLugar tipoLugar)
        {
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

        public override string ToString()
        {
            return _nombre;
        }
    }
}
