using System;

namespace CLASES
{
    /// <summary>
    /// Base de todo lo que ocupa un lugar en la grilla (estadías y causas). Hasta no se incluye.
    /// </summary>
    public class cOcupacion
    {
        private int _id;
        private DateTime _desde;
        private DateTime _hasta;
        private cLugar _lugar;

        // Las controladoras cambian fechas y lugar en memoria.
        public DateTime Desde
        {
            get { return _desde; }
            internal set { _desde = value; }
        }
        public DateTime Hasta
        {
            get { return _hasta; }
            internal set { _hasta = value; }
        }
        public cLugar Lugar
        {
            get { return _lugar; }
            internal set { _lugar = value; }
        }

        protected cOcupacion(cLugar lugar, DateTime desde, DateTime hasta)
        {
            _lugar = lugar;
            _desde = desde;
            _hasta = hasta;
        }

        public int ID()
        {
            return _id;
        }
        // Lo asigna la controladora al guardar.
        internal void ID(int valor)
        {
            _id = valor;
        }

        // La misma instancia o el mismo registro (causa o estadía con igual id).
        internal bool Misma(cOcupacion otra)
        {
            return otra == this || (otra != null && _id != 0 && otra._id == _id && (otra is cCausa) == (this is cCausa));
        }

        // Mismo lugar y fechas que se pisan (el día de salida puede ser el de entrada de otra).
        public bool SeSuperpone(cOcupacion otra)
        {
            return otra != null && otra != this && otra._lugar == _lugar && _desde < otra._hasta && otra._desde < _hasta;
        }
    }
}
