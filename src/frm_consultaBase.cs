/*
 * Base form for searches, built around a grid that is fed through bs_objetos. Derived forms fill
 * the search strip, set bs_objetos.DataSource and set _titulo. Each source change rebinds the
 * grid. A double click passes the row's bound object to the virtual Ver. The Report button copies
 * what the grid shows into a DataTable for the report form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLES;

namespace BookerPlus
{
    /// <summary>
    /// Base de las consultas: buscador arriba, grilla de resultados y abajo los botones Gráfico,
    /// Reporte y Salir. El botón Gráfico lo conecta cada derivado.
    /// </summary>
    public class frm_consultaBase : Form
    {
        private System.ComponentModel.IContainer components = null;

        // Título del reporte; lo escriben los derivados al buscar.
        protected string _titulo = "";

        protected Panel p_izquierdo;
        protected Panel p_interiorIzquierdo;
        protected Panel p_buscador;
        protected Label lbl_busqueda;
        protected Panel p_abajo;
        protected Panel p_guardar;
        protected ButtonImages btn_salir;
        protected ButtonImages btn_reporte;
        protected ButtonImages btn_grafico;
        protected BindingSource bs_objetos;
        protected DataGridView dgrid_objetos;

        public frm_consultaBase()
        {
            InitializeComponent();
            this.btn_salir.Click += new EventHandler(this.Salir_Click);
            this.btn_reporte.Click += new EventHandler(this.btn_reporte_Click);
            // Every later assignment to bs_objetos.DataSource goes through this handler, including
            // the one in the summary constructor.
            this.bs_objetos.DataSourceChanged += new EventHandler(this.Objetos_DataSourceChanged);
            this.dgrid_objetos.CellDoubleClick += new DataGridViewCellEventHandler(this.Grilla_CellDoubleClick);
        }

        /// <summary>
        /// Muestra un resumen (por ejemplo el de pagos a cuenta) en la grilla, sin buscador ni
        /// gráfico.
        /// </summary>
        public frm_consultaBase(cResumen resumen, string titulo) : this()
        {
            this.Text = titulo;
            this._titulo = titulo;
            this.p_buscador.Visible = false;
            this.btn_grafico.Visible = false;
            // This is set last, after the chained constructor has wired DataSourceChanged, so the
            // grid rebinds to the summary.
            this.bs_objetos.DataSource = resumen;
        }

        /// <summary>
        /// Se llama con el objeto de la fila al hacer doble click. Por defecto no hace nada.
        /// </summary>
        public virtual void Ver(object o)
        {
        }

        /// <summary>
        /// Reporte por defecto: las filas visibles de la grilla con el título de la última
        /// búsqueda.
        /// </summary>
        public virtual void btn_reporte_Click(object sender, EventArgs e)
        {
            try
            {
                // Only visible columns are copied, named after the grid column's Name and
                // captioned with its header text. Each value is stored as its formatted string, so
                // numbers and dates keep the grid's display format.
                DataTable tabla = new DataTable();
                foreach (DataGridViewColumn c in this.dgrid_objetos.Columns)
                    if (c.Visible) tabla.Columns.Add(c.Name).Caption = c.HeaderText;
                foreach (DataGridViewRow r in this.dgrid_objetos.Rows)
                {
                    DataRow fila = tabla.NewRow();
                    foreach (DataColumn c in tabla.Columns)
                        fila[c] = Convert.ToString(r.Cells[c.ColumnName].FormattedValue);
                    tabla.Rows.Add(fila);
                }
                // If no search has set _titulo, the window title is used instead.
                REPORTES.ConsultaOperacionesFrm frm = new REPORTES.ConsultaOperacionesFrm(tabla, this._titulo == "" ? this.Text : this._titulo);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                // Any failure while building or showing the report is shown as a one-button notice
                // instead of propagating.
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Cada vez que cambia la fuente la grilla se vuelve a enlazar, así genera las columnas
        /// del nuevo tipo de datos (Mono no lo hace si la grilla ya estaba enlazada).
        /// </summary>
        private void Objetos_DataSourceChanged(object sender, EventArgs e)
        {
            this.dgrid_objetos.DataSource = null;
            this.dgrid_objetos.DataSource = this.bs_objetos;
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Grilla_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (RowIndex -1) and rows without a bound object are ignored.
            if (e.RowIndex < 0 || this.dgrid_objetos.Rows[e.RowIndex].DataBoundItem == null) return;
            this.Ver(this.dgrid_objetos.Rows[e.RowIndex].DataBoundItem);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.p_izquierdo = new Panel();
            this.p_interiorIzquierdo = new Panel();
            this.dgrid_objetos = new DataGridView();
            this.p_buscador = new Panel();
            this.lbl_busqueda = new Label();
            this.p_abajo = new Panel();
            this.p_guardar = new Panel();
            this.bs_objetos = new BindingSource(this.components);
            this.btn_grafico = frm_abmBase.NuevoBoton("btn_grafico", "      Gráfico", global::BookerPlus.Properties.Resources.Estadisticas, global::BookerPlus.Properties.Resources.Estadisticas_32x32_flip30, DockStyle.Left);
            this.btn_reporte = frm_abmBase.NuevoBoton("btn_reporte", "      Reporte", global::BookerPlus.Properties.Resources.Reporte_32, global::BookerPlus.Properties.Resources.Reporte_32_flip30, DockStyle.Left);
            this.btn_salir = frm_abmBase.NuevoBoton("btn_salir", "      Salir", global::BookerPlus.Properties.Resources.salir, global::BookerPlus.Properties.Resources.salir_hover, DockStyle.Right);
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_buscador.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.p_guardar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_objetos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).BeginInit();
            this.SuspendLayout();
            // p_izquierdo
            this.p_izquierdo.BackColor = Color.FromArgb(166, 70, 134);
            this.p_izquierdo.Controls.Add(this.p_interiorIzquierdo);
            this.p_izquierdo.Dock = DockStyle.Fill;
            this.p_izquierdo.Name = "p_izquierdo";
            this.p_izquierdo.Padding = new Padding(10);
            this.p_izquierdo.Size = new Size(781, 336);
            // p_interiorIzquierdo
            this.p_interiorIzquierdo.BackColor = Color.FromArgb(64, 64, 64);
            this.p_interiorIzquierdo.ForeColor = Color.WhiteSmoke;
            this.p_interiorIzquierdo.Controls.Add(this.dgrid_objetos);
            this.p_interiorIzquierdo.Controls.Add(this.p_buscador);
            this.p_interiorIzquierdo.Dock = DockStyle.Fill;
            this.p_interiorIzquierdo.Location = new Point(10, 10);
            this.p_interiorIzquierdo.Name = "p_interiorIzquierdo";
            this.p_interiorIzquierdo.Size = new Size(761, 316);
            // dgrid_objetos
            this.dgrid_objetos.AllowUserToAddRows = false;
            this.dgrid_objetos.AllowUserToDeleteRows = false;
            this.dgrid_objetos.AllowUserToResizeRows = false;
            this.dgrid_objetos.AutoGenerateColumns = true;
            this.dgrid_objetos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrid_objetos.BackgroundColor = Color.FromArgb(64, 64, 64);
            this.dgrid_objetos.BorderStyle = BorderStyle.None;
            this.dgrid_objetos.DefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
            this.dgrid_objetos.DefaultCellStyle.ForeColor = Color.WhiteSmoke;
            this.dgrid_objetos.Dock = DockStyle.Fill;
            this.dgrid_objetos.Name = "dgrid_objetos";
            this.dgrid_objetos.ReadOnly = true;
            this.dgrid_objetos.RowHeadersVisible = false;
            this.dgrid_objetos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // p_buscador
            this.p_buscador.Controls.Add(this.lbl_busqueda);
            this.p_buscador.Dock = DockStyle.Top;
            this.p_buscador.Name = "p_buscador";
            this.p_buscador.Padding = new Padding(10);
            this.p_buscador.Size = new Size(761, 48);
            // lbl_busqueda
            this.lbl_busqueda.AutoSize = true;
            this.lbl_busqueda.BackColor = Color.Transparent;
            this.lbl_busqueda.Dock = DockStyle.Left;
            this.lbl_busqueda.Font = new Font("Segoe UI Light", 13F);
            this.lbl_busqueda.Location = new Point(10, 10);
            this.lbl_busqueda.Name = "lbl_busqueda";
            this.lbl_busqueda.Size = new Size(99, 28);
            this.lbl_busqueda.Text = "Búsqueda :";
            // p_abajo
            this.p_abajo.BackColor = Color.FromArgb(64, 64, 64);
            this.p_abajo.Controls.Add(this.btn_grafico);
            this.p_abajo.Controls.Add(this.p_guardar);
            this.p_abajo.Dock = DockStyle.Bottom;
            this.p_abajo.Name = "p_abajo";
            this.p_abajo.Padding = new Padding(10);
            this.p_abajo.Size = new Size(781, 51);
            // btn_grafico
            this.btn_grafico.Location = new Point(10, 10);
            this.btn_grafico.Size = new Size(110, 31);
            // p_guardar
            this.p_guardar.Controls.Add(this.btn_reporte);
            this.p_guardar.Controls.Add(this.btn_salir);
            this.p_guardar.Dock = DockStyle.Right;
            this.p_guardar.Name = "p_guardar";
            this.p_guardar.Padding = new Padding(12, 0, 0, 0);
            this.p_guardar.Size = new Size(234, 31);
            this.btn_reporte.Size = new Size(110, 31);
            this.btn_salir.Size = new Size(110, 31);
            // frm_consultaBase
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(64, 64, 64);
            this.ClientSize = new Size(781, 387);
            this.Controls.Add(this.p_izquierdo);
            this.Controls.Add(this.p_abajo);
            this.Name = "frm_consultaBase";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_buscador.ResumeLayout(false);
            this.p_buscador.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            this.p_guardar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_objetos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
