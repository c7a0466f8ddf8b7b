/*
 * Lets the user add, change and delete contracts, each with a description, an account chosen from
 * cb_cuentas and a from/to period. _oContrato holds the contract being modified, and null means
 * the next save inserts. Load fills the account combo and the grid, and the search box refilters
 * the grid through the controller. Guardar builds a new cContrato from the fields and hands it to
 * the controller together with _oContrato. It then reloads the full list and clicks Cancelar,
 * which clears _oContrato.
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
    /// ABM de contratos (cContrato): una descripción, la cuenta y el período. frm_consultaContratos
    /// los lista.
    /// </summary>
    public class frm_abmContratos : frm_abmBase
    {
        /// <summary>
        /// Instance reused by AbrirForm until it is disposed.
        /// </summary>
        private static frm_abmContratos frm;
        private System.ComponentModel.IContainer components = null;
        private ctrlContratos _ctrl = new ctrlContratos();
        /// <summary>
        /// Null means the next Guardar inserts; Modificar sets it and Cancelar clears it.
        /// </summary>
        private cContrato _oContrato;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox txt_descripcion;
        private ComboBox cb_cuentas;
        private DateTimePicker dtp_desde;
        private DateTimePicker dtp_hasta;

        public frm_abmContratos()
        {
            InitializeComponent();
        }

        // Una sola instancia; se crea otra solo si la anterior se cerró.
        public static frm_abmContratos AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
            {
                frm = new frm_abmContratos();
                // The panel flag is set only when AbrirForm creates the instance; the constructor
                // does not set it.
                frm.DejarPanelDerechoVisible = true;
            }
            frm.Focus();
            return frm;
        }

        /// <summary>
        /// Callers pick the list: the search-filtered one or the full one.
        /// </summary>
        private void ActualizarGrilla(List<cContrato> _lista)
        {
            this.bs_objetos.ResetBindings(false);
            this.bs_objetos.DataSource = _lista;
            this.dgrid_objetos.DataSource = this.bs_objetos;
        }

        public override void Ver(object o)
        {
            cContrato _c = (cContrato)o;
            this.txt_descripcion.Text = _c.Descripcion;
            // Selects the account entry whose display text equals the contract account's ToString.
            this.cb_cuentas.Text = _c.Cuenta.ToString();
            this.dtp_desde.Value = _c.Desde;
            this.dtp_hasta.Value = _c.Hasta;
        }

        // Las cuentas se vuelven a leer al editar, por si se cargaron otras mientras tanto.
        private void CargarCuentas()
        {
            // Each call builds a new controller and replaces the combo's DataSource.
            this.cb_cuentas.DataSource = new ctrlCuentas().DevolverLista();
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            this._oContrato = null;
            this.CargarCuentas();
            // A new contract defaults to a one-year period, from today to the same day a year
            // later.
            this.dtp_desde.Value = DateTime.Today;
            this.dtp_hasta.Value = DateTime.Today.AddYears(1);
            this.txt_descripcion.Focus();
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            this._oContrato = (cContrato)this.dgrid_objetos.CurrentRow.DataBoundItem;
            this.CargarCuentas();
            // Rebinding the combo in CargarCuentas resets its selection, so the contract's account
            // is selected again by its text.
            this.cb_cuentas.Text = this._oContrato.Cuenta.ToString();
            this.txt_descripcion.Focus();
        }

        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            this._oContrato = null;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // The id is 0 for new data. .Date drops the time part of both pickers, and the
                // cast gives null when no account is selected.
                cContrato _c = new cContrato(0, this.txt_descripcion.Text, (cCuenta)this.cb_cuentas.SelectedItem, this.dtp_desde.Value.Date, this.dtp_hasta.Value.Date);
                this._ctrl.Guardar(this._oContrato, _c);
                // Reloads the unfiltered list, whatever the search box holds.
                this.ActualizarGrilla(this._ctrl.DevolverLista());
                this.btn_cancelar.PerformClick();
            }
            catch (Exception ex)
            {
                // Errors from the controller are shown with their message, and the editor keeps
                // its values.
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                this._ctrl.Eliminar((cContrato)this.dgrid_objetos.CurrentRow.DataBoundItem);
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
            // Each keystroke asks the controller for the list filtered by the current text.
            this.ActualizarGrilla(this._ctrl.DevolverLista(this.txt_buscar.Text));
        }

        private void frm_abmContratos_Load(object sender, EventArgs e)
        {
            try
            {
                // Accounts are loaded first, so the combo is filled before any contract is shown.
                this.CargarCuentas();
                this.ActualizarGrilla(this._ctrl.DevolverLista());
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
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

        // Etiqueta del editor, con la letra de la casa.
        private static Label Etiqueta(string texto, int y)
        {
            // Label in the editor's left column at x = 16, with a transparent background over the
            // panel.
            Label l = new Label();
            l.AutoSize = true;
            l.BackColor = Color.Transparent;
            l.Font = new Font("Segoe UI Light", 13F);
            l.Location = new Point(16, y);
            l.Text = texto;
            return l;
        }

        private void InitializeComponent()
        {
            this.label1 = Etiqueta("Descripción", 12);
            this.label2 = Etiqueta("Cuenta", 82);
            this.label3 = Etiqueta("Desde", 152);
            this.label4 = Etiqueta("Hasta", 222);
            this.txt_descripcion = new TextBox();
            this.cb_cuentas = new ComboBox();
            this.dtp_desde = new DateTimePicker();
            this.dtp_hasta = new DateTimePicker();
            this.p_interiorDerecho.SuspendLayout();
            this.SuspendLayout();
            // txt_descripcion
            this.txt_descripcion.BackColor = Color.FromArgb(64, 64, 64);
            this.txt_descripcion.Font = new Font("Segoe UI Light", 13F);
            this.txt_descripcion.ForeColor = Color.WhiteSmoke;
            this.txt_descripcion.Location = new Point(14, 40);
            this.txt_descripcion.MaxLength = 100;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Size = new Size(226, 31);
            // cb_cuentas
            this.cb_cuentas.BackColor = Color.FromArgb(64, 64, 64);
            this.cb_cuentas.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_cuentas.FlatStyle = FlatStyle.Flat;
            this.cb_cuentas.Font = new Font("Segoe UI Light", 13F);
            this.cb_cuentas.ForeColor = Color.WhiteSmoke;
            this.cb_cuentas.Location = new Point(14, 110);
            this.cb_cuentas.Name = "cb_cuentas";
            this.cb_cuentas.Size = new Size(226, 31);
            // dtp_desde
            this.dtp_desde.Font = new Font("Segoe UI Light", 13F);
            this.dtp_desde.Format = DateTimePickerFormat.Short;
            this.dtp_desde.Location = new Point(14, 180);
            this.dtp_desde.Name = "dtp_desde";
            this.dtp_desde.Size = new Size(226, 31);
            // dtp_hasta
            this.dtp_hasta.Font = new Font("Segoe UI Light", 13F);
            this.dtp_hasta.Format = DateTimePickerFormat.Short;
            this.dtp_hasta.Location = new Point(14, 250);
            this.dtp_hasta.Name = "dtp_hasta";
            this.dtp_hasta.Size = new Size(226, 31);
            this.p_interiorDerecho.Controls.Add(this.label1);
            this.p_interiorDerecho.Controls.Add(this.txt_descripcion);
            this.p_interiorDerecho.Controls.Add(this.label2);
            this.p_interiorDerecho.Controls.Add(this.cb_cuentas);
            this.p_interiorDerecho.Controls.Add(this.label3);
            this.p_interiorDerecho.Controls.Add(this.dtp_desde);
            this.p_interiorDerecho.Controls.Add(this.label4);
            this.p_interiorDerecho.Controls.Add(this.dtp_hasta);
            // botones
            this.btn_agregar.Click += new EventHandler(this.btn_agregar_Click);
            this.btn_modificar.Click += new EventHandler(this.btn_modificar_Click);
            this.btn_eliminar.Click += new EventHandler(this.btn_eliminar_Click);
            this.btn_guardar.Click += new EventHandler(this.btn_guardar_Click);
            this.btn_cancelar.Click += new EventHandler(this.btn_cancelar_Click);
            this.txt_buscar.TextChanged += new EventHandler(this.txt_busqueda_TextChanged);
            // frm_abmContratos
            this.MinimumSize = new Size(935, 490);
            this.Name = "frm_abmContratos";
            this.Text = "Administrador de Contratos";
            this.Load += new EventHandler(this.frm_abmContratos_Load);
            this.p_interiorDerecho.ResumeLayout(false);
            this.p_interiorDerecho.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
