/*
 * Per-unit stay query on top of the base search form. Shown loads the units into the combo. Buscar
 * fetches the selected unit's stays between the two dates, sets the report title and grid source,
 * and sums Noches and Importe. A double click opens the reservation named in the row's Reserva
 * column.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CONTROLADORA;

namespace BookerPlus
{
    /// <summary>
    /// Consulta de una unidad externa: sus estadías entre dos fechas, con el total de noches e
    /// importes. Doble clic abre la reserva.
    /// </summary>
    public class frm_consultaUnidadesExternas : frm_consultaBase
    {
        private System.ComponentModel.IContainer components = null;
        private ctrlConsultas _ctrl = new ctrlConsultas();
        private ComboBox cb_unidades;
        private DateTimePicker dtp_desde;
        private DateTimePicker dtp_hasta;
        private Label lbl_desde;
        private Label lbl_hasta;
        private Label lbl_total;
        private CONTROLES.ButtonImages btn_buscar;

        public frm_consultaUnidadesExternas()
        {
            InitializeComponent();
        }

        private void frm_consultaUnidadesExternas_Shown(object sender, EventArgs e)
        {
            try
            {
                cb_unidades.DataSource = new ctrlUnidadesExternas().DevolverLista();
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje", ex.Message, true).ShowDialog();
            }
        }

        private void btn_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = _ctrl.EstadiasUnidad((CLASES.cLugar)cb_unidades.SelectedItem, dtp_desde.Value, dtp_hasta.Value);
                _titulo = cb_unidades.Text + " del " + dtp_desde.Value.ToShortDateString() + " al " + dtp_hasta.Value.ToShortDateString();
                bs_objetos.DataSource = dt;
                int noches = 0;
                decimal total = 0;
                foreach (DataRow r in dt.Rows)
                {
                    noches += Convert.ToInt32(r["Noches"]);
                    total += Convert.ToDecimal(r["Importe"]);
                }
                // Example: rows of 3 and 2 nights at 100 and 80 show "Noches: 5  Total $180".
                lbl_total.Text = "  Noches: " + noches + "  Total $" + total;
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje", ex.Message, true).ShowDialog();
            }
        }

        public override void Ver(object o)
        {
            try
            {
                // Rows arrive as DataRowView because the grid is bound to a DataTable; Reserva
                // holds the number used to reload the reservation.
                frm_reserva.AbrirFormulario(new ctrlReservas().DevolverReservaPorID(Convert.ToInt32(((DataRowView)o)["Reserva"])));
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje", ex.Message, true).ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The range defaults to the current month. On the 15th, desde goes back 14 days to the
        /// 1st, and hasta is one month later minus a day, which is the month's last day.
        /// lbl_busqueda is moved to the end of the panel's controls, so left docking places it
        /// leftmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cb_unidades = new ComboBox();
            this.dtp_desde = new DateTimePicker();
            this.dtp_hasta = new DateTimePicker();
            this.lbl_desde = new Label();
            this.lbl_hasta = new Label();
            this.lbl_total = new Label();
            this.btn_buscar = frm_abmBase.NuevoBoton("btn_buscar", "      Buscar", global::BookerPlus.Properties.Resources.Actualizar, global::BookerPlus.Properties.Resources.Actualizar1, DockStyle.Left);
            this.p_buscador.SuspendLayout();
            this.SuspendLayout();
            // p_buscador: de izquierda a derecha unidad, desde, hasta, Buscar y el total
            this.p_buscador.Controls.AddRange(new Control[] { this.lbl_total, this.btn_buscar, this.dtp_hasta, this.lbl_hasta, this.dtp_desde, this.lbl_desde, this.cb_unidades });
            this.p_buscador.Controls.SetChildIndex(this.lbl_busqueda, 7);
            this.lbl_busqueda.Text = "Unidad :";
            // cb_unidades
            this.cb_unidades.Dock = DockStyle.Left;
            this.cb_unidades.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_unidades.Font = new Font("Segoe UI Light", 13F);
            this.cb_unidades.Size = new Size(160, 31);
            // lbl_desde, lbl_hasta, lbl_total
            foreach (Label l in new Label[] { this.lbl_desde, this.lbl_hasta, this.lbl_total })
            {
                l.AutoSize = true;
                l.Dock = DockStyle.Left;
                l.Font = new Font("Segoe UI Light", 13F);
            }
            this.lbl_desde.Text = "  Desde :";
            this.lbl_hasta.Text = "  Hasta :";
            // dtp_desde, dtp_hasta: el mes actual
            this.dtp_desde.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            this.dtp_hasta.Value = this.dtp_desde.Value.AddMonths(1).AddDays(-1);
            foreach (DateTimePicker d in new DateTimePicker[] { this.dtp_desde, this.dtp_hasta })
            {
                d.Dock = DockStyle.Left;
                d.Font = new Font("Segoe UI Light", 13F);
                d.Format = DateTimePickerFormat.Short;
                d.Size = new Size(140, 31);
            }
            // btn_buscar
            this.btn_buscar.Size = new Size(110, 28);
            this.btn_buscar.Click += new EventHandler(this.btn_buscar_Click);
            this.btn_grafico.Visible = false;
            // frm_consultaUnidadesExternas
            this.ClientSize = new Size(1150, 500);
            this.Name = "frm_consultaUnidadesExternas";
            this.Text = "Consulta de unidad";
            this.Shown += new EventHandler(this.frm_consultaUnidadesExternas_Shown);
            this.p_buscador.ResumeLayout(false);
            this.p_buscador.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
