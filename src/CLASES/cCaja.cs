using System;

namespace CLASES
{
    /// <summary>
    /// Sesión de caja.
    /// </summary>
    public class cCaja
    {
        private int _id;
        private DateTime _fecha;
        private bool _cerrada;

        // Fecha de apertura.
        public DateTime Fecha
        {
            get { return _fecha; }
        }
        public bool Cerrada
        {
            get { return _cerrada; }
            internal set { _cerrada = value; }
        }

        public cCaja(int id, DateTime fecha, bool cerrada)
        {
            _id = id;
            _fecha = fecha;
            _cerrada = cerrada;
        }

        public int ID()
        {
            return _id;
        }

        // Identifica la caja en menús y combos.
        public override string ToString()
        {
            return "Caja " + _id + " - " + _fecha.ToShortDateString();
        }
    }
}
