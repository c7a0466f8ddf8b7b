using System;

namespace CLASES
{
    /// <summary>
    /// Operación de caja tal como la listan las consultas por concepto. El gráfico lee las
    /// columnas SubConcepto, Fecha e Importe.
    /// </summary>
    public class cOperacion
    {
        private int _id;
        private DateTime _fecha;
        private cConcepto _concepto;
        private cSubconcepto _subConcepto;
        private decimal _importe;
        private cFormaDePago _formaPago;
        private bool _ingreso;
        private string _detalle = "";

        public DateTime Fecha
        {
            get { return _fecha; }
        }
        public cConcepto Concepto
        {
            get { return _concepto; }
        }
        public cSubconcepto SubConcepto
        {
            get { return _subConcepto; }
        }
        public decimal Importe
        {
            get { return _importe; }
        }
        public cFormaDePago FormaPago
        {
            get { return _formaPago; }
        }
        public bool Ingreso
        {
            get { return _ingreso; }
        }
        // Texto libre; en los pagos de reservas, la reserva.
        public string Detalle
        {
            get { return _detalle; }
            set { _detalle = value ?? ""; }
        }

        public cOperacion(int id, DateTime fecha, cConcepto concepto, cSubconcepto subConcepto, decimal importe, cFormaDePago formaPago, bool ingreso)
        {
            _id = id;
            _fecha = fecha;
            _concepto = concepto;
            _subConcepto = subConcepto;
            _importe = importe;
            _formaPago = formaPago;
            _ingreso = ingreso;
        }

        public int ID()
        {
            return _id;
        }
        // true = ingreso, false = egreso.
        public bool EsIngreso()
        {
            return _ingreso;
        }
    }
}
