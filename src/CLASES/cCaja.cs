/*
 * Represents one cash-register session. The id, opening date and closed flag come from the
 * constructor, and the operation and per-payment-method subtotal lists stay empty until the
 * internal Operaciones overload replaces both. Cerrada can be changed only from inside the
 * assembly.
 */
using System;
using System.Collections.Generic;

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
        private List<cOperacion> _operaciones = new List<cOperacion>();
        private List<cSubtotal> _subtotales = new List<cSubtotal>();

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

        // Operaciones y totales por forma de pago; los carga ctrlCajas.CargarOperaciones.
        public List<cOperacion> Operaciones()
        {
            return _operaciones;
        }
        public List<cSubtotal> Subtotales()
        {
            return _subtotales;
        }
        /// <summary>
        /// Both lists are stored by reference as given, so a null argument makes the matching
        /// getter return null.
        /// </summary>
        internal void Operaciones(List<cOperacion> operaciones, List<cSubtotal> subtotales)
        {
            _operaciones = operaciones;
            _subtotales = subtotales;
        }

        // Identifica la caja en menús y combos.
        public override string ToString()
        {
            // Id 12 gives "Caja 12 - " followed by the opening date in the current culture's short
            // format.
            return "Caja " + _id + " - " + _fecha.ToShortDateString();
        }
    }
}
