/*
 * Extends cEstadia for stays in a unit, adding the party size, the reservation type, an optional
 * package and a crib flag. The base class carries the place, dates, detail and amount. The four
 * extra values can be changed only from inside the assembly, through the internal setters and the
 * Cuna(bool) overload.
 */
using System;

namespace CLASES
{
    /// <summary>
    /// Estadía en una unidad, con paquete y tipo de reserva (armado).
    /// </summary>
    public class cEstadiaCompleja : cEstadia
    {
        private int _personas;
        private cTipoReserva _tipoReserva;
        /// <summary>
        /// May be null, in which case cMail.DatosReserva leaves the package out of the stay line.
        /// </summary>
        private cPaquete _paquete;
        private bool _cuna;

        public int Personas
        {
            get { return _personas; }
            internal set { _personas = value; }
        }
        public cTipoReserva TipoReserva
        {
            get { return _tipoReserva; }
            internal set { _tipoReserva = value; }
        }
        public cPaquete Paquete
        {
            get { return _paquete; }
            internal set { _paquete = value; }
        }

        public cEstadiaCompleja(cLugar lugar, DateTime desde, DateTime hasta, string detalle, decimal importe, int personas, cTipoReserva tipoReserva, cPaquete paquete, bool cuna)
            : base(lugar, desde, hasta, detalle, importe)
        {
            _personas = personas;
            _tipoReserva = tipoReserva;
            _paquete = paquete;
            _cuna = cuna;
        }

        // Pidieron cuna.
        public bool Cuna()
        {
            return _cuna;
        }
        internal void Cuna(bool valor)
        {
            _cuna = valor;
        }
    }
}
