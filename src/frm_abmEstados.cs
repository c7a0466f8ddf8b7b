/*
 * Lets the user add, change and delete states, each with a name, a color, four flags and the
 * states it can move to. _oEstado holds the state being modified, and null means the next save
 * inserts. CargarSiguientes lists every other state in clb_siguientes, with the current followers
 * checked. Guardar rebuilds a cEstado from the controls, including the checked followers, and
 * sends it to the controller with _oEstado. It then refreshes the grid and clicks Cancelar. The
 * grid paints its Color column through CellFormatting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    // ABM de paquetes (cEstado).
    public class frm_abmEstados : frm_abmBase
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Instance reused by AbrirForm until it is disposed.
        /// </summary>
        private static frm_abmEstados frm;
        private ctrlEstados _ctrl = new ctrlEstados();
        // null = el próximo Guardar da de alta uno nuevo.
        private cEstado _oEstado;
        private Label label1;
        private TextBox txt_nombre;
        private Label label2;
        // Muestra el color elegido; un clic abre la paleta.
        private Panel p_color;
        private CheckBox cb_inicial;
        private CheckBox cb_senia;
        private CheckBox cb_cancelada;
        private CheckBox cb_vencido;
        private Label label3;
        private CheckedListBox clb_siguientes;

        public frm_abmEstados()
        {
            InitializeComponent();
            DejarPanelDerechoVisible = true;
        }

        // Una sola instancia; se crea otra solo si la anterior se cerró.
        public static frm_abmEstados AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
                frm = new frm_abmEstados();
            frm.Focus();
            return frm;
        }

        // Los demás estados, tildados los que siguen a e (e null = estado nuevo).
        private void CargarSiguientes(cEstado e)
        {
            clb_siguientes.Items.Clear();
            // Lists every state except e itself, so a state is never offered as its own follower.
            // For example, editing B among A, B and C lists A and C, each checked if B's
            // Siguientes() contains it. For a new state, all are unchecked.
            foreach (cEstado s in _ctrl.DevolverLista())
                if (s != e) clb_siguientes.Items.Add(s, e != null && e.Siguientes().Contains(s));
        }

        private void ActualizarGrilla()
        {
            bs_objetos.DataSource = _ctrl.DevolverLista(txt_buscar.Text);
            bs_objetos.ResetBindings(true);
        }

        public override void Ver(object o)
        {
            txt_nombre.Text = ((cEstado)o).Nombre;
            cEstado estado = (cEstado)o;
            // The swatch panel's background holds the chosen color; Guardar reads it back from
            // there.
            p_color.BackColor = estado.Color;
            cb_inicial.Checked = estado.Inicial;
            cb_senia.Checked = estado.Senia;
            cb_cancelada.Checked = estado.Cancelada;
            cb_vencido.Checked = estado.Vencido;
            CargarSiguientes(estado);
        }

        private void p_color_Click(object sender, EventArgs e)
        {
            ColorDialog dlg = new ColorDialog();
            dlg.Color = p_color.BackColor;
            // The dialog opens on the current color, and cancelling leaves it unchanged.
            if (dlg.ShowDialog() == DialogResult.OK) p_color.BackColor = dlg.Color;
        }

        // La columna Color se muestra pintada.
        private void dgrid_objetos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only cells bound to "Color" that hold a Color value are painted; the rest keep
            // normal formatting.
            if (dgrid_objetos.Columns[e.ColumnIndex].DataPropertyName != "Color" || !(e.Value is Color)) return;
            e.CellStyle.BackColor = (Color)e.Value;
            e.CellStyle.SelectionBackColor = (Color)e.Value;
            // The text is blanked so only the fill shows. FormattingApplied marks the value as
            // already formatted, so the grid does not convert it further.
            e.Value = "";
            e.FormattingApplied = true;
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            _oEstado = null;
            p_color.BackColor = Color.White;
            // The chained assignment clears all four flags.
            cb_inicial.Checked = cb_senia.Checked = cb_cancelada.Checked = cb_vencido.Checked = false;
            CargarSiguientes(null);
            txt_nombre.Focus();
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            _oEstado = (cEstado)dgrid_objetos.CurrentRow.DataBoundItem;
            txt_nombre.Focus();
        }

        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            _oEstado = null;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancelada and Senia go through the constructor, in that order, while Inicial and
                // Vencido are set afterwards. The color is wrapped in a cColor.
                cEstado nuevo = new cEstado(0, txt_nombre.Text.Trim(), new cColor(p_color.BackColor), cb_cancelada.Checked, cb_senia.Checked);
                nuevo.Inicial = cb_inicial.Checked;
                nuevo.Vencido = cb_vencido.Checked;
                // The cast holds because CargarSiguientes adds only cEstado items to the list.
                nuevo.Siguientes(new List<cEstado>(clb_siguientes.CheckedItems.Cast<cEstado>()));
                _ctrl.Guardar(_oEstado, nuevo);
                ActualizarGrilla();
                // Resets _oEstado to null, so the next save inserts unless Modificar is pressed
                // again.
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
                _ctrl.Eliminar((cEstado)dgrid_objetos.CurrentRow.DataBoundItem);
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

        private void frm_abmEstados_Shown(object sender, EventArgs e)
        {
            // The grid is first filled on Shown, using the current search text.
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
        /// Checkbox in the editor's left column at x = 20; the four flags are stacked 30 pixels
        /// apart, from y = 120 to y = 210.
        /// </summary>
        private static CheckBox Marca(string texto, int y)
        {
            CheckBox cb = new CheckBox();
            cb.AutoSize = true;
            cb.Font = new Font("Segoe UI Light", 13F);
            cb.Location = new Point(20, y);
            cb.Text = texto;
            return cb;
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txt_nombre = new TextBox();
            this.label2 = new Label();
            this.p_color = new Panel();
            this.cb_inicial = Marca("Inicia reservas", 120);
            this.cb_senia = Marca("Pide seña", 150);
            this.cb_cancelada = Marca("Cancelada", 180);
            this.cb_vencido = Marca("Vencida", 210);
            this.label3 = new Label();
            this.clb_siguientes = new CheckedListBox();
            this.p_interiorDerecho.SuspendLayout();
            this.SuspendLayout();
            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI Light", 13F);
            this.label1.Location = new Point(15, 10);
            this.label1.Text = "Nombre:";
            // txt_nombre
            this.txt_nombre.BackColor = Color.FromArgb(64, 64, 64);
            this.txt_nombre.Font = new Font("Segoe UI Light", 13F);
            this.txt_nombre.ForeColor = Color.WhiteSmoke;
            this.txt_nombre.Location = new Point(20, 41);
            this.txt_nombre.MaxLength = 60;
            this.txt_nombre.Size = new Size(216, 31);
            // label2
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI Light", 13F);
            this.label2.Location = new Point(15, 84);
            this.label2.Text = "Color:";
            // p_color
            this.p_color.BackColor = Color.White;
            this.p_color.BorderStyle = BorderStyle.FixedSingle;
            this.p_color.Cursor = Cursors.Hand;
            this.p_color.Location = new Point(121, 81);
            this.p_color.Size = new Size(115, 31);
            this.p_color.Click += new EventHandler(this.p_color_Click);
            // label3
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI Light", 13F);
            this.label3.Location = new Point(15, 240);
            this.label3.Text = "Pasa a:";
            // clb_siguientes
            this.clb_siguientes.BackColor = Color.FromArgb(64, 64, 64);
            this.clb_siguientes.CheckOnClick = true;
            this.clb_siguientes.Font = new Font("Segoe UI Light", 11F);
            this.clb_siguientes.ForeColor = Color.WhiteSmoke;
            this.clb_siguientes.Location = new Point(20, 268);
            this.clb_siguientes.Size = new Size(216, 130);
            // p_interiorDerecho
            this.p_interiorDerecho.Controls.AddRange(new Control[] { this.cb_inicial, this.cb_senia, this.cb_cancelada, this.cb_vencido, this.label3, this.clb_siguientes });
            this.p_interiorDerecho.Controls.Add(this.label1);
            this.p_interiorDerecho.Controls.Add(this.txt_nombre);
            this.p_interiorDerecho.Controls.Add(this.label2);
            this.p_interiorDerecho.Controls.Add(this.p_color);
            // botones y buscador
            this.btn_agregar.Click += new EventHandler(this.btn_agregar_Click);
            this.btn_modificar.Click += new EventHandler(this.btn_modificar_Click);
            this.btn_eliminar.Click += new EventHandler(this.btn_eliminar_Click);
            this.btn_guardar.Click += new EventHandler(this.btn_guardar_Click);
            this.btn_cancelar.Click += new EventHandler(this.btn_cancelar_Click);
            this.txt_buscar.TextChanged += new EventHandler(this.txt_busqueda_TextChanged);
            this.dgrid_objetos.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgrid_objetos_CellFormatting);
            // frm_abmEstados
            this.ClientSize = new Size(919, 540);
            this.Name = "frm_abmEstados";
            this.Text = "Estados de reserva";
            this.Shown += new EventHandler(this.frm_abmEstados_Shown);
            this.p_interiorDerecho.ResumeLayout(false);
            this.p_interiorDerecho.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
