/*
 * Occupancy statistics screen built on frm_consultaBase. Buscar asks ctrlConsultas for a table
 * covering the two picked dates and binds it to the inherited bs_objetos, which feeds the grid.
 * Gráfico then reads that same DataTable back to build a chart, using _titulo, set on each search,
 * to carry the date range. Errors from either step appear in a frm_confirmacion message.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CONTROLADORA;

namespace BookerPlus
{
    /// <summary>
    /// Estadística de las reservas: por mes y tipo de unidad, reservas, noches ocupadas y
    /// porcentaje de ocupación entre dos fechas. Se abre en otro hilo (Frm_index).
    /// </summary>
    public class frm_estadisticaOcupacion : frm_consultaBase
    {
        private System.ComponentModel.IContainer components = null;
        private ctrlConsultas _ctrl = new ctrlConsultas();
        private DateTimePicker dtp_desde;
        private DateTimePicker dtp_hasta;
        private Label lbl_hasta;
        private CONTROLES.ButtonImages btn_buscar;

        public frm_estadisticaOcupacion()
        {
            InitializeComponent();
        }

        private void btn_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                _titulo = "Ocupación del " + dtp_desde.Value.ToShortDateString() + " al " + dtp_hasta.Value.ToShortDateString();
                // The chart handler later casts this source to DataTable and reads its Tipo, Mes
                // and Noches columns.
                bs_objetos.DataSource = _ctrl.EstadisticaOcupacion(dtp_desde.Value, dtp_hasta.Value);
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje", ex.Message, true).ShowDialog();
            }
        }

        // Una serie por tipo de unidad con las noches ocupadas de cada mes de la última búsqueda.
        private void btn_grafico_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgrid_objetos.Rows.Count == 0) return;
                cGrafico grafico = new cGrafico("Noches ocupadas. " + _titulo, false);
                // One point per row: Tipo picks the series, Mes the X value and Noches the height,
                // so a row with Mes in March and Noches 12 adds 12 at March.
                foreach (DataRow r in ((DataTable)bs_objetos.DataSource).Rows)
                    grafico.AgregarDato(r["Tipo"], (DateTime)r["Mes"], Convert.ToDecimal(r["Noches"]));
                new frm_grafico(grafico).Show();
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
        /// Both pickers default to the current year, from 1 January to 31 December.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dtp_desde = new DateTimePicker();
            this.dtp_hasta = new DateTimePicker();
            this.lbl_hasta = new Label();
            this.btn_buscar = frm_abmBase.NuevoBoton("btn_buscar", "      Buscar", global::BookerPlus.Properties.Resources.Actualizar, global::BookerPlus.Properties.Resources.Actualizar1, DockStyle.Left);
            this.p_buscador.SuspendLayout();
            this.SuspendLayout();
            // p_buscador: de izquierda a derecha lbl_busqueda, desde, hasta y Buscar
            this.p_buscador.Controls.AddRange(new Control[] { this.btn_buscar, this.dtp_hasta, this.lbl_hasta, this.dtp_desde });
            this.p_buscador.Controls.SetChildIndex(this.lbl_busqueda, 4);
            this.lbl_busqueda.Text = "Desde :";
            // dtp_desde: desde el primero de enero
            this.dtp_desde.Dock = DockStyle.Left;
            this.dtp_desde.Font = new Font("Segoe UI Light", 13F);
            this.dtp_desde.Format = DateTimePickerFormat.Short;
            this.dtp_desde.Size = new Size(140, 31);
            this.dtp_desde.Value = new DateTime(DateTime.Today.Year, 1, 1);
            // lbl_hasta
            this.lbl_hasta.AutoSize = true;
            this.lbl_hasta.Dock = DockStyle.Left;
            this.lbl_hasta.Font = new Font("Segoe UI Light", 13F);
            this.lbl_hasta.Text = "  Hasta :";
            // dtp_hasta: hasta fin de año
            this.dtp_hasta.Dock = DockStyle.Left;
            this.dtp_hasta.Font = new Font("Segoe UI Light", 13F);
            this.dtp_hasta.Format = DateTimePickerFormat.Short;
            this.dtp_hasta.Size = new Size(140, 31);
            this.dtp_hasta.Value = new DateTime(DateTime.Today.Year, 12, 31);
            // btn_buscar
            this.btn_buscar.Size = new Size(110, 28);
            this.btn_buscar.Click += new EventHandler(this.btn_buscar_Click);
            // btn_grafico
            this.btn_grafico.Click += new EventHandler(this.btn_grafico_Click);
            // frm_estadisticaOcupacion
            this.ClientSize = new Size(900, 500);
            this.Name = "frm_estadisticaOcupacion";
            this.Text = "Estadísticas de las reservas";
            this.p_buscador.ResumeLayout(false);
            this.p_buscador.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
