/*
 * Lists and edits maids, each with a change type and a set of the hotel's units, through
 * ctrlMucamas. Shown loads the change types into a combo whose list includes an entry with ID −1;
 * picking that entry asks for a name, adds the new type and selects it. Ver and Add both rebuild
 * the unit checklist, ticking the maid's units or none. Save rejects an empty or ID −1 type, then
 * sends the name, the type and the ticked units with _oMucama to the controller. Add and Cancel
 * set _oMucama to null, and Modify sets it to the current row.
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
    // Asignaciones de mucamas: cada mucama con su tipo de cambio y sus unidades del hotel.
    public class frm_asignacionesMucamas : frm_abmBase
    {
        private System.ComponentModel.IContainer components = null;
        private ctrlMucamas _ctrl = new ctrlMucamas();
        // null = el próximo Guardar da de alta uno nuevo.
        private cMucama _oMucama;
        private Label label1;
        private TextBox txt_nombre;
        private Label label2;
        private ComboBox cb_tiposCambios;
        private Label label3;
        private CheckedListBox clb_unidades;

        public frm_asignacionesMucamas()
        {
            InitializeComponent();
            DejarPanelDerechoVisible = true;
        }

        // Las unidades del hotel, tildadas las de m (m null = ninguna).
        private void CargarUnidades(cMucama m)
        {
            clb_unidades.Items.Clear();
            foreach (cUnidad u in new ctrlUnidades().DevolverListaHotel())
                clb_unidades.Items.Add(u, m != null && m.oUnidades().Contains(u));
        }

        // La entrada "Nuevo tipo de cambio..." (ID -1) pide el nombre y lo deja elegido.
        private void cb_tiposCambios_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted is raised by user choices, so assigning DataSource and Text
            // inside this handler does not call it again. Picking a real type returns at once.
            try
            {
                if (((cTipoCambio)cb_tiposCambios.SelectedItem).ID() != -1) return;
                frm_texto frm = new frm_texto("Nuevo tipo de cambio", "Nombre:");
                frm.ShowDialog();
                // An empty answer adds nothing and leaves the combo without a choice, which Save
                // then refuses.
                cTipoCambio nuevo = frm.Texto == "" ? null : new ctrlTiposCambios().Agregar(frm.Texto);
                cb_tiposCambios.DataSource = new ctrlTiposCambios().ListaParaComboBox();
                // After the reload, the new type is selected by matching its displayed name.
                cb_tiposCambios.Text = nuevo == null ? "" : nuevo.Nombre;
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void ActualizarGrilla()
        {
            bs_objetos.DataSource = _ctrl.DevolverLista(txt_buscar.Text);
            bs_objetos.ResetBindings(true);
        }

        public override void Ver(object o)
        {
            cMucama mucama = (cMucama)o;
            txt_nombre.Text = mucama.Nombre;
            // The change type is selected by displayed name; a maid without one passes an empty
            // string.
            cb_tiposCambios.Text = mucama.TipoCambio == null ? "" : mucama.TipoCambio.Nombre;
            CargarUnidades(mucama);
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            _oMucama = null;
            // Clears every tick so a new maid starts with no units.
            CargarUnidades(null);
            txt_nombre.Focus();
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            _oMucama = (cMucama)dgrid_objetos.CurrentRow.DataBoundItem;
            txt_nombre.Focus();
        }

        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            _oMucama = null;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                cTipoCambio tipo = (cTipoCambio)cb_tiposCambios.SelectedItem;
                // Catches both an empty combo and the ID −1 entry before anything reaches the
                // controller.
                if (tipo == null || tipo.ID() == -1) throw new Exception("Elija el tipo de cambio.");
                // The ticked items are copied into a new list, so the maid does not hold the
                // control's own collection.
                _ctrl.Guardar(_oMucama, new cMucama(0, txt_nombre.Text.Trim(), tipo, new List<cUnidad>(clb_unidades.CheckedItems.Cast<cUnidad>())));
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
                _ctrl.Eliminar((cMucama)dgrid_objetos.CurrentRow.DataBoundItem);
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

        private void frm_asignacionesMucamas_Shown(object sender, EventArgs e)
        {
            // The types are loaded before the grid. Unlike the other handlers, this one has no
            // try, so an exception here is not reported in the dialog.
            cb_tiposCambios.DataSource = new ctrlTiposCambios().ListaParaComboBox();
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
        /// CheckOnClick lets one click toggle a unit. The window's client area is 919 by 520.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txt_nombre = new TextBox();
            this.label2 = new Label();
            this.cb_tiposCambios = new ComboBox();
            this.label3 = new Label();
            this.clb_unidades = new CheckedListBox();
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
            this.label2.Text = "Tipo de cambio:";
            // cb_tiposCambios
            this.cb_tiposCambios.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_tiposCambios.Font = new Font("Segoe UI Light", 13F);
            this.cb_tiposCambios.Location = new Point(20, 115);
            this.cb_tiposCambios.Size = new Size(216, 31);
            this.cb_tiposCambios.SelectionChangeCommitted += new EventHandler(this.cb_tiposCambios_SelectionChangeCommitted);
            // label3
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI Light", 13F);
            this.label3.Location = new Point(15, 158);
            this.label3.Text = "Unidades:";
            // clb_unidades
            this.clb_unidades.BackColor = Color.FromArgb(64, 64, 64);
            this.clb_unidades.CheckOnClick = true;
            this.clb_unidades.Font = new Font("Segoe UI Light", 11F);
            this.clb_unidades.ForeColor = Color.WhiteSmoke;
            this.clb_unidades.Location = new Point(20, 189);
            this.clb_unidades.Size = new Size(216, 200);
            // p_interiorDerecho
            this.p_interiorDerecho.Controls.AddRange(new Control[] { this.label2, this.cb_tiposCambios, this.label3, this.clb_unidades });
            this.p_interiorDerecho.Controls.Add(this.label1);
            this.p_interiorDerecho.Controls.Add(this.txt_nombre);
            // botones y buscador
            this.btn_agregar.Click += new EventHandler(this.btn_agregar_Click);
            this.btn_modificar.Click += new EventHandler(this.btn_modificar_Click);
            this.btn_eliminar.Click += new EventHandler(this.btn_eliminar_Click);
            this.btn_guardar.Click += new EventHandler(this.btn_guardar_Click);
            this.btn_cancelar.Click += new EventHandler(this.btn_cancelar_Click);
            this.txt_buscar.TextChanged += new EventHandler(this.txt_busqueda_TextChanged);
            // frm_asignacionesMucamas
            this.ClientSize = new Size(919, 520);
            this.Name = "frm_asignacionesMucamas";
            this.Text = "Mucamas";
            this.Shown += new EventHandler(this.frm_asignacionesMucamas_Shown);
            this.p_interiorDerecho.ResumeLayout(false);
            this.p_interiorDerecho.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
