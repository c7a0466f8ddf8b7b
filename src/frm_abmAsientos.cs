/*
 * Manages cash-box entries (cOperacion) on top of frm_abmBase. The grid lists what
 * _ctrl.DevolverAsientos returns for the search text, and the right panel stays visible so the
 * current row is shown through Ver. Nuevo and Modificar first run the base handlers and then set
 * _oAsiento. Guardar builds a fresh cOperacion from the editor and passes it with _oAsiento to
 * _ctrl.GuardarAsiento, then refreshes the grid and triggers Cancelar to leave edit mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    // ABM de asientos: ingresos y egresos sin reserva de las cajas abiertas (cOperacion). Los
    // nuevos van a la caja actual.
    public class frm_abmAsientos : frm_abmBase
    {
        private static frm_abmAsientos frm;
        private System.ComponentModel.IContainer components = null;
        private ctrlCajas _ctrl = new ctrlCajas();
        private ctrlConceptos _conceptos = new ctrlConceptos();
        // null = el próximo Guardar da de alta uno nuevo.
        private cOperacion _oAsiento;
        private RadioButton rb_ingreso;
        private RadioButton rb_egreso;
        private Label label1, label2, label3, label4, label5;
        private ComboBox cb_conceptos;
        private ComboBox cb_subconceptos;
        private ComboBox cb_formasDePago;
        private TextBox txt_importe;
        private TextBox txt_detalle;

        public frm_abmAsientos()
        {
            InitializeComponent();
            DejarPanelDerechoVisible = true;
        }

        // Una sola instancia; se crea otra solo si la anterior se cerró.
        public static frm_abmAsientos AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
                frm = new frm_abmAsientos();
            frm.Focus();
            return frm;
        }

        private void ActualizarGrilla()
        {
            bs_objetos.DataSource = _ctrl.DevolverAsientos(txt_buscar.Text);
            bs_objetos.ResetBindings(true);
        }

        public override void Ver(object o)
        {
            cOperacion a = (cOperacion)o;
            rb_ingreso.Checked = a.EsIngreso();
            rb_egreso.Checked = !a.EsIngreso();
            // The concept is set first because that fires cb_conceptos_SelectedIndexChanged, which
            // reloads the subconcept list; selecting the subconcept before it would be undone by
            // the reload.
            cb_conceptos.SelectedItem = a.Concepto;
            cb_subconceptos.SelectedItem = a.SubConcepto;
            cb_formasDePago.SelectedItem = a.FormaPago;
            txt_importe.Text = a.Importe.ToString();
            txt_detalle.Text = a.Detalle;
        }

        // Los subconceptos siguen al concepto elegido.
        private void cb_conceptos_SelectedIndexChanged(object sender, EventArgs e)
        {
            cb_subconceptos.DataSource = cb_conceptos.SelectedItem == null ? null : _conceptos.DevolverSubconceptos((cConcepto)cb_conceptos.SelectedItem);
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            // This runs after the base Agregar_Click, which has already cleared the text boxes and
            // enabled the editor. The combos keep their previous selection and only the type is
            // reset to egreso.
            _oAsiento = null;
            rb_egreso.Checked = true;
            cb_conceptos.Focus();
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            _oAsiento = (cOperacion)dgrid_objetos.CurrentRow.DataBoundItem;
            cb_conceptos.Focus();
        }

        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            _oAsiento = null;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Id 0 and the current time go into every object built here, also when modifying.
                // Any exception while building or saving skips the refresh and the PerformClick,
                // so the form stays in edit mode with what was typed.
                cOperacion a = new cOperacion(0, DateTime.Now, (cConcepto)cb_conceptos.SelectedItem, (cSubconcepto)cb_subconceptos.SelectedItem, ctrlCajas.LeerImporte(txt_importe.Text),
                    (cFormaDePago)cb_formasDePago.SelectedItem, rb_ingreso.Checked);
                a.Detalle = txt_detalle.Text.Trim();
                _ctrl.GuardarAsiento(_oAsiento, a);
                ActualizarGrilla();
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
                _ctrl.EliminarAsiento((cOperacion)dgrid_objetos.CurrentRow.DataBoundItem);
                ActualizarGrilla();
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            // This refilters on every keystroke, but only outside edit mode, because the search
            // box sits in the disabled left panel.
            ActualizarGrilla();
        }

        private void frm_abmAsientos_Shown(object sender, EventArgs e)
        {
            try
            {
                // The lists are loaded before the grid because binding the grid shows its current
                // row through Ver, which selects items from these lists. Assigning this DataSource
                // also fires the concept change that loads the subconcepts.
                cb_conceptos.DataSource = _conceptos.DevolverLista();
                cb_formasDePago.DataSource = new ctrlFormasDePagos().DevolverLista().FindAll(f => f.Activa);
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
        /// Adds the editor controls to p_interiorDerecho, which the base constructor has already
        /// built. Row i puts its label at y = 40 + 66·i and its control 26 pixels lower, so i = 2
        /// gives 172 and 198. The combos use DropDownList, so only listed items can be chosen.
        /// </summary>
        private void InitializeComponent()
        {
            this.rb_ingreso = new RadioButton();
            this.rb_egreso = new RadioButton();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.cb_conceptos = new ComboBox();
            this.cb_subconceptos = new ComboBox();
            this.cb_formasDePago = new ComboBox();
            this.txt_importe = new TextBox();
            this.txt_detalle = new TextBox();
            this.p_interiorDerecho.SuspendLayout();
            this.SuspendLayout();
            // rb_ingreso, rb_egreso
            this.rb_ingreso.AutoSize = true;
            this.rb_ingreso.Font = new Font("Segoe UI Light", 12F);
            this.rb_ingreso.Location = new Point(20, 8);
            this.rb_ingreso.Text = "Ingreso";
            this.rb_egreso.AutoSize = true;
            this.rb_egreso.Checked = true;
            this.rb_egreso.Font = new Font("Segoe UI Light", 12F);
            this.rb_egreso.Location = new Point(130, 8);
            this.rb_egreso.Text = "Egreso";
            // Cada etiqueta con su control debajo.
            Label[] etiquetas = { label1, label2, label3, label4, label5 };
            Control[] controles = { cb_conceptos, cb_subconceptos, cb_formasDePago, txt_importe, txt_detalle };
            string[] textos = { "Concepto:", "Subconcepto:", "Forma de pago:", "Importe:", "Detalle:" };
            for (int i = 0; i < 5; i++)
            {
                etiquetas[i].AutoSize = true;
                etiquetas[i].Font = new Font("Segoe UI Light", 12F);
                etiquetas[i].Location = new Point(15, 40 + i * 66);
                etiquetas[i].Text = textos[i];
                controles[i].BackColor = Color.FromArgb(64, 64, 64);
                controles[i].ForeColor = Color.WhiteSmoke;
                controles[i].Font = new Font("Segoe UI Light", 12F);
                controles[i].Location = new Point(20, 66 + i * 66);
                controles[i].Size = new Size(216, 29);
                if (controles[i] is ComboBox) ((ComboBox)controles[i]).DropDownStyle = ComboBoxStyle.DropDownList;
                this.p_interiorDerecho.Controls.Add(etiquetas[i]);
                this.p_interiorDerecho.Controls.Add(controles[i]);
            }
            this.p_interiorDerecho.Controls.Add(this.rb_ingreso);
            this.p_interiorDerecho.Controls.Add(this.rb_egreso);
            this.txt_detalle.MaxLength = 200;
            this.cb_conceptos.SelectedIndexChanged += new EventHandler(this.cb_conceptos_SelectedIndexChanged);
            // botones y buscador
            this.btn_agregar.Click += new EventHandler(this.btn_agregar_Click);
            this.btn_modificar.Click += new EventHandler(this.btn_modificar_Click);
            this.btn_eliminar.Click += new EventHandler(this.btn_eliminar_Click);
            this.btn_guardar.Click += new EventHandler(this.btn_guardar_Click);
            this.btn_cancelar.Click += new EventHandler(this.btn_cancelar_Click);
            this.txt_buscar.TextChanged += new EventHandler(this.txt_busqueda_TextChanged);
            // frm_abmAsientos
            this.ClientSize = new Size(1000, 456);
            this.Name = "frm_abmAsientos";
            this.Text = "Asientos de caja";
            this.Shown += new EventHandler(this.frm_abmAsientos_Shown);
            this.p_interiorDerecho.ResumeLayout(false);
            this.p_interiorDerecho.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
