// Stand-in for Excel's interop assembly (Microsoft.Office.Interop.Excel): Excel cannot run here.
// Only the members frm_estadisticasCajas uses. The cells are kept in memory and, when the user
// is given control (UserControl = true), each workbook is written as a CSV file whose path is
// printed on the console.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        private readonly Workbooks _workbooks = new Workbooks();
        private bool _userControl;

        public bool Visible { get; set; }

        public Workbooks Workbooks
        {
            get { return _workbooks; }
        }

        // Dar el control al usuario es cuando se vería la planilla: se escribe el CSV.
        public bool UserControl
        {
            get { return _userControl; }
            set
            {
                _userControl = value;
                if (value) _workbooks.Guardar();
            }
        }
    }

    public class Workbooks
    {
        private readonly List<_Workbook> _libros = new List<_Workbook>();

        public _Workbook Add(object template)
        {
            _Workbook libro = new _Workbook();
            _libros.Add(libro);
            return libro;
        }

        internal void Guardar()
        {
            foreach (_Workbook libro in _libros)
            {
                string archivo = Path.Combine(Path.GetTempPath(), "BookerPlus-excel-" + DateTime.Now.Ticks + ".csv");
                File.WriteAllText(archivo, libro.Hoja.Cells.ACsv(), Encoding.UTF8);
                Console.WriteLine("Excel: planilla exportada en " + archivo);
            }
        }
    }

    public class _Workbook
    {
        internal readonly _Worksheet Hoja = new _Worksheet();

        public object ActiveSheet
        {
            get { return Hoja; }
        }
    }

    public class _Worksheet
    {
        private readonly Range _cells = new Range();

        public Range Cells
        {
            get { return _cells; }
        }
    }

    public class Range
    {
        // Celdas por fila y columna, empezando en 1 como en Excel.
        private readonly SortedDictionary<int, SortedDictionary<int, object>> _celdas = new SortedDictionary<int, SortedDictionary<int, object>>();

        public object ColumnWidth { get; set; }

        public object this[object fila, object columna]
        {
            get
            {
                SortedDictionary<int, object> f;
                object valor;
                if (_celdas.TryGetValue(Convert.ToInt32(fila), out f) && f.TryGetValue(Convert.ToInt32(columna), out valor)) return valor;
                return null;
            }
            set
            {
                int nroFila = Convert.ToInt32(fila);
                if (!_celdas.ContainsKey(nroFila)) _celdas[nroFila] = new SortedDictionary<int, object>();
                _celdas[nroFila][Convert.ToInt32(columna)] = value;
            }
        }

        internal string ACsv()
        {
            int columnas = 0;
            foreach (SortedDictionary<int, object> f in _celdas.Values)
                foreach (int c in f.Keys) columnas = Math.Max(columnas, c);
            int filas = 0;
            foreach (int r in _celdas.Keys) filas = Math.Max(filas, r);

            StringBuilder csv = new StringBuilder();
            for (int r = 1; r <= filas; r++)
            {
                for (int c = 1; c <= columnas; c++)
                {
                    if (c > 1) csv.Append(',');
                    object valor = this[r, c];
                    string texto = valor is DateTime ? ((DateTime)valor).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(valor, CultureInfo.InvariantCulture) ?? "";
                    // Comillas cuando el texto tiene separadores, comillas o saltos de línea
                    if (texto.IndexOfAny(new char[] { ',', '"', '\n', '\r' }) >= 0)
                        texto = "\"" + texto.Replace("\"", "\"\"") + "\"";
                    csv.Append(texto);
                }
                csv.AppendLine();
            }
            return csv.ToString();
        }
    }
}
