/*
 * Finds clients by name or DNI. Each text change reloads the client grid through ctrlClientes. The
 * current client's reservations load through ctrlReservas. A double-clicked reservation is fetched
 * again by its number and opened with frm_reserva. Load reuses the text handler, so the grid fills
 * from an empty search at startup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    /// <summary>
    /// Consulta de clientes por nombre o DNI, con sus reservas; doble clic abre la reserva.
    /// </summary>
    public class frm_consultaClientes : Form
    {
        private ctrlClientes _ctrlClientes = new ctrlClientes();
        private ctrlReservas _ctrlReservas = new ctrlReservas();
        private TextBox txt_buscar;
        private DataGridView dgrid_clientes;
        private DataGridView dgrid_reservas;

        public frm_consultaClientes()
        {
            InitializeComponent();
        }

        private void txt_buscar_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The query runs on every text change, so each keystroke is a separate call.
                dgrid_clientes.DataSource = _ctrlClientes.DevolverLista(txt_buscar.Text);
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void dgrid_clientes_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgrid_clientes.CurrentRow != null)
                    dgrid_reservas.DataSource = _ctrlReservas.DevolverReservasDeCliente((cCliente)dgrid_clientes.CurrentRow.DataBoundItem);
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void dgrid_reservas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                    frm_reserva.AbrirFormulario(_ctrlReservas.DevolverReservaPorID(((cReserva)dgrid_reservas.Rows[e.RowIndex].DataBoundItem).Nro));
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private DataGridView Grilla(DockStyle dock)
        {
            // Height only matters for the top-docked client grid; the fill-docked reservation grid
            // takes the rest of the space.
            return new DataGridView { Dock = dock, Height = 220, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, MultiSelect = false, RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells, BackgroundColor = Color.FromArgb(64, 64, 64), ForeColor = Color.Black };
        }

        /// <summary>
        /// Controls are added fill-first and text-box-last, so docking stacks the text box at the
        /// top, then the client grid, then the reservation grid filling the rest.
        /// </summary>
        private void InitializeComponent()
        {
            txt_buscar = new TextBox { Dock = DockStyle.Top, Font = new Font("Segoe UI Light", 13F) };
            dgrid_clientes = Grilla(DockStyle.Top);
            dgrid_reservas = Grilla(DockStyle.Fill);
            txt_buscar.TextChanged += txt_buscar_TextChanged;
            dgrid_clientes.SelectionChanged += dgrid_clientes_SelectionChanged;
            dgrid_reservas.CellDoubleClick += dgrid_reservas_CellDoubleClick;
            SuspendLayout();
            Text = "Consulta de clientes (buscar por nombre o DNI)";
            ClientSize = new Size(900, 560);
            Padding = new Padding(10);
            BackColor = Color.FromArgb(64, 64, 64);
            ForeColor = Color.WhiteSmoke;
            Font = new Font("Segoe UI", 12F);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(dgrid_reservas);
            Controls.Add(dgrid_clientes);
            Controls.Add(txt_buscar);
            Load += txt_buscar_TextChanged;
            ResumeLayout(false);
        }
    }
}
