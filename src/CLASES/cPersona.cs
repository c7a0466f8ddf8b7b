/*
 * Base data shared by the people types, built only by subclasses through the protected
 * constructor. The text fields are normalized so that none of them is ever null. CopiarDatos lets
 * a subclass overwrite every field from another instance when an edit is applied in place.
 */
namespace CLASES
{
    /// <summary>
    /// Datos comunes de usuarios, clientes y propietarios.
    /// </summary>
    public class cPersona
    {
        private int _dni;
        private string _nombre;
        private string _telefono;
        private string _celular;
        private string _direccion;
        private string _mail;
        private cLocalidad _localidad;

        public int DNI
        {
            get { return _dni; }
        }
        public string Nombre
        {
            get { return _nombre; }
        }

        /// <summary>
        /// Each missing string becomes "", so the accessors return "" rather than null. The DNI and
        /// the localidad are stored as given, and the localidad may stay null.
        /// </summary>
        protected cPersona(int dni, string nombre, string telefono, string celular, string direccion, string mail, cLocalidad localidad)
        {
            _dni = dni;
            _nombre = nombre ?? "";
            _telefono = telefono ?? "";
            _celular = celular ?? "";
            _direccion = direccion ?? "";
            _mail = mail ?? "";
            _localidad = localidad;
        }

        public string Telefono()
        {
            return _telefono;
        }
        public string Celular()
        {
            return _celular;
        }
        public string Direccion()
        {
            return _direccion;
        }
        // "" cuando no tiene.
        public string Mail()
        {
            return _mail;
        }
        public cLocalidad oLocalidad()
        {
            return _localidad;
        }

        // Copia los datos de otra persona sobre esta (edición en el lugar).
        protected void CopiarDatos(cPersona otra)
        {
            // The DNI is overwritten too, so this instance takes on the other's identity. The
            // localidad is copied as a reference, so afterwards both persons point to the same
            // cLocalidad object.
            _dni = otra._dni;
            _nombre = otra._nombre;
            _telefono = otra._telefono;
            _celular = otra._celular;
            _direccion = otra._direccion;
            _mail = otra._mail;
            _localidad = otra._localidad;
        }

        // Los combos seleccionan por el nombre.
        public override string ToString()
        {
            return _nombre;
        }
    }
}
