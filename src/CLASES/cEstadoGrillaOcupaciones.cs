using System;

namespace CLASES
{
    /// <summary>
    /// Estado compartido de la grilla de ocupaciones: rango de días visible y filtros.
    /// </summary>
    public class cEstadoGrillaOcupaciones
    {
        private DateTime _fechaMedia;
        private int _cantDias = 30;
        private string _lugares = "Unidades";
        private bool _verCanceladas;
        private bool _verCerradas;

        // Fecha del centro de la grilla.
        public DateTime Fechamedia
        {
            get { return _fechaMedia; }
            set { _fechaMedia = value; }
        }
        // Primer día visible.
        public DateTime Desde
        {
            get { return _fechaMedia.Date.AddDays(-(_cantDias / 2)); }
        }
        // Día siguiente al último visible (no se incluye).
        public DateTime Hasta
        {
            get { return Desde.AddDays(_cantDias); }
        }
        // Cantidad de días visibles: 30, 60 o 90.
        public int CantDias
        {
            get { return _cantDias; }
            set { _cantDias = value; }
        }
        // "Unidades" o la descripción de un tipo de lugar: filtra las filas.
        public string Lugares
        {
            get { return _lugares; }
            set { _lugares = value; }
        }
        public bool VerCanceladas
        {
            get { return _verCanceladas; }
            set { _verCanceladas = value; }
        }
        // false = planilla, true = planilla facturación.
        public bool VerCerradas
        {
            get { return _verCerradas; }
            set { _verCerradas = value; }
        }

        public cEstadoGrillaOcupaciones(DateTime fechaMedia)
        {
            _fechaMedia = fechaMedia;
        }

        // Avanza la grilla una pantalla.
        public void Siguientes()
        {
            _fechaMedia = _fechaMedia.AddDays(_cantDias);
        }

        // Retrocede la grilla una pantalla.
        public void Anteriores()
        {
            _fechaMedia = _fechaMedia.AddDays(-_cantDias);
        }
    }
}
