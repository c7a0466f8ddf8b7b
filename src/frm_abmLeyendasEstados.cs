/*
 * Manages legends tied to states: each cLeyenda has a title, a description and a cEstado picked
 * from a drop-down list. On Shown, the states are loaded from ctrlEstados, and then the grid is
 * filled from _ctrl.DevolverListaEstados with the search text. The grid is refreshed again on each
 * keystroke, save and delete. _oLeyenda holds the row chosen with Modificar and goes to Guardar
 * with a new cLeyenda built from the panel. Agregar and Cancelar set _oLeyenda back to null, and
 * AbrirForm keeps one live instance in the static field frm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    // ABM de leyendas asociadas a estados: la de un estado es la que ofrece mandar al pasar a él.
    public class frm_abmLeyendasEstados : frm_abmBase
    {
        private static frm_abmLeyendasEstados frm;
        private System.ComponentModel.IContainer components = null;
        private ctrlLeyendas _ctrl = new ctrlLeyendas();
        // null = el próximo Guardar da de alta uno nuevo.
        private cLeyenda _oLeyenda;
        private Label label1;
        private TextBox txt_nombre;
        private Label label2;
        private ComboBox cb_estados;
        private Label label3;
        private TextBox txt_descripcion;

        public frm_abmLeyendasEstados()
        {
            InitializeComponent();
            DejarPanelDerechoVisible = true;
        }

        // Una sola instancia; se crea otra solo si la anterior se cerró.
        public static frm_abmLeyendasEstados AbrirForm()
        {
            // A disposed form cannot be shown again, so a closed window is replaced by a new
            // instance while an open one is reused.
            if (frm == null || frm.IsDisposed)
                frm = new frm_abmLeyendasEstados();
            frm.Focus();
            return frm;
        }

        private void ActualizarGrilla()
        {
            bs_objetos.DataSource = _ctrl.DevolverListaEstados(txt_buscar.Text);
            // ResetBindings(true) makes the grid re-read both the items and the column layout of
            // the new list.
            bs_objetos.ResetBindings(true);
        }

        public override void Ver(object o)
        {
            cLeyenda leyenda = (cLeyenda)o;
            // leyenda.Estado is looked up among the states loaded into cb_estados in Shown.
            cb_estados.SelectedItem = leyenda.Estado;
            txt_nombre.Text = leyenda.Titulo;
            txt_descripcion.Text = leyenda.Descripcion;
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            _oLeyenda = null;
            txt_nombre.Focus();
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            // Needs a selected row: with none, CurrentRow is null and this line throws outside any
            // try.
            _oLeyenda = (cLeyenda)dgrid_objetos.CurrentRow.DataBoundItem;
            txt_nombre.Focus();
        }

        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            _oLeyenda = null;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // The title is trimmed, but the description is kept as typed, line breaks
                // included.
                cLeyenda nuevo = new cLeyenda(txt_nombre.Text.Trim(), txt_descripcion.Text);
                nuevo.Estado = (cEstado)cb_estados.SelectedItem;
                // With no state chosen, SelectedItem is null. The exception is caught below, so a
                // blank combo shows "Elija el estado." and nothing is saved.
                if (nuevo.Estado == null) throw new Exception("Elija el estado.");
                _ctrl.Guardar(_oLeyenda, nuevo);
                ActualizarGrilla();
                // Runs the Cancelar handler, which clears _oLeyenda, so the next save starts again
                // from null.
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
                _ctrl.Eliminar((cLeyenda)dgrid_objetos.CurrentRow.DataBoundItem);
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

        private void frm_abmLeyendasEstados_Shown(object sender, EventArgs e)
        {
            // States are loaded before the grid so that cb_estados already holds the items Ver
            // needs to select from.
            cb_estados.DataSource = new ctrlEstados().DevolverLista();
            ActualizarGrilla();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The controls stack downward: the combo at y 41, the title at 115, and the description at
        /// 189 with a height of 230. p_derecho is widened to 376 to hold the 316-pixel boxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txt_nombre = new TextBox();
            this.label2 = new Label();
            this.cb_estados = new ComboBox();
            this.label3 = new Label();
            this.txt_descripcion = new TextBox();
            this.p_interiorDerecho.SuspendLayout();
            this.SuspendLayout();
            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI Light", 13F);
            this.label1.Location = new Point(15, 84);
            this.label1.Text = "Título:";
            // txt_nombre
            this.txt_nombre.BackColor = Color.FromArgb(64, 64, 64);
            this.txt_nombre.Font = new Font("Segoe UI Light", 13F);
            this.txt_nombre.ForeColor = Color.WhiteSmoke;
            this.txt_nombre.Location = new Point(20, 115);
            this.txt_nombre.MaxLength = 100;
            this.txt_nombre.Size = new Size(316, 31);
            // label2
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI Light", 13F);
            this.label2.Location = new Point(15, 10);
            this.label2.Text = "Estado:";
            // cb_estados
            this.cb_estados.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_estados.Font = new Font("Segoe UI Light", 13F);
            this.cb_estados.Location = new Point(20, 41);
            this.cb_estados.Size = new Size(316, 31);
            // label3
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI Light", 13F);
            this.label3.Location = new Point(15, 158);
            this.label3.Text = "Texto (separado por #):";
            // txt_descripcion
            this.txt_descripcion.BackColor = Color.FromArgb(64, 64, 64);
            this.txt_descripcion.Font = new Font("Segoe UI Light", 13F);
            this.txt_descripcion.ForeColor = Color.WhiteSmoke;
            this.txt_descripcion.Location = new Point(20, 189);
            this.txt_descripcion.MaxLength = 500;
            this.txt_descripcion.Multiline = true;
            this.txt_descripcion.ScrollBars = ScrollBars.Vertical;
            this.txt_descripcion.Size = new Size(316, 230);
            // p_interiorDerecho
            this.p_interiorDerecho.Controls.Add(this.label1);
            this.p_interiorDerecho.Controls.Add(this.txt_nombre);
            this.p_interiorDerecho.Controls.AddRange(new Control[] { this.label2, this.cb_estados, this.label3, this.txt_descripcion });
            this.p_derecho.Size = new Size(376, 399);
            // botones y buscador
            this.btn_agregar.Click += new EventHandler(this.btn_agregar_Click);
            this.btn_modificar.Click += new EventHandler(this.btn_modificar_Click);
            this.btn_eliminar.Click += new EventHandler(this.btn_eliminar_Click);
            this.btn_guardar.Click += new EventHandler(this.btn_guardar_Click);
            this.btn_cancelar.Click += new EventHandler(this.btn_cancelar_Click);
            this.txt_buscar.TextChanged += new EventHandler(this.txt_busqueda_TextChanged);
            // frm_abmLeyendasEstados
            this.ClientSize = new Size(1000, 540);
            this.Name = "frm_abmLeyendasEstados";
            this.Text = "Leyendas de estados";
            this.Shown += new EventHandler(this.frm_abmLeyendasEstados_Shown);
            this.p_interiorDerecho.ResumeLayout(false);
            this.p_interiorDerecho.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
