/*
 * Maintains payment methods with a grid and a right panel holding a name box and eight check
 * boxes. The grid is filled from _ctrl.DevolverLista with the search text when the form is first
 * shown, on each search keystroke, and after each save or delete. _oForma holds the row chosen
 * with Modificar. Guardar passes it to _ctrl.Guardar together with a new cFormaDePago built from
 * the panel. Agregar and Cancelar set _oForma back to null, and AbrirForm keeps one live instance
 * in the static field frm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    // ABM de formas de pago (cFormaDePago).
    public class frm_abmFormasDePago : frm_abmBase
    {
        private static frm_abmFormasDePago frm;
        private System.ComponentModel.IContainer components = null;
        private ctrlFormasDePagos _ctrl = new ctrlFormasDePagos();
        // null = el próximo Guardar da de alta una nueva.
        private cFormaDePago _oForma;
        private Label label1;
        private TextBox txt_nombre;
        private CheckBox chk_efectivo, chk_ingreso, chk_egreso, chk_tarjeta, chk_banco, chk_enviarDatos, chk_activa, chk_pideComprobante;

        public frm_abmFormasDePago()
        {
            InitializeComponent();
            DejarPanelDerechoVisible = true;
        }

        // Una sola instancia; se crea otra solo si la anterior se cerró.
        public static frm_abmFormasDePago AbrirForm()
        {
            // A disposed form cannot be shown again, so a closed window is replaced by a new
            // instance while an open one is reused.
            if (frm == null || frm.IsDisposed)
                frm = new frm_abmFormasDePago();
            // Focus does not display the form by itself.
            frm.Focus();
            return frm;
        }

        private void ActualizarGrilla()
        {
            bs_objetos.DataSource = _ctrl.DevolverLista(txt_buscar.Text);
            // ResetBindings(true) makes the grid re-read both the items and the column layout of
            // the new list.
            bs_objetos.ResetBindings(true);
        }

        public override void Ver(object o)
        {
            // o must be a cFormaDePago, or the cast throws.
            cFormaDePago f = (cFormaDePago)o;
            txt_nombre.Text = f.Nombre;
            chk_efectivo.Checked = f.Efectivo;
            chk_ingreso.Checked = f.Ingreso;
            chk_egreso.Checked = f.Egreso;
            chk_tarjeta.Checked = f.Tarjeta;
            chk_banco.Checked = f.Banco;
            chk_enviarDatos.Checked = f.EnviarDatos;
            chk_activa.Checked = f.Activa;
            chk_pideComprobante.Checked = f.PideComprobante;
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            _oForma = null;
            // The chained assignment sets all five boxes to false. With the next line, a new
            // method starts with only Ingreso, Egreso and Activa ticked.
            chk_efectivo.Checked = chk_tarjeta.Checked = chk_banco.Checked = chk_enviarDatos.Checked = chk_pideComprobante.Checked = false;
            chk_ingreso.Checked = chk_egreso.Checked = chk_activa.Checked = true;
            txt_nombre.Focus();
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            // Needs a selected row: with none, CurrentRow is null and this line throws outside any
            // try.
            _oForma = (cFormaDePago)dgrid_objetos.CurrentRow.DataBoundItem;
            txt_nombre.Focus();
        }

        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            _oForma = null;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Arguments follow the order of the cFormaDePago constructor. The name is trimmed,
                // so "  Visa " is stored as "Visa".
                _ctrl.Guardar(_oForma, new cFormaDePago(txt_nombre.Text.Trim(), chk_efectivo.Checked, chk_ingreso.Checked, chk_egreso.Checked, chk_tarjeta.Checked,
                    chk_banco.Checked, chk_enviarDatos.Checked, chk_activa.Checked, chk_pideComprobante.Checked));
                ActualizarGrilla();
                // Runs the Cancelar handler, which clears _oForma, so the next save starts again
                // from null.
                btn_cancelar.PerformClick();
            }
            catch (Exception ex)
            {
                // Any exception from Guardar or the refresh ends up here. The Cancelar click is
                // then skipped, so _oForma and the panel keep their values.
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors in deleting, including having no selected row, are reported through the
                // same dialog.
                _ctrl.Eliminar((cFormaDePago)dgrid_objetos.CurrentRow.DataBoundItem);
                ActualizarGrilla();
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            // Queries the list again on every keystroke in txt_buscar.
            ActualizarGrilla();
        }

        private void frm_abmFormasDePago_Shown(object sender, EventArgs e)
        {
            try
            {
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
        /// Builds the panel and wires handlers to the inherited buttons and search box. Check box i
        /// sits at y = 85 + i·33, so the last one (i = 7) sits at 316. The array index decides
        /// which field each box becomes, for example marcas[5] becomes chk_enviarDatos.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txt_nombre = new TextBox();
            this.p_interiorDerecho.SuspendLayout();
            this.SuspendLayout();
            // label1, txt_nombre
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI Light", 13F);
            this.label1.Location = new Point(15, 10);
            this.label1.Text = "Nombre:";
            this.txt_nombre.BackColor = Color.FromArgb(64, 64, 64);
            this.txt_nombre.Font = new Font("Segoe UI Light", 13F);
            this.txt_nombre.ForeColor = Color.WhiteSmoke;
            this.txt_nombre.Location = new Point(20, 41);
            this.txt_nombre.MaxLength = 60;
            this.txt_nombre.Size = new Size(216, 31);
            this.p_interiorDerecho.Controls.Add(this.label1);
            this.p_interiorDerecho.Controls.Add(this.txt_nombre);
            // Las marcas, una debajo de otra.
            string[] textos = { "Efectivo", "Sirve para ingresos", "Sirve para egresos", "Tarjeta", "Banco", "Envía datos (sin comprobante)", "Activa", "Pide comprobante" };
            CheckBox[] marcas = new CheckBox[8];
            for (int i = 0; i < 8; i++)
            {
                marcas[i] = new CheckBox();
                marcas[i].AutoSize = true;
                marcas[i].Font = new Font("Segoe UI Light", 12F);
                marcas[i].Location = new Point(20, 85 + i * 33);
                marcas[i].Text = textos[i];
                this.p_interiorDerecho.Controls.Add(marcas[i]);
            }
            this.chk_efectivo = marcas[0];
            this.chk_ingreso = marcas[1];
            this.chk_egreso = marcas[2];
            this.chk_tarjeta = marcas[3];
            this.chk_banco = marcas[4];
            this.chk_enviarDatos = marcas[5];
            this.chk_activa = marcas[6];
            this.chk_pideComprobante = marcas[7];
            // botones y buscador
            this.btn_agregar.Click += new EventHandler(this.btn_agregar_Click);
            this.btn_modificar.Click += new EventHandler(this.btn_modificar_Click);
            this.btn_eliminar.Click += new EventHandler(this.btn_eliminar_Click);
            this.btn_guardar.Click += new EventHandler(this.btn_guardar_Click);
            this.btn_cancelar.Click += new EventHandler(this.btn_cancelar_Click);
            this.txt_buscar.TextChanged += new EventHandler(this.txt_busqueda_TextChanged);
            // frm_abmFormasDePago
            this.Name = "frm_abmFormasDePago";
            this.Text = "Formas de pago";
            this.Shown += new EventHandler(this.frm_abmFormasDePago_Shown);
            this.p_interiorDerecho.ResumeLayout(false);
            this.p_interiorDerecho.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
