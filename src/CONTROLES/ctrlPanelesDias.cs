using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CLASES;

namespace CONTROLES
{
    /// <summary>
    /// Dibuja la cabecera de días y el mes de la grilla de ocupaciones.
    /// </summary>
    public class ctrlPanelesDias
    {
        private static readonly DateTimeFormatInfo _formato = new CultureInfo("es-AR").DateTimeFormat;

        private Panel _pDias;
        private Label _lblDia;
        private Label _lblMes;
        private cEstadoGrillaOcupaciones _estado;
        private List<Label> _dias = new List<Label>();

        public ctrlPanelesDias(Panel pDias, Label lblDia, Label lblMes, cEstadoGrillaOcupaciones estado)
        {
            _pDias = pDias;
            _lblDia = lblDia;
            _lblMes = lblMes;
            _estado = estado;
        }

        // Un label por día visible, con el formato de lbl_dia, del mismo ancho que las columnas de la grilla.
        public void DibujarDias()
        {
            foreach (Label l in _dias) l.Dispose();
            _dias.Clear();
            _lblDia.Visible = false;
            int ancho = Math.Max(1, _pDias.Width / _estado.CantDias);
            for (int i = 0; i < _estado.CantDias; i++)
            {
                Label dia = new Label();
                dia.BorderStyle = _lblDia.BorderStyle;
                dia.Font = _lblDia.Font;
                dia.TextAlign = _lblDia.TextAlign;
                dia.SetBounds(i * ancho, 0, ancho, _pDias.Height);
                _dias.Add(dia);
                _pDias.Controls.Add(dia);
            }
            CambiarDias();
        }

        // Pone las fechas del rango actual en los días y el mes (o los meses) en lbl_mes.
        public void CambiarDias()
        {
            for (int i = 0; i < _dias.Count; i++)
            {
                DateTime fecha = _estado.Desde.AddDays(i);
                _dias[i].Text = _formato.GetShortestDayName(fecha.DayOfWeek) + "\n" + fecha.Day;
                _dias[i].ForeColor = fecha == DateTime.Today ? Color.Gold : fecha.DayOfWeek == DayOfWeek.Saturday || fecha.DayOfWeek == DayOfWeek.Sunday ? Color.LightSalmon : _lblDia.ForeColor;
            }
            DateTime ultimo = _estado.Hasta.AddDays(-1);
            string mes = _formato.GetMonthName(_estado.Desde.Month).ToUpper() + " " + _estado.Desde.Year;
            if (ultimo.Month != _estado.Desde.Month || ultimo.Year != _estado.Desde.Year)
                mes += " - " + _formato.GetMonthName(ultimo.Month).ToUpper() + " " + ultimo.Year;
            _lblMes.Text = mes;
        }
    }
}
