using System;

namespace CLASES
{
    /// <summary>
    /// Estadía o adicional de una reserva en un lugar.
    /// </summary>
    public class cEstadia : cOcupacion
    {
        private string _detalle;
        private decimal _importe;
        private cReserva _reserva;

        // Para un adicional, el nombre de la unidad a la que acompaña ("" si ninguna).
        public string Detalle
        {
            get { return _detalle; }
            internal set { _detalle = value ?? ""; }
        }
        public decimal Importe
        {
            get { return _importe; }
            internal set { _importe = value; }
        }

        public cEstadia(cLugar lugar, DateTime desde, DateTime hasta, string detalle, decimal importe)
            : base(lugar, desde, hasta)
        {
            _detalle = detalle ?? "";
            _importe = importe;
        }

        public cReserva Reserva()
        {
            return _reserva;
        }
        // Lo fija cReserva.Estadias(estadia).
        internal void Reserva(cReserva reserva)
        {
            _reserva = reserva;
        }
    }
}
