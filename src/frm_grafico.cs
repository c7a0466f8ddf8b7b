/*
 * Draws one or more date series into a PictureBox by hand with GDI+ on every Paint. The
 * constructors copy names and point lists from a cGrafico or a cGraficos into _nombres and
 * _series, which share an index. The paint handler builds X columns from all distinct dates and
 * scales Y from the overall min and max. It then draws the grid, date labels, bars or lines and a
 * legend. CambiarGrafico and resizing only ask for a repaint.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BookerPlus
{
    // Ventana con el grafico de uno o varios cGrafico. Se dibuja con GDI+ porque el
    // System.Windows.Forms.DataVisualization de Mono no esta implementado.
    public class frm_grafico : Form
    {
        private PictureBox pb_grafico;
        private string _titulo;
        private bool _porDia;
        private bool _etiquetas;
        private bool _lineas;
        private List<string> _nombres = new List<string>();
        private List<List<cPunto>> _series = new List<List<cPunto>>();
        /// <summary>
        /// Colours repeat after the eighth series, so series 9 reuses the first.
        /// </summary>
        private static readonly Color[] _colores = { Color.FromArgb(166, 70, 134), Color.SteelBlue, Color.DarkOrange,
            Color.SeaGreen, Color.Firebrick, Color.Goldenrod, Color.SlateGray, Color.MediumPurple };

        // Un grafico: una serie por dato, con su total en la leyenda.
        public frm_grafico(cGrafico grafico)
        {
            InitializeComponent();
            Text = _titulo = grafico.Titulo;
            // Per-day charts also show each value above its point.
            _porDia = _etiquetas = grafico.PorDia;
            for (int i = 0; i < grafico.Series.Count; i++)
            {
                _nombres.Add(grafico.Datos[i].Concepto + " (" + grafico.Datos[i].Importe.ToString("0.##") + ")");
                _series.Add(grafico.Puntos(i));
            }
        }

        // Varios graficos en los mismos ejes: una serie por grafico y dato.
        public frm_grafico(cGraficos graficos)
        {
            InitializeComponent();
            Text = _titulo = "Graficos";
            _porDia = true;
            foreach (cGrafico g in graficos.Lista)
            {
                // Each graph overwrites _porDia, so the last one in the list sets the date format;
                // value labels stay off in this constructor.
                _porDia = g.PorDia;
                for (int i = 0; i < g.Series.Count; i++)
                {
                    _nombres.Add(g.Titulo + " " + g.Series[i]);
                    _series.Add(g.Puntos(i));
                }
            }
        }

        // Cambia el tipo de grafico de la ventana abierta: "Lineas rectas" o barras.
        public void CambiarGrafico(string tipo)
        {
            // Any other text selects bars.
            _lineas = tipo == "Lineas rectas";
            pb_grafico.Invalidate();
        }

        private void pb_grafico_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Font letra = new Font("Segoe UI", 9F);
            g.DrawString(_titulo, new Font("Segoe UI", 13F, FontStyle.Bold), Brushes.Black, 10, 8);
            // Las fechas de todas las series forman las columnas del eje X.
            List<DateTime> fechas = new List<DateTime>();
            // Both start at zero, so the Y range always includes zero and bars grow from a zero
            // line.
            decimal max = 0, min = 0;
            foreach (List<cPunto> serie in _series)
                foreach (cPunto p in serie)
                {
                    // Dates repeated across series share one column.
                    if (!fechas.Contains((DateTime)p.Indicador)) fechas.Add((DateTime)p.Indicador);
                    max = Math.Max(max, p.Cantidad);
                    min = Math.Min(min, p.Cantidad);
                }
            fechas.Sort();
            // A flat range, such as all zeros, becomes 0 to 1 so the scale never divides by zero.
            if (max == min) max = min + 1;
            // Adds a tenth of the range on top: data from 0 to 20 gives an axis up to 22.
            max += (max - min) / 10; // margen para las etiquetas
            int alturaLeyenda = 20 * _series.Count + 10;
            // Leaves 70 px on the left for Y values and 20 on the right. It keeps 45 above for the
            // title and, below, 45 for dates plus the legend height.
            Rectangle area = new Rectangle(70, 45, pb_grafico.Width - 90, pb_grafico.Height - 45 - 45 - alturaLeyenda);
            // In a very small window only the title is drawn.
            if (area.Width < 20 || area.Height < 20) return;
            // Maps a value to a pixel row: with min 0, max 10, bottom 400 and height 300, the
            // value 5 lands at 250.
            Func<decimal, float> y = v => area.Bottom - (float)((v - min) / (max - min)) * area.Height;
            // Eje Y con 5 divisiones.
            for (int k = 0; k <= 5; k++)
            {
                decimal v = min + (max - min) * k / 5;
                g.DrawLine(Pens.Gainsboro, area.Left, y(v), area.Right, y(v));
                g.DrawString(v.ToString("0.##"), letra, Brushes.Black, 5, y(v) - 8);
            }
            g.DrawRectangle(Pens.Gray, area);
            int n = Math.Max(fechas.Count, 1);
            float ancho = (float)area.Width / n;
            // Skips date labels to keep them about 75 px apart: 24 dates over 600 px gives a step
            // of 3.
            int paso = Math.Max(1, (int)Math.Ceiling(n * 75.0 / area.Width));
            for (int k = 0; k < fechas.Count; k += paso)
                g.DrawString(fechas[k].ToString(_porDia ? "dd/MM/yy" : "MM/yyyy"), letra, Brushes.Black, area.Left + ancho * k, area.Bottom + 5);
            for (int s = 0; s < _series.Count; s++)
            {
                Color color = _colores[s % _colores.Length];
                PointF? anterior = null;
                foreach (cPunto p in _series[s])
                {
                    // Always found, since the first pass added every point's date.
                    int k = fechas.IndexOf((DateTime)p.Indicador);
                    float x = area.Left + ancho * (k + 0.5f);
                    if (_lineas)
                    {
                        PointF actual = new PointF(x, y(p.Cantidad));
                        if (anterior.HasValue) g.DrawLine(new Pen(color, 2), anterior.Value, actual);
                        g.FillEllipse(new SolidBrush(color), x - 3, actual.Y - 3, 6, 6);
                        anterior = actual;
                    }
                    else
                    {
                        // Barras de las series una al lado de otra dentro de la columna.
                        float b = ancho * 0.8f / _series.Count;
                        // Bars fill the middle 80% of a column: with a 50 px column and two
                        // series, each bar is 20 px wide and starts 5 or 25 px into the column.
                        float bx = area.Left + ancho * (k + 0.1f) + b * s;
                        // A bar spans from zero to the value, so negatives hang below the zero
                        // line; width and height are at least 1 px.
                        float y0 = y(Math.Max(p.Cantidad, 0)), y1 = y(Math.Min(p.Cantidad, 0));
                        g.FillRectangle(new SolidBrush(color), bx, y0, Math.Max(b, 1), Math.Max(y1 - y0, 1));
                    }
                    if (_etiquetas)
                        g.DrawString(p.Cantidad.ToString("0.##"), letra, Brushes.Black, x - 10, y(p.Cantidad) - 16);
                }
            }
            // Leyenda debajo del grafico.
            for (int s = 0; s < _series.Count; s++)
            {
                int ly = area.Bottom + 35 + 20 * s;
                g.FillRectangle(new SolidBrush(_colores[s % _colores.Length]), area.Left, ly + 3, 12, 12);
                g.DrawString(_nombres[s], letra, Brushes.Black, area.Left + 18, ly);
            }
        }

        /// <summary>
        /// Resize only invalidates the picture; all drawing happens in pb_grafico_Paint at the new
        /// size.
        /// </summary>
        private void InitializeComponent()
        {
            pb_grafico = new PictureBox();
            SuspendLayout();
            // pb_grafico
            pb_grafico.Dock = DockStyle.Fill;
            pb_grafico.BackColor = Color.White;
            pb_grafico.Paint += pb_grafico_Paint;
            pb_grafico.Resize += delegate { pb_grafico.Invalidate(); };
            // frm_grafico
            ClientSize = new Size(900, 550);
            Padding = new Padding(10);
            BackColor = Color.FromArgb(64, 64, 64);
            ForeColor = Color.WhiteSmoke;
            Font = new Font("Segoe UI", 12F);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(pb_grafico);
            ResumeLayout(false);
        }
    }
}
