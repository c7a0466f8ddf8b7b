/*
 * Lists reservations in the configured expired state and opens one on double click. The same
 * handler runs on Load and on each Activated, so both the grid and the count in the title label
 * reload.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    /// <summary>
    /// Reservas en el estado vencido; doble clic abre la reserva.
    /// </summary>
    public class frm_consultaVencidas : Form
    {
        private ctrlReservas _ctrl = new ctrlReservas();
        private Label lbl_titulo;
        private DataGridView dgrid_reservas;

        public frm_consultaVencidas()
        {
            InitializeComponent();
        }

        // Se carga al abrir y cada vez que vuelve a la ventana: la reserva pudo cambiar de estado.
        private void frm_consultaVencidas_Activated(object sender, EventArgs e)
        {
            try
            {
                dgrid_reservas.DataSource = _ctrl.DevolverLista(cConfiguracion.EstadoVencido);
                // The count is exact because AllowUserToAddRows is false, so no blank new row is
                // included.
                lbl_titulo.Text = "Reservas vencidas: " + dgrid_reservas.Rows.Count;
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
                    frm_reserva.AbrirFormulario(_ctrl.DevolverReservaPorID(((cReserva)dgrid_reservas.Rows[e.RowIndex].DataBoundItem).Nro));
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void InitializeComponent()
        {
            lbl_titulo = new Label { Dock = DockStyle.Top, Height = 35 };
            dgrid_reservas = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, MultiSelect = false, RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells, BackgroundColor = Color.FromArgb(64, 64, 64), ForeColor = Color.Black };
            dgrid_reservas.CellDoubleClick += dgrid_reservas_CellDoubleClick;
            SuspendLayout();
            Text = "Reservas vencidas";
            ClientSize = new Size(900, 500);
            Padding = new Padding(10);
            BackColor = Color.FromArgb(64, 64, 64);
            ForeColor = Color.WhiteSmoke;
            Font = new Font("Segoe UI", 12F);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(dgrid_reservas);
            Controls.Add(lbl_titulo);
            Load += frm_consultaVencidas_Activated;
            Activated += frm_consultaVencidas_Activated;
            ResumeLayout(false);
        }
    }
}
