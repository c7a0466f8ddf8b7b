/*
 * Editor for cTipoCuenta records with one name field. _oTipo holds the mode: null means Guardar
 * adds a record, and the selected grid item means Guardar modifies it. ActualizarGrilla takes
 * whatever list it is given. Load and every Guardar or Eliminar load the full list, while typing
 * in the search box loads the filtered list. After a save or delete the grid shows every type even
 * if search text remains.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    /// <summary>
    /// ABM de tipos de cuentas. Lo abre frm_abmCuentas desde la entrada "Nuevo tipo..." de su combo.
    /// </summary>
    public class frm_abmTiposCuentas : frm_abmBase
    {
        private System.ComponentModel.IContainer components = null;
        private ctrlTiposCuentas _ctrl = new ctrlTiposCuentas();
        /// <summary>
        /// Guardar passes this as the original. Agregar and Cancelar clear it.
        /// </summary>
        private cTipoCuenta _oTipo;
        private Label label1;
        private TextBox txt_nombre;

        public frm_abmTiposCuentas()
        {
            InitializeComponent();
            this.DejarPanelDerechoVisible = true;
        }

        private void ActualizarGrilla(List<cTipoCuenta> _lista)
        {
            // The binding source is reset, then given the new list, and the grid is bound to it
            // again on every call.
            this.bs_objetos.ResetBindings(false);
            this.bs_objetos.DataSource = _lista;
            this.dgrid_objetos.DataSource = this.bs_objetos;
        }

        public override void Ver(object o)
        {
            // Ver copies only the name. _oTipo is unchanged.
            this.txt_nombre.Text = ((cTipoCuenta)o).Nombre;
        }

        // Sin tipo elegido Guardar da de alta uno nuevo.
        private void btn_agregar_Click(object sender, EventArgs e)
        {
            this._oTipo = null;
            this.txt_nombre.Focus();
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            // The bound item of the current row becomes the original for Guardar.
            this._oTipo = (cTipoCuenta)this.dgrid_objetos.CurrentRow.DataBoundItem;
            this.txt_nombre.Focus();
        }

        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            // Public, and invoked by Guardar through PerformClick so the next save adds again.
            this._oTipo = null;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // The new object gets id 0 and the text box contents as they are.
                this._ctrl.Guardar(this._oTipo, new cTipoCuenta(0, this.txt_nombre.Text));
                this.ActualizarGrilla(this._ctrl.DevolverLista());
                // This is reached only when saving succeeded. On an exception the selection is
                // kept.
                this.btn_cancelar.PerformClick();
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                this._ctrl.Eliminar((cTipoCuenta)this.dgrid_objetos.CurrentRow.DataBoundItem);
                // The grid reloads the full list, not the searched one.
                this.ActualizarGrilla(this._ctrl.DevolverLista());
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }

        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            // Only this handler passes the search text to the controller.
            this.ActualizarGrilla(this._ctrl.DevolverLista(this.txt_buscar.Text));
        }

        private void frm_abmTiposCuentas_Load(object sender, EventArgs e)
        {
            // Load runs inside the base OnLoad. The grid starts with every type.
            this.ActualizarGrilla(this._ctrl.DevolverLista());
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
            this.p_interiorDerecho.SuspendLayout();
            this.SuspendLayout();
            // label1
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Segoe UI Light", 13F);
            this.label1.Location = new Point(16, 12);
            this.label1.Name = "label1";
            this.label1.Text = "Nombre del tipo";
            // txt_nombre
            this.txt_nombre.BackColor = Color.FromArgb(64, 64, 64);
            this.txt_nombre.Font = new Font("Segoe UI Light", 13F);
            this.txt_nombre.ForeColor = Color.WhiteSmoke;
            this.txt_nombre.Location = new Point(14, 40);
            this.txt_nombre.MaxLength = 60;
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.Size = new Size(226, 31);
            this.p_interiorDerecho.Controls.Add(this.label1);
            this.p_interiorDerecho.Controls.Add(this.txt_nombre);
            // botones
            this.btn_agregar.Click += new EventHandler(this.btn_agregar_Click);
            this.btn_modificar.Click += new EventHandler(this.btn_modificar_Click);
            this.btn_eliminar.Click += new EventHandler(this.btn_eliminar_Click);
            this.btn_guardar.Click += new EventHandler(this.btn_guardar_Click);
            this.btn_cancelar.Click += new EventHandler(this.btn_cancelar_Click);
            this.txt_buscar.TextChanged += new EventHandler(this.txt_busqueda_TextChanged);
            // frm_abmTiposCuentas
            this.Name = "frm_abmTiposCuentas";
            this.Text = "Tipos de cuentas";
            this.Load += new EventHandler(this.frm_abmTiposCuentas_Load);
            this.p_interiorDerecho.ResumeLayout(false);
            this.p_interiorDerecho.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
