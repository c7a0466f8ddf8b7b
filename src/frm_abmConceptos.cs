/*
 * Lets the user add, change and delete concepts and, inside a saved concept, its subconcepts. The
 * main grid is bound through bs_objetos to the controller's list, filtered by the search text.
 * _oConcepto holds the concept being modified, and null means the next save inserts a new one.
 * Agregar, Modificar, Cancelar and a successful Guardar all set that field. Subconcept changes are
 * written through the controller at once, so they need _oConcepto to be set. After each change the
 * subconcept grid is reloaded for that concept. On Shown, the destination combo is filled before
 * the first grid load.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;
using CONTROLES;

namespace BookerPlus
{
    // ABM de conceptos y sus subconceptos (cConcepto, cSubconcepto). Los subconceptos de un
    // concepto guardado se agregan, modifican y quitan al momento, mientras se lo modifica.
    public class frm_abmConceptos : frm_abmBase
    {
        /// <summary>
        /// Instance reused by AbrirForm; it stays set after the form closes, which is why AbrirForm
        /// also checks IsDisposed.
        /// </summary>
        private static frm_abmConceptos frm;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Every read and write of concepts and subconcepts goes through this controller.
        /// </summary>
        private ctrlConceptos _ctrl = new ctrlConceptos();
        // null = el próximo Guardar da de alta uno nuevo.
        private cConcepto _oConcepto;
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox txt_descripcion;
        private DataGridView dgrid_subconceptos;
        private TextBox txt_subconcepto;
        private ComboBox cb_lugares;
        private ButtonImages btn_agregarSub;
        private ButtonImages btn_modificarSub;
        private ButtonImages btn_quitarSub;

        public frm_abmConceptos()
        {
            InitializeComponent();
            DejarPanelDerechoVisible = true;
        }

        // Una sola instancia; se crea otra solo si la anterior se cerró.
        public static frm_abmConceptos AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
                frm = new frm_abmConceptos();
            // AbrirForm only focuses the instance, new or reused, and never calls Show itself.
            frm.Focus();
            return frm;
        }

        private void ActualizarGrilla()
        {
            bs_objetos.DataSource = _ctrl.DevolverLista(txt_buscar.Text);
            // Passing true tells the bound grid that the item schema may have changed as well as
            // the rows.
            bs_objetos.ResetBindings(true);
        }

        private void ActualizarSubconceptos(cConcepto c)
        {
            // Clearing first drops the old rows and columns, so the grid rebinds fully to the new
            // list.
            dgrid_subconceptos.DataSource = null;
            // A concept not yet saved (null) shows an empty list instead of asking the controller.
            dgrid_subconceptos.DataSource = c == null ? new List<cSubconcepto>() : _ctrl.DevolverSubconceptos(c);
        }

        public override void Ver(object o)
        {
            txt_descripcion.Text = ((cConcepto)o).Descripcion;
            ActualizarSubconceptos((cConcepto)o);
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            // With _oConcepto null the next Guardar inserts, and the subconcept buttons refuse to
            // work until it is saved and picked with Modificar.
            _oConcepto = null;
            ActualizarSubconceptos(null);
            txt_descripcion.Focus();
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            // Keeping the row's object makes Guardar update it and enables the subconcept buttons.
            _oConcepto = (cConcepto)dgrid_objetos.CurrentRow.DataBoundItem;
            txt_descripcion.Focus();
        }

        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            _oConcepto = null;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // The typed data travels in a new cConcepto with id 0, and the original (or null)
                // goes alongside it. For example, "  Bar " is saved as "Bar".
                _ctrl.Guardar(_oConcepto, new cConcepto(0, txt_descripcion.Text.Trim()));
                ActualizarGrilla();
                // Runs btn_cancelar_Click, which sets _oConcepto back to null.
                btn_cancelar.PerformClick();
            }
            catch (Exception ex)
            {
                // On any failure, the refresh and reset above are skipped, so the editor keeps
                // what was typed.
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                _ctrl.Eliminar((cConcepto)dgrid_objetos.CurrentRow.DataBoundItem);
                ActualizarGrilla();
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        // El subconcepto con los datos escritos; "Ninguna" no deriva a ningún lugar.
        private cSubconcepto SubconceptoEscrito()
        {
            if (_oConcepto == null) throw new Exception("Guarde el concepto antes de agregarle subconceptos.");
            // The "Ninguna" entry is a string, so "as cLugar" turns it into a null destination.
            return new cSubconcepto(0, txt_subconcepto.Text.Trim(), _oConcepto, cb_lugares.SelectedItem as cLugar);
        }

        private cSubconcepto SubconceptoElegido()
        {
            if (dgrid_subconceptos.CurrentRow == null) throw new Exception("Elija un subconcepto de la lista.");
            return (cSubconcepto)dgrid_subconceptos.CurrentRow.DataBoundItem;
        }

        private void btn_subconcepto_Click(object sender, EventArgs e)
        {
            try
            {
                // The handler is shared by the three buttons. Modificar passes the selected
                // subconcept as the original and the typed data as the new values, and any other
                // sender is treated as Quitar.
                if (sender == btn_agregarSub) _ctrl.GuardarSubconcepto(null, SubconceptoEscrito());
                else if (sender == btn_modificarSub) _ctrl.GuardarSubconcepto(SubconceptoElegido(), SubconceptoEscrito());
                else _ctrl.EliminarSubconcepto(SubconceptoElegido());
                // The text is cleared only after a successful change, so a failed one leaves it
                // for correction.
                ActualizarSubconceptos(_oConcepto);
                txt_subconcepto.Text = "";
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        // El subconcepto elegido pasa a las cajas de texto para modificarlo.
        private void dgrid_subconceptos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgrid_subconceptos.CurrentRow == null) return;
            cSubconcepto s = (cSubconcepto)dgrid_subconceptos.CurrentRow.DataBoundItem;
            txt_subconcepto.Text = s.Descripcion;
            // Casting to object lets ?? choose between a cLugar and the string, and a null
            // destination selects "Ninguna".
            cb_lugares.SelectedItem = (object)s.DerivacionAUnidad ?? "Ninguna";
        }

        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            ActualizarGrilla();
        }

        private void frm_abmConceptos_Shown(object sender, EventArgs e)
        {
            try
            {
                // Se puede derivar a una unidad externa o a un adicional.
                List<object> lugares = new List<object> { "Ninguna" };
                // Only external units and additionals are kept. For example, a list with one
                // cUnidadExterna, one cAdicional and one other place adds 2 entries after
                // "Ninguna".
                lugares.AddRange(new ctrlTiposLugares().DevolverLugares().FindAll(l => l is cUnidadExterna || l is cAdicional));
                // A List<object> lets the string and the places share one DataSource.
                cb_lugares.DataSource = lugares;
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

        /// <summary>
        /// Builds the right-hand editor in code and wires all handlers. The three subconcept
        /// buttons sit 122 pixels apart at x = 20, 142 and 264.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.txt_descripcion = new TextBox();
            this.dgrid_subconceptos = new DataGridView();
            this.txt_subconcepto = new TextBox();
            this.cb_lugares = new ComboBox();
            this.btn_agregarSub = NuevoBoton("btn_agregarSub", "Agregar", null, null, DockStyle.None);
            this.btn_modificarSub = NuevoBoton("btn_modificarSub", "Modificar", null, null, DockStyle.None);
            this.btn_quitarSub = NuevoBoton("btn_quitarSub", "Quitar", null, null, DockStyle.None);
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_subconceptos)).BeginInit();
            this.p_interiorDerecho.SuspendLayout();
            this.SuspendLayout();
            Label[] etiquetas = { label1, label2, label3 };
            string[] textos = { "Descripción:", "Subconceptos:", "Deriva a:" };
            int[] ys = { 10, 80, 312 };
            for (int i = 0; i < 3; i++)
            {
                etiquetas[i].AutoSize = true;
                etiquetas[i].Font = new Font("Segoe UI Light", 13F);
                etiquetas[i].Location = new Point(15, ys[i]);
                etiquetas[i].Text = textos[i];
            }
            foreach (Control c in new Control[] { txt_descripcion, txt_subconcepto, cb_lugares })
            {
                c.BackColor = Color.FromArgb(64, 64, 64);
                c.ForeColor = Color.WhiteSmoke;
                c.Font = new Font("Segoe UI Light", 13F);
            }
            this.txt_descripcion.Location = new Point(20, 41);
            this.txt_descripcion.MaxLength = 60;
            this.txt_descripcion.Size = new Size(360, 31);
            // dgrid_subconceptos
            this.dgrid_subconceptos.AllowUserToAddRows = false;
            this.dgrid_subconceptos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrid_subconceptos.BackgroundColor = Color.FromArgb(64, 64, 64);
            this.dgrid_subconceptos.DefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
            this.dgrid_subconceptos.DefaultCellStyle.ForeColor = Color.WhiteSmoke;
            this.dgrid_subconceptos.Location = new Point(20, 110);
            this.dgrid_subconceptos.MultiSelect = false;
            this.dgrid_subconceptos.Name = "dgrid_subconceptos";
            this.dgrid_subconceptos.ReadOnly = true;
            this.dgrid_subconceptos.RowHeadersVisible = false;
            this.dgrid_subconceptos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgrid_subconceptos.Size = new Size(360, 150);
            this.dgrid_subconceptos.CellClick += new DataGridViewCellEventHandler(this.dgrid_subconceptos_CellClick);
            this.txt_subconcepto.Location = new Point(20, 270);
            this.txt_subconcepto.MaxLength = 60;
            this.txt_subconcepto.Size = new Size(360, 31);
            this.cb_lugares.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_lugares.Location = new Point(120, 309);
            this.cb_lugares.Size = new Size(260, 31);
            ButtonImages[] botones = { btn_agregarSub, btn_modificarSub, btn_quitarSub };
            for (int i = 0; i < 3; i++)
            {
                botones[i].Location = new Point(20 + i * 122, 352);
                botones[i].Size = new Size(116, 31);
                botones[i].Click += new EventHandler(this.btn_subconcepto_Click);
            }
            this.p_interiorDerecho.Controls.AddRange(new Control[] { label1, txt_descripcion, label2, dgrid_subconceptos, txt_subconcepto, label3, cb_lugares, btn_agregarSub, btn_modificarSub, btn_quitarSub });
            this.p_derecho.Size = new Size(420, 420);
            // botones y buscador
            this.btn_agregar.Click += new EventHandler(this.btn_agregar_Click);
            this.btn_modificar.Click += new EventHandler(this.btn_modificar_Click);
            this.btn_eliminar.Click += new EventHandler(this.btn_eliminar_Click);
            this.btn_guardar.Click += new EventHandler(this.btn_guardar_Click);
            this.btn_cancelar.Click += new EventHandler(this.btn_cancelar_Click);
            this.txt_buscar.TextChanged += new EventHandler(this.txt_busqueda_TextChanged);
            // frm_abmConceptos
            this.ClientSize = new Size(1000, 470);
            this.Name = "frm_abmConceptos";
            this.Text = "Conceptos y subconceptos";
            this.Shown += new EventHandler(this.frm_abmConceptos_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_subconceptos)).EndInit();
            this.p_interiorDerecho.ResumeLayout(false);
            this.p_interiorDerecho.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
