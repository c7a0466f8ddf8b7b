/*
 * Shows the current state of the external units in the base grid, loaded on Shown, with the chart
 * button hidden. The search label and report title carry today's date, fixed when the form is
 * built.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CONTROLADORA;

namespace BookerPlus
{
    /// <summary>
    /// Estado inmobiliario: las unidades externas vigentes, libres u ocupadas hoy (reserva y
    /// hasta cuándo), con su próxima llegada.
    /// </summary>
    public class frm_consultaInmobiliaria : frm_consultaBase
    {
        private System.ComponentModel.IContainer components = null;

        public frm_consultaInmobiliaria()
        {
            InitializeComponent();
        }

        private void frm_consultaInmobiliaria_Shown(object sender, EventArgs e)
        {
            try
            {
                // Assigning the source triggers the base rebind, so the grid builds columns for
                // whatever this call returns.
                bs_objetos.DataSource = new ctrlConsultas().EstadoInmobiliario();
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            this.lbl_busqueda.Text = "Unidades al " + DateTime.Today.ToShortDateString();
            this.btn_grafico.Visible = false;
            this._titulo = "Estado inmobiliario al " + DateTime.Today.ToShortDateString();
            // frm_consultaInmobiliaria
            this.ClientSize = new Size(900, 500);
            this.Name = "frm_consultaInmobiliaria";
            this.Text = "Estado inmobiliario";
            this.Shown += new EventHandler(this.frm_consultaInmobiliaria_Shown);
            this.ResumeLayout(false);
        }
    }
}
