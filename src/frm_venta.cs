/*
 * Window that charges a bar sale to a stay. AbrirFormulario keeps one window per cEstadia and
 * finds an open one through the Tag set in the constructor. When the window is shown, the article
 * combo is loaded. Picking an article copies its price into an editable box. Guardar builds a
 * cVenta from the stay, the article, the quantity (1 to 999), the parsed price and the current
 * time. It saves the sale through ctrlCajas, hands the result to MetodoDeActualizacion and closes.
 * Any exception shows a message and leaves the window open with its values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    /// <summary>
    /// Nueva venta del bar cargada a una estadía (desde el menú de la ocupación).
    /// </summary>
    public class frm_venta : frm_abmBaseChico
    {
        private cEstadia _estadia;
        private Label label1;
        private Label label2;
        private Label label3;
        private ComboBox cb_articulos;
        private NumericUpDown nud_cantidad;
        private TextBox txt_precio;

        /// <summary>
        /// Private, so windows are created only through AbrirFormulario.
        /// </summary>
        private frm_venta(cEstadia estadia)
        {
            _estadia = estadia;
            InitializeComponent();
            // AbrirFormulario compares this Tag by object reference, so a different cEstadia
            // instance for the same stay opens a second window.
            this.Tag = estadia;
            this.lbl_argumento.Text = "Venta a " + estadia.Lugar + " - Reserva " + estadia.Reserva().Nro;
        }

        /// <summary>Una ventana por estadía: si ya está abierta se la muestra.</summary>
        public static void AbrirFormulario(cEstadia estadia)
        {
            foreach (Form f in Application.OpenForms)
                if (f is frm_venta && f.Tag == estadia)
                {
                    // Brings a minimized window back before focusing it.
                    f.WindowState = FormWindowState.Normal;
                    f.Focus();
                    return;
                }
            new frm_venta(estadia).Show();
        }

        private void frm_venta_Shown(object sender, EventArgs e)
        {
            try
            {
                // Setting DataSource normally selects the first article, which fires
                // SelectedIndexChanged and fills its price. If loading fails, the combo stays
                // empty and the error is shown.
                cb_articulos.DataSource = new ctrlArticulos().DevolverLista();
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje", ex.Message, true).ShowDialog();
            }
        }

        // El precio propuesto es el del artículo.
        private void cb_articulos_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_articulos.SelectedItem != null)
                txt_precio.Text = ((cArticulo)cb_articulos.SelectedItem).Precio.ToString();
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors from parsing the price with LeerImporte, from building the sale or from
                // saving it all reach the catch below, so Close is skipped.
                cVenta venta = new cVenta(_estadia, (cArticulo)cb_articulos.SelectedItem, (int)nud_cantidad.Value, ctrlCajas.LeerImporte(txt_precio.Text), DateTime.Now);
                MetodoDeActualizacion.Actualizar(new ctrlCajas().GuardarVenta(null, venta));
                Close();
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje", ex.Message, true).ShowDialog();
            }
        }

        #region Designer
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Labels and inputs are laid out in rows 45 px apart from y 50. Each label sits 3 px lower
        /// than its input, so the first label is at y 53 and the combo at y 50, then y 98 and y 95.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.cb_articulos = new ComboBox();
            this.nud_cantidad = new NumericUpDown();
            this.txt_precio = new TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.nud_cantidad)).BeginInit();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.SuspendLayout();
            int y = 50;
            foreach (Label l in new Label[] { label1, label2, label3 })
            {
                l.AutoSize = true;
                l.Font = new Font("Segoe UI Light", 13F);
                l.Location = new Point(15, y + 3);
                y += 45;
            }
            this.label1.Text = "Artículo:";
            this.label2.Text = "Cantidad:";
            this.label3.Text = "Precio unitario:";
            y = 50;
            foreach (Control c in new Control[] { cb_articulos, nud_cantidad, txt_precio })
            {
                c.BackColor = Color.FromArgb(64, 64, 64);
                c.ForeColor = Color.WhiteSmoke;
                c.Font = new Font("Segoe UI Light", 13F);
                c.Location = new Point(160, y);
                c.Size = new Size(250, 31);
                y += 45;
            }
            this.p_interiorIzquierdo.Controls.AddRange(new Control[] { label1, label2, label3, cb_articulos, nud_cantidad, txt_precio });
            this.cb_articulos.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_articulos.SelectedIndexChanged += new EventHandler(this.cb_articulos_SelectedIndexChanged);
            this.nud_cantidad.Minimum = 1;
            this.nud_cantidad.Maximum = 999;
            this.txt_precio.Name = "txt_precio";
            this.btn_guardar.Click += new EventHandler(this.btn_guardar_Click);
            // frm_venta
            this.ClientSize = new Size(450, 260);
            this.Name = "frm_venta";
            this.Text = "Nueva venta";
            this.Shown += new EventHandler(this.frm_venta_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.nud_cantidad)).EndInit();
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
