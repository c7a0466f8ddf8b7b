/*
 * Shows the version and edits two settings in cConfiguracion: whether adicionales are included
 * when a stay is added, and which subconcepto is used for payments on account. The subconcepto
 * list comes from ctrlConfiguracion on Shown; saving writes both settings and calls
 * ModificarSistema.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    // Procesos y datos del sistema.
    public class frm_configSistem : frm_abmBaseChico
    {
        private CheckBox cb_incluirAdicionales;
        private Label label2;
        private ComboBox cb_subconceptoACuenta;
        private Label lbl_version;

        public frm_configSistem()
        {
            InitializeComponent();
        }

        private void frm_configSistem_Shown(object sender, EventArgs e)
        {
            try
            {
                lbl_version.Text = "Versión: " + cConfiguracion.Version;
                cb_incluirAdicionales.Checked = cConfiguracion.IncluirAdicionales;
                // DataSource must be set before SelectedItem; the saved subconcepto is picked only
                // if it equals an item in this list.
                cb_subconceptoACuenta.DataSource = new ctrlConfiguracion().ListaSubconceptos();
                cb_subconceptoACuenta.SelectedItem = cConfiguracion.SubconceptoACuenta;
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje", ex.Message, true).ShowDialog();
            }
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // The static settings change before ModificarSistema runs; if it throws, they keep
                // the new values and the form stays open.
                cConfiguracion.IncluirAdicionales = cb_incluirAdicionales.Checked;
                cConfiguracion.SubconceptoACuenta = (cSubconcepto)cb_subconceptoACuenta.SelectedItem;
                new ctrlConfiguracion().ModificarSistema();
                this.Close();
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje", ex.Message, true).ShowDialog();
            }
        }

        #region Designer
        private System.ComponentModel.IContainer components = null;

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
            this.cb_incluirAdicionales = new CheckBox();
            this.label2 = new Label();
            this.cb_subconceptoACuenta = new ComboBox();
            this.lbl_version = new Label();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.SuspendLayout();
            // p_interiorIzquierdo
            this.p_interiorIzquierdo.Controls.Add(this.cb_incluirAdicionales);
            this.p_interiorIzquierdo.Controls.Add(this.label2);
            this.p_interiorIzquierdo.Controls.Add(this.cb_subconceptoACuenta);
            this.p_interiorIzquierdo.Controls.Add(this.lbl_version);
            this.lbl_argumento.Text = "Procesos y datos del sistema:";
            // cb_incluirAdicionales
            this.cb_incluirAdicionales.AutoSize = true;
            this.cb_incluirAdicionales.BackColor = Color.Transparent;
            this.cb_incluirAdicionales.Font = new Font("Segoe UI Light", 13F);
            this.cb_incluirAdicionales.Location = new Point(13, 45);
            this.cb_incluirAdicionales.Name = "cb_incluirAdicionales";
            this.cb_incluirAdicionales.Text = "Incluir adicionales al agregar una estadía";
            this.cb_incluirAdicionales.UseVisualStyleBackColor = false;
            // label2
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Segoe UI Light", 13F);
            this.label2.Location = new Point(13, 85);
            this.label2.Name = "label2";
            this.label2.Text = "Subconcepto de los pagos a cuenta:";
            // cb_subconceptoACuenta
            this.cb_subconceptoACuenta.BackColor = Color.FromArgb(64, 64, 64);
            this.cb_subconceptoACuenta.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_subconceptoACuenta.Font = new Font("Segoe UI Light", 12.75F);
            this.cb_subconceptoACuenta.ForeColor = Color.WhiteSmoke;
            this.cb_subconceptoACuenta.Location = new Point(18, 115);
            this.cb_subconceptoACuenta.Name = "cb_subconceptoACuenta";
            this.cb_subconceptoACuenta.Size = new Size(392, 31);
            // lbl_version
            this.lbl_version.AutoSize = true;
            this.lbl_version.BackColor = Color.Transparent;
            this.lbl_version.Font = new Font("Segoe UI Light", 13F);
            this.lbl_version.Location = new Point(13, 160);
            this.lbl_version.Name = "lbl_version";
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // frm_configSistem
            this.ClientSize = new Size(450, 287);
            this.Name = "frm_configSistem";
            this.Text = "Procesos y datos del sistema";
            this.Shown += new System.EventHandler(this.frm_configSistem_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
