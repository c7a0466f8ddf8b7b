using System;
using System.Collections.Generic;
using CLASES;

namespace BookerPlus
{
    // Datos de un grafico: una serie por dato, con un punto por dia o por mes.
    public class cGrafico
    {
        private string _titulo;
        private bool _porDia;
        private List<string> _series = new List<string>();
        private List<List<cPunto>> _puntos = new List<List<cPunto>>();
        private List<cResumenConcepto> _datos = new List<cResumenConcepto>();

        public string Titulo
        {
            get { return _titulo; }
        }
        // true: agrupa por dia y muestra los valores; false: agrupa por mes.
        public bool PorDia
        {
            get { return _porDia; }
        }
        // Nombre de cada serie (el texto del dato).
        public List<string> Series
        {
            get { return _series; }
        }
        // Un total (Importe) por serie, en el mismo orden; Concepto empieza siendo el texto del dato.
        public List<cResumenConcepto> Datos
        {
            get { return _datos; }
        }

        public cGrafico(string titulo, bool porDia)
        {
            _titulo = titulo;
            _porDia = porDia;
        }

        // Puntos de la serie, ordenados por fecha.
        public List<cPunto> Puntos(int serie)
        {
            return _puntos[serie];
        }

        // Suma valor en la serie del dato, en el punto del dia (o mes) de la fecha.
        public void AgregarDato(object dato, DateTime fecha, decimal valor)
        {
            string clave = dato == null ? "" : dato.ToString();
            int i = _series.IndexOf(clave);
            if (i < 0)
            {
                cResumenConcepto resumen = new cResumenConcepto();
                resumen.Concepto = clave;
                _series.Add(clave);
                _puntos.Add(new List<cPunto>());
                _datos.Add(resumen);
                i = _series.Count - 1;
            }
            DateTime x = (DateTime)new cPunto(fecha).Fecha(_porDia);
            List<cPunto> puntos = _puntos[i];
            int pos = 0;
            while (pos < puntos.Count && (DateTime)puntos[pos].Indicador < x) pos++;
            if (pos == puntos.Count || (DateTime)puntos[pos].Indicador != x)
                puntos.Insert(pos, new cPunto(x));
            puntos[pos].Cantidad += valor;
            _datos[i].Importe += valor;
        }
    }
}
