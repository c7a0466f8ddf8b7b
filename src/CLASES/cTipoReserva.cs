namespace CLASES
{
    /// <summary>
    /// Tipo de reserva o armado de una unidad.
    /// </summary>
    public class cTipoReserva
    {
        private int _id;
        private string _nombre;

        public string Nombre
        {
            get { return _nombre; }
        }

        public cTipoReserva(int id, string nombre)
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
