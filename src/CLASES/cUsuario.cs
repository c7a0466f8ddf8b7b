namespace CLASES
{
    /// <summary>
    /// Usuario del sistema. ctrlUsuarios agrega uno llamado "Ninguno" que significa "no enviar mail".
    /// </summary>
    public class cUsuario : cPersona
    {
        private cPermiso _permiso;
        private string _password;
        private cInterfaz _interfaz;
        private string _passwordMail;

        public cPermiso Permiso
        {
            get { return _permiso; }
        }

        public cUsuario(int dni, string nombre, string telefono, string celular, string direccion, string mail, cLocalidad localidad, cPermiso permiso, string password, cInterfaz interfaz, string passwordMail)
            : base(dni, nombre, telefono, celular, direccion, mail, localidad)
        {
            _permiso = permiso;
            _password = password ?? "";
            _interfaz = interfaz;
            _passwordMail = passwordMail ?? "";
        }

        // Clave de ingreso (4 números).
        public string Password()
        {
            return _password;
        }
        // Clave de la cuenta de correo del usuario.
        public string PasswordMail()
        {
            return _passwordMail;
        }
        public cInterfaz oInterfaz()
        {
            return _interfaz;
        }
    }
}
