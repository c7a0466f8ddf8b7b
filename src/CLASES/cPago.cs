using System;

namespace CLASES
{
    /// <summary>
    /// Pago u operación de caja de una reserva. Sus propiedades son las columnas de la grilla de
    /// pagos.
    /// </summary>
    public class cPago
    {
        private int _id;
        private DateTime _fecha;
        private cConcepto _concepto;
        private cSubconcepto _subconcepto;
        private decimal _importe;
        private cFormaDePago _formaPago;
        private string _detalle;
        private bool _vista;
        private decimal _saldo;
        private int _nroOcupacion;
        private cEstadia _estadia;
        private bool _pendiente;

        public DateTime Fecha
        {
            get { return _fecha; }
            set { _fecha = value; }
        }
        public cConcepto Concepto
        {
            get { return _concepto; }
        }
        public cSubconcepto Subconcepto
        {
            get { return _subconcepto; }
        }
        public decimal Importe
        {
            get { return _importe; }
        }
        public cFormaDePago FormaPago
        {
            get { return _formaPago; }
        }
        public string Detalle
        {
            get { return _detalle; }
        }
        // Verificada; ctrlCajas.CambiarVerificacion la invierte.
        public bool Vista
        {
            get { return _vista; }
            internal set { _vista = value; }
        }
        // Solo una seña (cSenia) puede estar pendiente. Está aquí para que la grilla de pagos, que
        // Mono arma con el tipo de la primera fila, tenga las mismas columnas para pagos y señas.
        public bool Pendiente
        {
            get { return _pendiente; }
            internal set { _pendiente = value; }
        }
        // Saldo de la reserva después de este pago (columna oculta).
        public decimal Saldo
        {
            get { return _saldo; }
            internal set { _saldo = value; }
        }

        public cPago(DateTime fecha, cConcepto concepto, cSubconcepto subconcepto, decimal importe, cFormaDePago formaPago, string detalle, bool vista)
        {
            _fecha = fecha;
            _concepto = concepto;
            _subconcepto = subconcepto;
            _importe = importe;
            _formaPago = formaPago;
            _detalle = detalle ?? "";
            _vista = vista;
        }

        public int ID()
        {
            return _id;
        }
        // Lo asigna ctrlCajas al guardar.
        internal void ID(int valor)
        {
            _id = valor;
        }

        // Número (ID) de la estadía a la que se imputa.
        public int NroOcupacion()
        {
            return _nroOcupacion;
        }
        public void NroOcupacion(int valor)
        {
            _nroOcupacion = valor;
        }

        // Estadía a la que se imputa (null si solo se conoce su número).
        public cEstadia Estadia()
        {
            return _estadia;
        }
        public void Ocupacion(cEstadia estadia)
        {
            _estadia = estadia;
            _nroOcupacion = estadia == null ? 0 : estadia.ID();
        }
    }
}
