/*
 * A bank account record that either belongs to the establishment (Propia) or is tied to a
 * cPropietario. It holds the titular, tax id, CBU and account number, plus references to its type,
 * bank and branch. All of this data comes from the constructor. The id is not a constructor
 * argument, so it stays 0 until the internal ID setter assigns it. Related objects are exposed
 * through methods with an o prefix rather than through properties.
 */
namespace CLASES
{
    /// <summary>
    /// Cuenta bancaria, propia o de un propietario.
    /// </summary>
    public class cCuenta
    {
        private int _id;
        private string _titular;
        private string _cuitCuil;
        private string _cbu;
        private string _nroCuenta;
        private bool _propia;
        private cTipoCuenta _tipoCuenta;
        private cSucursal _sucursal;
        private cBanco _banco;
        private cPropietario _propietario;
        /// <summary>
        /// Tells how to read _cuitCuil: true means it holds a CUIT, false a CUIL.
        /// </summary>
        private bool _esCuit;

        public string Titular
        {
            get { return _titular; }
        }
        public string CUIT_CUIL
        {
            get { return _cuitCuil; }
        }
        public string CBU
        {
            get { return _cbu; }
        }
        public string NroCuenta
        {
            get { return _nroCuenta; }
        }
        // Del establecimiento.
        public bool Propia
        {
            get { return _propia; }
        }

        /// <summary>
        /// Bank and branch are kept as two independent references, and every argument is stored as
        /// given, nulls included.
        /// </summary>
        public cCuenta(string titular, string cuitCuil, string cbu, string nroCuenta, bool propia, cTipoCuenta tipoCuenta, cSucursal sucursal, cBanco banco, cPropietario propietario, bool esCuit)
        {
            _titular = titular;
            _cuitCuil = cuitCuil;
            _cbu = cbu;
            _nroCuenta = nroCuenta;
            _propia = propia;
            _tipoCuenta = tipoCuenta;
            _sucursal = sucursal;
            _banco = banco;
            _propietario = propietario;
            _esCuit = esCuit;
        }

        public int ID()
        {
            return _id;
        }
        // Lo asigna ctrlCuentas al cargar o guardar.
        internal void ID(int valor)
        {
            _id = valor;
        }
        public cTipoCuenta oTipoCuenta()
        {
            return _tipoCuenta;
        }
        // true = CUIT, false = CUIL.
        public bool EsCuit()
        {
            return _esCuit;
        }
        public cBanco oBanco()
        {
            return _banco;
        }
        public cPropietario oPropietario()
        {
            return _propietario;
        }
        public cSucursal oSucursal()
        {
            return _sucursal;
        }

        /// <summary>
        /// Titular T and account number 123 give "T - 123". A null titular or number shows as an
        /// empty segment.
        /// </summary>
        public override string ToString()
        {
            return _titular + " - " + _nroCuenta;
        }
    }
}
