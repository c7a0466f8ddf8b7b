/*
 * Maintains localities with a grid and a panel holding only the name. No static instance is kept:
 * each form is built directly, and its flag is stored in _nuevo. Load fills the grid from
 * _ctrl.DevolverLista. Shown follows Load and clicks Agregar when the flag is set, which moves
 * focus to the name box. Modificar stores the selected row in _oLocalidad, Guardar passes it to
 * _ctrl.Guardar with a new cLocalidad, and Cancelar clears it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    // ABM de localidades. Con true arranca en una localidad nueva.
    public class frm_abmLocalidades : frm_abmBase
    {
        private ctrlLocalidades _ctrl = new ctrlLocalidades();
        private cLocalidad _oLocalidad;
        private bool _nuevo;
        private Label lbl_nombre;
        private TextBox txt_nombre;

        public frm_abmLocalidades(bool b)
        {
            InitializeComponent();
            // Read only in Shown, after the grid has been loaded.
            _nuevo = b;
            this.DejarPanelDerechoVisible = true;
        }

        private void ActualizarGrilla()
        {
            bs_objetos.DataSource = _ctrl.DevolverLista();
            // Assigning the grid's DataSource again binds it to the list just loaded into
            // bs_objetos.
            dgrid_objetos.DataSource = bs_objetos;
        }

        public override void Ver(object o)
        {
            txt_nombre.Text = ((cLocalidad)o).Nombre;
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            txt_nombre.Focus();
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            // Needs a selected row: with none, CurrentRow is null and this line throws outside any
            // try.
            _oLocalidad = (cLocalidad)dgrid_objetos.CurrentRow.DataBoundItem;
            txt_nombre.Focus();
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            _oLocalidad = null;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // The new object gets id 0 and the name as typed. After a save, the Cancelar click
                // resets _oLocalidad to null.
                _ctrl.Guardar(_oLocalidad, new cLocalidad(0, txt_nombre.Text));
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
                _ctrl.Eliminar((cLocalidad)dgrid_objetos.CurrentRow.DataBoundItem);
                ActualizarGrilla();
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void frm_abmLocalidades_Load(object sender, EventArgs e)
        {
            try { ActualizarGrilla(); }
            catch (Exception ex) { new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog(); }
        }

        private void frm_abmLocalidades_Shown(object sender, EventArgs e)
        {
            // Load has already run by now, so the grid is filled when Agregar puts focus on the
            // name box.
            if (_nuevo) btn_agregar.PerformClick();
        }

        /// <summary>
        /// The search panel is hidden, so the grid always shows the whole list.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_nombre = new Label();
            this.txt_nombre = new TextBox();
            this.p_interiorDerecho.SuspendLayout();
            this.SuspendLayout();
            // lbl_nombre
            this.lbl_nombre.AutoSize = true;
            this.lbl_nombre.Font = new Font("Segoe UI Light", 13F);
            this.lbl_nombre.Location = new Point(15, 10);
            this.lbl_nombre.Text = "Nombre :";
            // txt_nombre
            this.txt_nombre.BackColor = Color.FromArgb(64, 64, 64);
            this.txt_nombre.ForeColor = Color.WhiteSmoke;
            this.txt_nombre.Font = new Font("Segoe UI Light", 13F);
            this.txt_nombre.Location = new Point(20, 40);
            this.txt_nombre.MaxLength = 60;
            this.txt_nombre.Size = new Size(216, 31);
            this.p_interiorDerecho.Controls.Add(this.lbl_nombre);
            this.p_interiorDerecho.Controls.Add(this.txt_nombre);
            this.p_buscador.Visible = false;
            this.btn_agregar.Click += new EventHandler(this.btn_agregar_Click);
            this.btn_modificar.Click += new EventHandler(this.btn_modificar_Click);
            this.btn_eliminar.Click += new EventHandler(this.btn_eliminar_Click);
            this.btn_guardar.Click += new EventHandler(this.btn_guardar_Click);
            this.btn_cancelar.Click += new EventHandler(this.btn_cancelar_Click);
            // frm_abmLocalidades
            this.ClientSize = new Size(919, 400);
            this.MinimumSize = new Size(935, 439);
            this.Name = "frm_abmLocalidades";
            this.Text = "ADM Localidades";
            this.Load += new EventHandler(this.frm_abmLocalidades_Load);
            this.Shown += new EventHandler(this.frm_abmLocalidades_Shown);
            this.p_interiorDerecho.ResumeLayout(false);
            this.p_interiorDerecho.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
