/*
 * Runs the text the user types as a query through ctrlConsultas and shows the result in the
 * inherited grid, with the row count below the query box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CONTROLADORA;

namespace BookerPlus
{
    /// <summary>
    /// Consulta libre ("Aleatoria"): el usuario escribe un SELECT sobre la base y ve sus filas.
    /// </summary>
    public class frm_ConsultasInternas : frm_consultaBase
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox txt_consulta;
        private CONTROLES.ButtonImages btn_buscar;

        public frm_ConsultasInternas()
        {
            InitializeComponent();
        }

        private void btn_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                bs_objetos.DataSource = new ctrlConsultas().ConsultaLibre(txt_consulta.Text);
                // The query text is kept in the inherited _titulo field.
                _titulo = txt_consulta.Text;
                // The rows are counted after binding, so the count reflects the rows just loaded.
                lbl_busqueda.Text = "Filas: " + dgrid_objetos.Rows.Count;
            }
            catch (Exception ex)
            {
                // Any failure, such as a malformed query, is shown as a message, and the previous
                // result stays on screen because the data source was never replaced.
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
            this.txt_consulta = new TextBox();
            this.btn_buscar = frm_abmBase.NuevoBoton("btn_buscar", "      Ejecutar", global::BookerPlus.Properties.Resources.Actualizar, global::BookerPlus.Properties.Resources.Actualizar1, DockStyle.Right);
            this.p_buscador.SuspendLayout();
            this.SuspendLayout();
            // p_buscador: la consulta y a su derecha Ejecutar; lbl_busqueda abajo con las filas
            this.p_buscador.Controls.Add(this.txt_consulta);
            this.p_buscador.Controls.Add(this.btn_buscar);
            this.p_buscador.Controls.SetChildIndex(this.txt_consulta, 0);
            this.p_buscador.Size = new Size(761, 130);
            this.lbl_busqueda.Dock = DockStyle.Bottom;
            this.lbl_busqueda.Text = "Consulta :";
            // txt_consulta
            this.txt_consulta.Dock = DockStyle.Fill;
            this.txt_consulta.Font = new Font("Segoe UI Light", 13F);
            this.txt_consulta.Multiline = true;
            this.txt_consulta.ScrollBars = ScrollBars.Vertical;
            this.txt_consulta.Text = "SELECT * FROM reservas";
            // btn_buscar
            this.btn_buscar.Size = new Size(120, 28);
            this.btn_buscar.Click += new EventHandler(this.btn_buscar_Click);
            this.btn_grafico.Visible = false;
            // frm_ConsultasInternas
            this.ClientSize = new Size(1000, 550);
            this.Name = "frm_ConsultasInternas";
            this.Text = "Consulta aleatoria";
            this.p_buscador.ResumeLayout(false);
            this.p_buscador.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
