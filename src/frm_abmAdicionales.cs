/*
 * Add, edit and delete screen for the places of one type, each with a name and an owner.
 * _oAdicional remembers the record being edited, and Guardar passes it to ctrlAdicionales together
 * with a new record built from the panel fields. Every save or delete reloads the grid, filtered
 * by the type and the search text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    // ABM de los lugares de un tipo que no es unidad (cocheras, playas, ...), con su propietario.
    public class frm_abmAdicionales : frm_abmBase
    {
        private System.ComponentModel.IContainer components = null;
        private ctrlAdicionales _ctrl = new ctrlAdicionales();
        // null = el próximo Guardar da de alta uno nuevo.
        private cAdicional _oAdicional;
        // Los lugares de este tipo.
        private cTipoLugar _tipo;
        private Label label1;
        private TextBox txt_nombre;
        private Label label2;
        private ComboBox cb_propietarios;

        public frm_abmAdicionales(cTipoLugar tipo)
        {
            // The type is stored first because every grid reload filters by it and every save
            // stamps it on the new record.
            _tipo = tipo;
            InitializeComponent();
            Text = "Adicionales: " + tipo.Descripcion;
            DejarPanelDerechoVisible = true;
        }

        private void ActualizarGrilla()
        {
            bs_objetos.DataSource = _ctrl.DevolverLista(_tipo, txt_buscar.Text);
            bs_objetos.ResetBindings(true);
        }

        public override void Ver(object o)
        {
            cAdicional adicional = (cAdicional)o;
            txt_nombre.Text = adicional.Nombre;
            // A place without an owner shows empty text rather than failing on null.
            cb_propietarios.Text = adicional.Propietario == null ? "" : adicional.Propietario.Nombre;
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            _oAdicional = null;
            txt_nombre.Focus();
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            _oAdicional = (cAdicional)dgrid_objetos.CurrentRow.DataBoundItem;
            txt_nombre.Focus();
        }

        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            _oAdicional = null;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // The new object carries id 0, the trimmed name, this form's type and the selected
                // owner; pairing it with _oAdicional lets one call serve both add and edit.
                _ctrl.Guardar(_oAdicional, new cAdicional(0, txt_nombre.Text.Trim(), _tipo, (cPropietario)cb_propietarios.SelectedItem));
                ActualizarGrilla();
                // Clicking Cancelar runs btn_cancelar_Click, which clears _oAdicional, so the next
                // save is an add unless Modificar is pressed again.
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
                // The controller receives the grid's current row object; any exception it throws
                // is shown as a message and the grid is not reloaded.
                _ctrl.Eliminar((cAdicional)dgrid_objetos.CurrentRow.DataBoundItem);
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

        private void frm_abmAdicionales_Shown(object sender, EventArgs e)
        {
            try
            {
                // Owners load first, in the same try as the grid, so a failure in either is
                // reported once; if the owners fail, the grid is not loaded.
                cb_propietarios.DataSource = new ctrlPropietarios().DevolverLista();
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
            this.txt_nombre = new TextBox();
            this.label2 = new Label();
            this.cb_propietarios = new ComboBox();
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
            this.label2.Text = "Propietario:";
            // cb_propietarios
            this.cb_propietarios.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_propietarios.Font = new Font("Segoe UI Light", 13F);
            this.cb_propietarios.Location = new Point(20, 115);
            this.cb_propietarios.Size = new Size(216, 31);
            // p_interiorDerecho
            this.p_interiorDerecho.Controls.Add(this.label1);
            this.p_interiorDerecho.Controls.Add(this.txt_nombre);
            this.p_interiorDerecho.Controls.AddRange(new Control[] { this.label2, this.cb_propietarios });
            // botones y buscador
            this.btn_agregar.Click += new EventHandler(this.btn_agregar_Click);
            this.btn_modificar.Click += new EventHandler(this.btn_modificar_Click);
            this.btn_eliminar.Click += new EventHandler(this.btn_eliminar_Click);
            this.btn_guardar.Click += new EventHandler(this.btn_guardar_Click);
            this.btn_cancelar.Click += new EventHandler(this.btn_cancelar_Click);
            this.txt_buscar.TextChanged += new EventHandler(this.txt_busqueda_TextChanged);
            // frm_abmAdicionales
            this.Name = "frm_abmAdicionales";
            this.Shown += new EventHandler(this.frm_abmAdicionales_Shown);
            this.p_interiorDerecho.ResumeLayout(false);
            this.p_interiorDerecho.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
