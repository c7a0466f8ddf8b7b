/*
 * Add, edit and delete screen for bar articles with a name and a price, opened as a single
 * instance through AbrirForm. Guardar sends ctrlArticulos the article being edited, or null for a
 * new one, plus a fresh one built from the panel fields. Every change reloads the grid, filtered
 * by the search text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    // ABM de artículos del bar (cArticulo).
    public class frm_abmArticulos : frm_abmBase
    {
        /// <summary>
        /// The one open instance handed out by AbrirForm; it is replaced only after it is disposed.
        /// </summary>
        private static frm_abmArticulos frm;
        private System.ComponentModel.IContainer components = null;
        private ctrlArticulos _ctrl = new ctrlArticulos();
        // null = el próximo Guardar da de alta uno nuevo.
        private cArticulo _oArticulo;
        private Label label1;
        private Label label2;
        private TextBox txt_nombre;
        private TextBox txt_precio;

        public frm_abmArticulos()
        {
            InitializeComponent();
            DejarPanelDerechoVisible = true;
        }

        // Una sola instancia; se crea otra solo si la anterior se cerró.
        public static frm_abmArticulos AbrirForm()
        {
            // A closed form is disposed, so IsDisposed leads to a fresh window instead of reusing
            // a dead one.
            if (frm == null || frm.IsDisposed)
                frm = new frm_abmArticulos();
            frm.Focus();
            return frm;
        }

        private void ActualizarGrilla()
        {
            bs_objetos.DataSource = _ctrl.DevolverLista(txt_buscar.Text);
            bs_objetos.ResetBindings(true);
        }

        public override void Ver(object o)
        {
            txt_nombre.Text = ((cArticulo)o).Nombre;
            // The price is written in the current culture's format; on save, ctrlCajas.LeerImporte
            // reads it back.
            txt_precio.Text = ((cArticulo)o).Precio.ToString();
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            _oArticulo = null;
            txt_nombre.Focus();
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            _oArticulo = (cArticulo)dgrid_objetos.CurrentRow.DataBoundItem;
            txt_nombre.Focus();
        }

        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            _oArticulo = null;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Parsing happens inside the try, so an exception from reading the price is shown
                // the same way as a save error.
                _ctrl.Guardar(_oArticulo, new cArticulo(0, txt_nombre.Text.Trim(), ctrlCajas.LeerImporte(txt_precio.Text)));
                ActualizarGrilla();
                // Clicking Cancelar resets _oArticulo, which returns the form to add mode after
                // each save.
                btn_cancelar.PerformClick();
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the grid's current row object, then reloads; on failure the grid is left
                // as it was.
                _ctrl.Eliminar((cArticulo)dgrid_objetos.CurrentRow.DataBoundItem);
                ActualizarGrilla();
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            ActualizarGrilla();
        }

        private void frm_abmArticulos_Shown(object sender, EventArgs e)
        {
            try
            {
                // The grid first loads on Shown, and any load error is reported in the message
                // dialog.
                ActualizarGrilla();
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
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
            this.label1 = new Label();
            this.label2 = new Label();
            this.txt_nombre = new TextBox();
            this.txt_precio = new TextBox();
            this.p_interiorDerecho.SuspendLayout();
            this.SuspendLayout();
            // label1, label2
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI Light", 13F);
            this.label1.Location = new Point(15, 10);
            this.label1.Text = "Nombre:";
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI Light", 13F);
            this.label2.Location = new Point(15, 85);
            this.label2.Text = "Precio:";
            // txt_nombre, txt_precio
            this.txt_nombre.BackColor = Color.FromArgb(64, 64, 64);
            this.txt_nombre.Font = new Font("Segoe UI Light", 13F);
            this.txt_nombre.ForeColor = Color.WhiteSmoke;
            this.txt_nombre.Location = new Point(20, 41);
            this.txt_nombre.MaxLength = 60;
            this.txt_nombre.Size = new Size(216, 31);
            this.txt_precio.BackColor = Color.FromArgb(64, 64, 64);
            this.txt_precio.Font = new Font("Segoe UI Light", 13F);
            this.txt_precio.ForeColor = Color.WhiteSmoke;
            this.txt_precio.Location = new Point(20, 116);
            this.txt_precio.Size = new Size(216, 31);
            // p_interiorDerecho
            this.p_interiorDerecho.Controls.Add(this.label1);
            this.p_interiorDerecho.Controls.Add(this.txt_nombre);
            this.p_interiorDerecho.Controls.Add(this.label2);
            this.p_interiorDerecho.Controls.Add(this.txt_precio);
            // botones y buscador
            this.btn_agregar.Click += new EventHandler(this.btn_agregar_Click);
            this.btn_modificar.Click += new EventHandler(this.btn_modificar_Click);
            this.btn_eliminar.Click += new EventHandler(this.btn_eliminar_Click);
            this.btn_guardar.Click += new EventHandler(this.btn_guardar_Click);
            this.btn_cancelar.Click += new EventHandler(this.btn_cancelar_Click);
            this.txt_buscar.TextChanged += new EventHandler(this.txt_busqueda_TextChanged);
            // frm_abmArticulos
            this.Name = "frm_abmArticulos";
            this.Text = "Artículos del bar";
            this.Shown += new EventHandler(this.frm_abmArticulos_Shown);
            this.p_interiorDerecho.ResumeLayout(false);
            this.p_interiorDerecho.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
