using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace REPORTES
{
    /// <summary>
    /// Base de los reportes: no hay motor de reportes, así que cada uno muestra su título, su
    /// fecha y sus filas en una grilla de solo lectura.
    /// </summary>
    public class ReporteFrm : Form
    {
        private Label lbl_titulo;
        private Label lbl_fecha;
        private DataGridView dgrid_filas;

        public ReporteFrm()
        {
            InitializeComponent();
        }

        // Muestra el reporte; la fecha puede ser cualquier subtítulo.
        protected void Mostrar(string titulo, string fecha, DataTable filas)
        {
            Text = lbl_titulo.Text = titulo;
            lbl_fecha.Text = fecha;
            dgrid_filas.DataSource = filas;
        }

        // Tabla vacía con esas columnas.
        protected static DataTable Tabla(params string[] columnas)
        {
            DataTable t = new DataTable();
            foreach (string c in columnas) t.Columns.Add(c);
            return t;
        }

        /// <summary>
        /// Estadías en unidades del tipo (null = todos) de reservas no canceladas que ocupan la
        /// noche de la fecha o salen ese día, por unidad.
        /// </summary>
        protected static List<cEstadiaCompleja> Estadias(DateTime fecha, cTipoLugar tipo)
        {
            fecha = fecha.Date;
            List<cEstadiaCompleja> lista = new List<cEstadiaCompleja>();
            foreach (cEstadia e in new ctrlReservas().EstadiasEntre(fecha.AddDays(-1), fecha.AddDays(1)))
                if (e is cEstadiaCompleja && !e.Reserva().Estado.Cancelada && e.Desde <= fecha && (tipo == null || e.Lugar.oTipoLugar() == tipo))
                    lista.Add((cEstadiaCompleja)e);
            lista.Sort((a, b) => string.Compare(a.Lugar.Nombre, b.Lugar.Nombre));
            return lista;
        }

        protected static string Importe(decimal importe)
        {
            return "$ " + importe.ToString("N2");
        }

        private void InitializeComponent()
        {
            lbl_titulo = new Label();
            lbl_fecha = new Label();
            dgrid_filas = new DataGridView();
            ((ISupportInitialize)dgrid_filas).BeginInit();
            SuspendLayout();
            // lbl_titulo
            lbl_titulo.Dock = DockStyle.Top;
            lbl_titulo.Height = 40;
            lbl_titulo.Font = new Font("Segoe UI", 16F);
            // lbl_fecha
            lbl_fecha.Dock = DockStyle.Top;
            lbl_fecha.Height = 30;
            // dgrid_filas
            dgrid_filas.Dock = DockStyle.Fill;
            dgrid_filas.ReadOnly = true;
            dgrid_filas.AllowUserToAddRows = false;
            dgrid_filas.AllowUserToDeleteRows = false;
            dgrid_filas.RowHeadersVisible = false;
            dgrid_filas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgrid_filas.BackgroundColor = Color.FromArgb(64, 64, 64);
            dgrid_filas.ForeColor = Color.Black;
            dgrid_filas.Font = new Font("Segoe UI Light", 12F);
            // ReporteFrm
            ClientSize = new Size(900, 600);
            Padding = new Padding(10);
            BackColor = Color.FromArgb(64, 64, 64);
            ForeColor = Color.WhiteSmoke;
            Font = new Font("Segoe UI", 12F);
            StartPosition = FormStartPosition.CenterScreen;
            // Con la grilla ya armada, cada columna toma el ancho de su contenido.
            Shown += delegate { dgrid_filas.AutoResizeColumns(); };
            Controls.Add(dgrid_filas);
            Controls.Add(lbl_fecha);
            Controls.Add(lbl_titulo);
            ((ISupportInitialize)dgrid_filas).EndInit();
            ResumeLayout(false);
        }
    }
}
