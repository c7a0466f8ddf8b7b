/*
 * A window to list, search, add, edit and delete cTipoReserva records through ctrlTiposReservas,
 * with one shared instance handed out by AbrirForm. Add and Modify set _oTipo, to null or to the
 * grid's current row. Save passes _oTipo to the controller together with a new object built from
 * the name box, reloads the grid, and then runs Cancel to clear _oTipo again. The grid is reloaded
 * when the window is shown and on every change of the search text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    // ABM de paquetes (cTipoReserva).
    public class frm_abmTiposReservas : frm_abmBase
    {
        /// <summary>
        /// Holds the window that AbrirForm returns; the reference outlives a closed window, so
        /// AbrirForm checks IsDisposed as well as null.
        /// </summary>
        private static frm_abmTiposReservas frm;
        private System.ComponentModel.IContainer components = null;
        private ctrlTiposReservas _ctrl = new ctrlTiposReservas();
        // null = el próximo Guardar da de alta uno nuevo.
        private cTipoReserva _oTipo;
        private Label label1;
        private TextBox txt_nombre;

        public frm_abmTiposReservas()
        {
            InitializeComponent();
            DejarPanelDerechoVisible = true;
        }

        // Una sola instancia; se crea otra solo si la anterior se cerró.
        public static frm_abmTiposReservas AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
                frm = new frm_abmTiposReservas();
            frm.Focus();
            return frm;
        }

        /// <summary>
        /// Rebinds the grid to the controller's list filtered by the search text, then
        /// ResetBindings(true) makes the bound controls reread both the rows and the columns.
        /// </summary>
        private void ActualizarGrilla()
        {
            bs_objetos.DataSource = _ctrl.DevolverLista(txt_buscar.Text);
            bs_objetos.ResetBindings(true);
        }

        public override void Ver(object o)
        {
            txt_nombre.Text = ((cTipoReserva)o).Nombre;
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            _oTipo = null;
            txt_nombre.Focus();
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            _oTipo = (cTipoReserva)dgrid_objetos.CurrentRow.DataBoundItem;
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
                // The new object carries ID 0 and the trimmed name, and the controller also gets
                // the edited record or null. If Guardar throws, its message goes to the dialog
                // below and the grid is not reloaded.
                _ctrl.Guardar(_oTipo, new cTipoReserva(0, txt_nombre.Text.Trim()));
                ActualizarGrilla();
                // Runs every Click handler on the cancel button, this form's included, so _oTipo
                // goes back to null and the next save adds a record.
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
                _ctrl.Eliminar((cTipoReserva)dgrid_objetos.CurrentRow.DataBoundItem);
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

        private void frm_abmTiposReservas_Shown(object sender, EventArgs e)
        {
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
            // p_interiorDerecho
            this.p_interiorDerecho.Controls.Add(this.label1);
            this.p_interiorDerecho.Controls.Add(this.txt_nombre);
            // botones y buscador
            this.btn_agregar.Click += new EventHandler(this.btn_agregar_Click);
            this.btn_modificar.Click += new EventHandler(this.btn_modificar_Click);
            this.btn_eliminar.Click += new EventHandler(this.btn_eliminar_Click);
            this.btn_guardar.Click += new EventHandler(this.btn_guardar_Click);
            this.btn_cancelar.Click += new EventHandler(this.btn_cancelar_Click);
            this.txt_buscar.TextChanged += new EventHandler(this.txt_busqueda_TextChanged);
            // frm_abmTiposReservas
            this.Name = "frm_abmTiposReservas";
            this.Text = "Tipos de reserva";
            this.Shown += new EventHandler(this.frm_abmTiposReservas_Shown);
            this.p_interiorDerecho.ResumeLayout(false);
            this.p_interiorDerecho.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
