namespace CLASES
{
    /// <summary>
    /// Condición actual de una unidad y su armado. ctrlUnidades la cambia en memoria.
    /// </summary>
    public class cCondicion
    {
        private cTipoCondicion _tipoCondicion;
        private cTipoReserva _tipoReserva;

        public cTipoCondicion TipoCondicion
        {
            get { return _tipoCondicion; }
            internal set { _tipoCondicion = value; }
        }
        public cTipoReserva TipoReserva
        {
            get { return _tipoReserva; }
            internal set { _tipoReserva = value; }
        }

        public cCondicion(cTipoCondicion tipoCondicion, cTipoReserva tipoReserva)
        {
            _tipoCondicion = tipoCondicion;
            _tipoReserva = tipoReserva;
        }

        // En la grilla del ABM de unidades: "condición / armado".
        public override string ToString()
        {
            return _tipoCondicion + " / " + _tipoReserva;
        }
    }
}
