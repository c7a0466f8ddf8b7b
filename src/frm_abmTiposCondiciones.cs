/*
 * Editor for cTipoCondicion records: a name plus a colour held as p_color's background. Each grid
 * row is painted in its item's colour. The _oTipo mode, Guardar, Eliminar and search work as in
 * the other type editors. Guardar sends the old item and a new cTipoCondicion with id 0, the
 * trimmed name and the panel's colour. Success reloads the filtered grid and clicks Cancelar.
 * Failure shows the message and keeps the mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    // ABM de paquetes (cTipoCondicion).
    public class frm_abmTiposCondiciones : frm_abmBase
    {
        private System.ComponentModel.IContainer components = null;
        private ctrlTiposCondiciones _ctrl = new ctrlTiposCondiciones();
        // null = el próximo Guardar da de alta uno nuevo.
        private cTipoCondicion _oTipo;
        private Label label1;
        private TextBox txt_nombre;
        private Label label2;
        // Muestra el color elegido; un clic abre la paleta.
        private Panel p_color;

        public frm_abmTiposCondiciones()
        {
            InitializeComponent();
            DejarPanelDerechoVisible = true;
        }

        private void ActualizarGrilla()
        {
            bs_objetos.DataSource = _ctrl.DevolverLista(txt_buscar.Text);
            bs_objetos.ResetBindings(true);
        }

        public override void Ver(object o)
        {
            txt_nombre.Text = ((cTipoCondicion)o).Nombre;
            // The panel takes the item's stored colour, so saving without picking a colour keeps
            // it.
            p_color.BackColor = ((cTipoCondicion)o).oColor().COLOR;
        }

        private void p_color_Click(object sender, EventArgs e)
        {
            ColorDialog dlg = new ColorDialog();
            // The picker opens on the current colour. Cancelling the dialog leaves the panel
            // unchanged.
            dlg.Color = p_color.BackColor;
            if (dlg.ShowDialog() == DialogResult.OK) p_color.BackColor = dlg.Color;
        }

        // Cada fila se pinta con el color de su condición.
        private void dgrid_objetos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The `as` cast yields null for items that are not cTipoCondicion, and those rows keep
            // the default style. The colour applies only to the cell being formatted.
            cTipoCondicion t = dgrid_objetos.Rows[e.RowIndex].DataBoundItem as cTipoCondicion;
            if (t != null) e.CellStyle.BackColor = t.oColor().COLOR;
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            // The panel colour is not reset here. A new record starts with whatever colour is
            // showing, either the last item viewed or White.
            _oTipo = null;
            txt_nombre.Focus();
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            _oTipo = (cTipoCondicion)dgrid_objetos.CurrentRow.DataBoundItem;
            txt_nombre.Focus();
        }

        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            _oTipo = null;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // The colour is copied from the panel at the moment Guardar is clicked.
                _ctrl.Guardar(_oTipo, new cTipoCondicion(0, txt_nombre.Text.Trim(), new cColor(p_color.BackColor)));
                ActualizarGrilla();
                // This is skipped on an exception, so _oTipo and the form contents stay for
                // another try.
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
                _ctrl.Eliminar((cTipoCondicion)dgrid_objetos.CurrentRow.DataBoundItem);
                ActualizarGrilla();
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke reloads the grid, which also re-runs the row colouring.
            ActualizarGrilla();
        }

        private void frm_abmTiposCondiciones_Shown(object sender, EventArgs e)
        {
            // The first load happens on Shown, after the base Load has finished.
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

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txt_nombre = new TextBox();
            this.label2 = new Label();
            this.p_color = new Panel();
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
            // p_interiorDerecho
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
            // frm_abmTiposCondiciones
            this.Name = "frm_abmTiposCondiciones";
            this.Text = "Tipos de condiciones";
            this.Shown += new EventHandler(this.frm_abmTiposCondiciones_Shown);
            this.p_interiorDerecho.ResumeLayout(false);
            this.p_interiorDerecho.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
