/*
 * Describes one named permission profile as a set of access flags, one per area of the program
 * plus a verifier flag. The constructor fixes every value, and the accessor methods only read
 * them, because no member changes them later. Changing a profile therefore means building a new
 * instance.
 */
namespace CLASES
{
    /// <summary>
    /// Perfil de permisos de un usuario.
    /// </summary>
    public class cPermiso
    {
        /// <summary>
        /// Not validated; ID() returns it exactly as passed in.
        /// </summary>
        private int _id;
        private string _nombre;
        private bool _ventas;
        private bool _ocupaciones;
        private bool _reservas;
        private bool _unidades;
        private bool _usuarios;
        private bool _cuentas;
        private bool _cajas;
        private bool _operaciones;
        private bool _configuracion;
        private bool _bar;
        private bool _verificador;

        public string Nombre
        {
            get { return _nombre; }
        }

        /// <summary>
        /// Arguments follow the same order as the fields. Nothing is checked, so a null or blank
        /// name is kept, and ToString returns it as is.
        /// </summary>
        public cPermiso(int id, string nombre, bool ventas, bool ocupaciones, bool reservas, bool unidades, bool usuarios, bool cuentas, bool cajas, bool operaciones, bool configuracion, bool bar, bool verificador)
        {
            _id = id;
            _nombre = nombre;
            _ventas = ventas;
            _ocupaciones = ocupaciones;
            _reservas = reservas;
            _unidades = unidades;
            _usuarios = usuarios;
            _cuentas = cuentas;
            _cajas = cajas;
            _operaciones = operaciones;
            _configuracion = configuracion;
            _bar = bar;
            _verificador = verificador;
        }

        public int ID() { return _id; }
        public bool Ventas() { return _ventas; }
        public bool Ocupaciones() { return _ocupaciones; }
        public bool Reservas() { return _reservas; }
        public bool Unidades() { return _unidades; }
        public bool Usuarios() { return _usuarios; }
        public bool Cuentas() { return _cuentas; }
        public bool Cajas() { return _cajas; }
        public bool Operaciones() { return _operaciones; }
        public bool Configuracion() { return _configuracion; }
        public bool Bar() { return _bar; }
        // Puede verificar pagos y reabrir reservas cerradas.
        public bool Verificador() { return _verificador; }

        /// <summary>
        /// The text shown for the profile is its name alone, without any of its flags.
        /// </summary>
        public override string ToString()
        {
            return _nombre;
        }
    }
}
