/*
 * Lets the user pick one item from a list or from a data source such as a DataTable, shown in a
 * read-only grid that selects one whole row at a time. Sources that are not IListSource get a
 * single fill column, and CellFormatting fills its cells with each bound item's ToString().
 * IListSource sources get their columns generated by the grid. The Elegir button, a double-click
 * or Enter stores the current row's bound item and sets DialogResult to OK. Cancelar, or Escape
 * through CancelButton, returns Cancel and leaves the selection null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BookerPlus
{
    // Eleccion de un objeto de una lista (o de una fila de un DataTable).
    public class frm_seleccion : Form
    {
        private Label lbl_titulo;
        private DataGridView dgrid_objetos;
        private Panel p_abajo;
        private Button btn_elegir;
        private Button btn_cancelar;
        /// <summary>
        /// Written only by Elegir, so it stays null unless a row was chosen.
        /// </summary>
        private object _seleccionado;
        /// <summary>
        /// Fixed once in the constructor and read on every CellFormatting call.
        /// </summary>
        private bool _porTexto;

        // El item elegido (o DataRowView); null si se cerro sin elegir.
        public object ObjetoSeleccionado
        {
            get { return _seleccionado; }
        }

        public frm_seleccion(object lista) : this(lista, "Seleccione")
        {
        }

        public frm_seleccion(object lista, object titulo)
        {
            InitializeComponent();
            lbl_titulo.Text = titulo == null ? "" : titulo.ToString();
            Text = lbl_titulo.Text;
            // Un DataTable se muestra por columnas; los objetos por su ToString().
            _porTexto = !(lista is IListSource);
            if (_porTexto)
            {
                // Must be turned off before DataSource is set, or the items' public properties
                // would become extra columns next to the single text column.
                dgrid_objetos.AutoGenerateColumns = false;
                dgrid_objetos.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
                dgrid_objetos.ColumnHeadersVisible = false;
            }
            dgrid_objetos.DataSource = lista;
        }

        private void dgrid_objetos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells have row index -1 and are skipped; table sources keep the grid's normal
            // formatting.
            if (!_porTexto || e.RowIndex < 0) return;
            object item = dgrid_objetos.Rows[e.RowIndex].DataBoundItem;
            e.Value = item == null ? "" : item.ToString();
            // Makes the grid show e.Value as given instead of converting it again.
            e.FormattingApplied = true;
        }

        private void Elegir()
        {
            // With an empty list there is no current row, so the click does nothing and the dialog
            // stays open.
            if (dgrid_objetos.CurrentRow == null) return;
            _seleccionado = dgrid_objetos.CurrentRow.DataBoundItem;
            // When the form was opened with ShowDialog, setting DialogResult closes it.
            DialogResult = DialogResult.OK;
        }

        private void btn_elegir_Click(object sender, EventArgs e)
        {
            Elegir();
        }

        private void dgrid_objetos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header has RowIndex -1 and chooses nothing.
            if (e.RowIndex >= 0) Elegir();
        }

        private void dgrid_objetos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                Elegir();
            }
        }

        /// <summary>
        /// The grid is added before the label and panel, so it is docked last and fills only the
        /// space left between the title at the top and the buttons at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            lbl_titulo = new Label();
            dgrid_objetos = new DataGridView();
            p_abajo = new Panel();
            btn_elegir = new Button();
            btn_cancelar = new Button();
            ((ISupportInitialize)dgrid_objetos).BeginInit();
            SuspendLayout();
            // lbl_titulo
            lbl_titulo.Dock = DockStyle.Top;
            lbl_titulo.Height = 35;
            lbl_titulo.TextAlign = ContentAlignment.MiddleLeft;
            // dgrid_objetos
            dgrid_objetos.Dock = DockStyle.Fill;
            dgrid_objetos.ReadOnly = true;
            dgrid_objetos.AllowUserToAddRows = false;
            dgrid_objetos.AllowUserToDeleteRows = false;
            dgrid_objetos.MultiSelect = false;
            dgrid_objetos.RowHeadersVisible = false;
            dgrid_objetos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgrid_objetos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgrid_objetos.BackgroundColor = Color.FromArgb(64, 64, 64);
            dgrid_objetos.ForeColor = Color.Black;
            dgrid_objetos.Font = new Font("Segoe UI Light", 13F);
            dgrid_objetos.CellFormatting += dgrid_objetos_CellFormatting;
            dgrid_objetos.CellDoubleClick += dgrid_objetos_CellDoubleClick;
            dgrid_objetos.KeyDown += dgrid_objetos_KeyDown;
            // p_abajo
            p_abajo.Dock = DockStyle.Bottom;
            p_abajo.Height = 55;
            p_abajo.Padding = new Padding(10);
            p_abajo.Controls.Add(btn_elegir);
            p_abajo.Controls.Add(btn_cancelar);
            // btn_elegir
            btn_elegir.Text = "Elegir";
            btn_elegir.Size = new Size(120, 34);
            btn_elegir.Location = new Point(210, 10);
            btn_elegir.FlatStyle = FlatStyle.Flat;
            btn_elegir.BackColor = Color.FromArgb(166, 70, 134);
            btn_elegir.Click += btn_elegir_Click;
            // btn_cancelar
            btn_cancelar.Text = "Cancelar";
            btn_cancelar.Size = new Size(120, 34);
            btn_cancelar.Location = new Point(340, 10);
            btn_cancelar.FlatStyle = FlatStyle.Flat;
            btn_cancelar.BackColor = Color.FromArgb(166, 70, 134);
            btn_cancelar.DialogResult = DialogResult.Cancel;
            // frm_seleccion
            ClientSize = new Size(480, 400);
            Padding = new Padding(10);
            BackColor = Color.FromArgb(64, 64, 64);
            ForeColor = Color.WhiteSmoke;
            Font = new Font("Segoe UI", 12F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            CancelButton = btn_cancelar;
            Controls.Add(dgrid_objetos);
            Controls.Add(lbl_titulo);
            Controls.Add(p_abajo);
            ((ISupportInitialize)dgrid_objetos).EndInit();
            ResumeLayout(false);
        }
    }
}
