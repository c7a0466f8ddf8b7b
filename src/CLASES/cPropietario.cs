namespace CLASES
{
    /// <summary>
    /// Propietario de unidades. DNI -1 es la entrada del combo que abre el ABM.
    /// </summary>
    public class cPropietario : cPersona
    {
        private int _tipo;

        // 0 = inmobiliaria, 1 = propia, 2 = sueldo (personal a cargo).
        public int Tipo
        {
            get { return _tipo; }
        }

        public cPropietario(int dni, string nombre, string telefono, string celular, string direccion, string mail, cLocalidad localidad, int tipo)
            : base(dni, nombre, telefono, celular, direccion, mail, localidad)
        {
            _tipo = tipo;
        }
    }
}
