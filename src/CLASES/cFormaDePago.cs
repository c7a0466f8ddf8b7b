/*
 * Defines a payment method as a name plus eight flags: cash, income, expense, card, bank account,
 * whether payment data is sent, whether it is active, and whether it asks for a receipt. The
 * constructor takes every value except the id, which stays 0 until the internal ID setter assigns
 * it. Copiar overwrites the name and all flags on an existing instance but keeps its id, so
 * references held elsewhere see the edited values.
 */
namespace CLASES
{
    /// <summary>
    /// Forma de pago.
    /// </summary>
    public class cFormaDePago
    {
        private int _id;
        private string _nombre;
        private bool _efectivo;
        /// <summary>
        /// Ingreso and Egreso are separate flags, so one method can allow both or neither.
        /// </summary>
        private bool _ingreso;
        private bool _egreso;
        private bool _tarjeta;
        private bool _banco;
        private bool _enviarDatos;
        private bool _activa;
        private bool _pideComprobante;

        public string Nombre
        {
            get { return _nombre; }
        }
        public bool Efectivo
        {
            get { return _efectivo; }
        }
        // Se puede usar en ingresos / en egresos.
        public bool Ingreso
        {
            get { return _ingreso; }
        }
        public bool Egreso
        {
            get { return _egreso; }
        }
        public bool Tarjeta
        {
            get { return _tarjeta; }
        }
        // Va a una cuenta bancaria.
        public bool Banco
        {
            get { return _banco; }
        }
        // Los datos del pago se envían; si no, se imprime comprobante al confirmar una seña.
        public bool EnviarDatos
        {
            get { return _enviarDatos; }
        }
        public bool Activa
        {
            get { return _activa; }
        }
        public bool PideComprobante
        {
            get { return _pideComprobante; }
        }

        public cFormaDePago(string nombre, bool efectivo, bool ingreso, bool egreso, bool tarjeta, bool banco, bool enviarDatos, bool activa, bool pideComprobante)
        {
            _nombre = nombre;
            _efectivo = efectivo;
            _ingreso = ingreso;
            _egreso = egreso;
            _tarjeta = tarjeta;
            _banco = banco;
            _enviarDatos = enviarDatos;
            _activa = activa;
            _pideComprobante = pideComprobante;
        }

        public int ID()
        {
            return _id;
        }
        // Lo asigna la controladora al cargar o guardar.
        internal void ID(int valor)
        {
            _id = valor;
        }
        /// <summary>
        /// Each field except _id is copied here. A flag added to the class without being added here
        /// would keep its old value on edited instances.
        /// </summary>
        internal void Copiar(cFormaDePago o)
        {
            _nombre = o._nombre; _efectivo = o._efectivo; _ingreso = o._ingreso; _egreso = o._egreso; _tarjeta = o._tarjeta;
            _banco = o._banco; _enviarDatos = o._enviarDatos; _activa = o._activa; _pideComprobante = o._pideComprobante;
        }

        public override string ToString()
        {
            return _nombre;
        }
    }
}
