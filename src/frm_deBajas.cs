/*
 * Shows deregistered records in a read-only grid and lets the user pick several whole rows to
 * register again. The caller binds any grid data source and, after an OK result, reads
 * ListaParaAltas. btn_alta_Click fills that list with the bound objects of the selected rows.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BookerPlus
{
    // Lista de registros dados de baja; el usuario marca los que vuelven a darse de alta.
    public class frm_deBajas : Form
    {
        private Label lbl_titulo;
        private DataGridView dgrid_objetos;
        private Panel p_abajo;
        private Button btn_alta;
        private Button btn_cancelar;
        /// <summary>
        /// ListaParaAltas exposes this list as is, and only Dar de alta fills it, so it stays empty
        /// after Cancelar or closing the window.
        /// </summary>
        private ArrayList _altas = new ArrayList();

        // Registros elegidos para dar de alta (vacia si se cancelo).
        public IList ListaParaAltas
        {
            get { return _altas; }
        }

        public frm_deBajas(object lista, string titulo)
        {
            InitializeComponent();
            Text = "Bajas de " + titulo;
            lbl_titulo.Text = "Seleccione los " + titulo + " a dar de alta:";
            dgrid_objetos.DataSource = lista;
        }

        // La primera columna muestra el registro por su ToString().
        private void dgrid_objetos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Row index -1 is the header; other columns keep their usual formatting.
            if (e.ColumnIndex != 0 || e.RowIndex < 0) return;
            object item = dgrid_objetos.Rows[e.RowIndex].DataBoundItem;
            e.Value = item == null ? "" : item.ToString();
            e.FormattingApplied = true;
        }

        private void btn_alta_Click(object sender, EventArgs e)
        {
            _altas.Clear();
            foreach (DataGridViewRow r in dgrid_objetos.SelectedRows)
                _altas.Add(r.DataBoundItem);
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            lbl_titulo = new Label();
            dgrid_objetos = new DataGridView();
            p_abajo = new Panel();
            btn_alta = new Button();
            btn_cancelar = new Button();
            ((ISupportInitialize)dgrid_objetos).BeginInit();
            SuspendLayout();
            // lbl_titulo
            lbl_titulo.Dock = DockStyle.Top;
            lbl_titulo.Height = 35;
            // dgrid_objetos: seleccion multiple de filas.
            dgrid_objetos.Dock = DockStyle.Fill;
            dgrid_objetos.ReadOnly = true;
            dgrid_objetos.AllowUserToAddRows = false;
            dgrid_objetos.AllowUserToDeleteRows = false;
            dgrid_objetos.MultiSelect = true;
            dgrid_objetos.RowHeadersVisible = false;
            dgrid_objetos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgrid_objetos.BackgroundColor = Color.FromArgb(64, 64, 64);
            dgrid_objetos.ForeColor = Color.Black;
            dgrid_objetos.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Registro", Width = 220 });
            dgrid_objetos.CellFormatting += dgrid_objetos_CellFormatting;
            // Nada queda elegido hasta que el usuario marque filas.
            // p_abajo
            p_abajo.Dock = DockStyle.Bottom;
            p_abajo.Height = 55;
            p_abajo.Padding = new Padding(10);
            p_abajo.Controls.Add(btn_alta);
            p_abajo.Controls.Add(btn_cancelar);
            // btn_alta
            btn_alta.Text = "Dar de alta";
            btn_alta.Location = new Point(320, 10);
            btn_alta.Size = new Size(140, 34);
            btn_alta.FlatStyle = FlatStyle.Flat;
            btn_alta.BackColor = Color.FromArgb(166, 70, 134);
            btn_alta.Click += btn_alta_Click;
            // btn_cancelar
            btn_cancelar.Text = "Cancelar";
            btn_cancelar.Location = new Point(470, 10);
            btn_cancelar.Size = new Size(140, 34);
            btn_cancelar.FlatStyle = FlatStyle.Flat;
            btn_cancelar.BackColor = Color.FromArgb(166, 70, 134);
            btn_cancelar.DialogResult = DialogResult.Cancel;
            // frm_deBajas
            ClientSize = new Size(640, 420);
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
            // Nada queda elegido hasta que el usuario marque filas.
            Shown += delegate { dgrid_objetos.ClearSelection(); };
            Controls.Add(dgrid_objetos);
            Controls.Add(lbl_titulo);
            Controls.Add(p_abajo);
            ((ISupportInitialize)dgrid_objetos).EndInit();
            ResumeLayout(false);
        }
    }
}
