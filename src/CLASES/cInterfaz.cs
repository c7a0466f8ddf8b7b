namespace CLASES
{
    /// <summary>
    /// Juego de colores de la interfaz de un usuario ("Defecto" es el de siempre).
    /// </summary>
    public class cInterfaz
    {
        private int _id;
        private string _nombre;
        private cColor _btnNormal;
        private cColor _btnHover;
        private cColor _fondo;
        private cColor _grilla;

        public string Nombre
        {
            get { return _nombre; }
        }

        public cInterfaz(int id, string nombre, cColor btnNormal, cColor btnHover, cColor fondo, cColor grilla)
        {
            _id = id;
            _nombre = nombre;
            _btnNormal = btnNormal;
            _btnHover = btnHover;
            _fondo = fondo;
            _grilla = grilla;
        }

        public int ID() { return _id; }
        public cColor BtnNormal() { return _btnNormal; }
        public cColor BtnHover() { return _btnHover; }
        // Filas de pagos verificados.
        public cColor Fondo() { return _fondo; }
        // Filas de pagos sin verificar.
        public cColor Grilla() { return _grilla; }

        public override string ToString()
        {
            return _nombre;
        }
    }
}
