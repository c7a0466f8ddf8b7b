using System;

namespace CLASES
{
    /// <summary>
    /// Intervalo de fechas (por ejemplo un hueco entre estadías).
    /// </summary>
    public class cIntervalo
    {
        private DateTime _desde;
        private DateTime _hasta;

        public DateTime Desde
        {
            get { return _desde; }
        }
        public DateTime Hasta
        {
            get { return _hasta; }
        }

        public cIntervalo(DateTime desde, DateTime hasta)
        {
            _desde = desde;
            _hasta = hasta;
        }
    }
}
