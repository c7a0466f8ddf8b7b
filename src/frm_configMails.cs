/*
 * Edits the email-sending settings held in the static cConfiguracion properties. When the form is
 * shown it loads the stored values into the controls, and saving writes them back and calls
 * ModificarEmails. The checkbox handlers keep the controls consistent: one enables or disables the
 * host and port panel, and the other fills and locks the Gmail values.
 */
using CLASES;
using CONTROLADORA;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BookerPlus
{
    public class frm_configMails : frm_abmBaseChico
    {
        private TextBox txt_host;
        private System.Windows.Forms.Label label2;
        private CONTROLES.TextBox_Int txt_puerto;
        private System.Windows.Forms.Panel p_datos;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cb_enviarCorreos;
        private CheckBox cb_gmailPredefinido;

        public frm_configMails()
        {
            InitializeComponent();
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
            cConfiguracion.EnviarEmail = cb_enviarCorreos.Checked;
            // Convert.ToInt32 throws on empty or non-numeric text. The catch then shows the
            // message and leaves the form open, but EnviarEmail has already been assigned by then.
            cConfiguracion.Puerto = Convert.ToInt32(txt_puerto.Text);
            cConfiguracion.ServerHost = txt_host.Text;
            ctrlConfiguracion ctrl = new ctrlConfiguracion();
            ctrl.ModificarEmails();
            this.Close();
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje", ex.Message, true).ShowDialog();
            }
        }

        private void frm_configMails_Shown(object sender, EventArgs e)
        {
            cb_enviarCorreos.Checked = cConfiguracion.EnviarEmail;
            // Checking this box raises cb_gmailPredefinido_CheckedChanged, which fills the host
            // and port fields with 587, so this branch never reads the stored Puerto.
            if (cConfiguracion.ServerHost == "smtp.gmail.com")
            {
                cb_gmailPredefinido.Checked = true;
            }
            else
            {
                txt_host.Text = cConfiguracion.ServerHost;
                txt_puerto.Text = cConfiguracion.Puerto.ToString();
            }
        }

        private void cb_enviarCorreos_CheckedChanged(object sender, EventArgs e)
        {
            p_datos.Enabled = cb_enviarCorreos.Checked;
        }

        private void cb_gmailPredefinido_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking only re-enables the fields. The Gmail host and port text stay in them
            // until edited.
            if (cb_gmailPredefinido.Checked)
            {
                txt_host.Enabled = txt_puerto.Enabled = false;
                txt_host.Text = "smtp.gmail.com";
                txt_puerto.Text = "587";
            }
            else
                txt_host.Enabled = txt_puerto.Enabled = true;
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
        /// <summary>
        /// The checkbox starts checked, so the panel is disabled only when the loaded EnviarEmail
        /// is false and triggers CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_configMails));
            this.label2 = new System.Windows.Forms.Label();
            this.txt_host = new System.Windows.Forms.TextBox();
            this.txt_puerto = new CONTROLES.TextBox_Int();
            this.cb_enviarCorreos = new System.Windows.Forms.CheckBox();
            this.p_datos = new System.Windows.Forms.Panel();
            this.cb_gmailPredefinido = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.p_datos.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(425, 252);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Controls.Add(this.p_datos);
            this.p_interiorIzquierdo.Controls.Add(this.cb_enviarCorreos);
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(405, 232);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.lbl_argumento, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.cb_enviarCorreos, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.p_datos, 0);
            // 
            // p_abajo
            // 
            this.p_abajo.Location = new System.Drawing.Point(0, 252);
            this.p_abajo.Size = new System.Drawing.Size(425, 57);
            // 
            // btn_guardar
            // 
            this.btn_guardar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_guardar.BackgroundImage")));
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.Location = new System.Drawing.Point(179, 13);
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.BackgroundImage")));
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.Location = new System.Drawing.Point(295, 13);
            // 
            // lbl_argumento
            // 
            this.lbl_argumento.AutoSize = false;
            this.lbl_argumento.Size = new System.Drawing.Size(385, 59);
            this.lbl_argumento.Text = "Envio de correos al finalizar una reserva y en los botones de envio.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label2.Location = new System.Drawing.Point(0, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 25);
            this.label2.TabIndex = 145;
            this.label2.Text = "Puerto:";
            // 
            // txt_host
            // 
            this.txt_host.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_host.Font = new System.Drawing.Font("Segoe UI Light", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_host.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_host.Location = new System.Drawing.Point(103, 41);
            this.txt_host.MaxLength = 200;
            this.txt_host.Name = "txt_host";
            this.txt_host.Size = new System.Drawing.Size(279, 30);
            this.txt_host.TabIndex = 148;
            // 
            // txt_puerto
            // 
            this.txt_puerto.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_puerto.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_puerto.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_puerto.Location = new System.Drawing.Point(103, 77);
            this.txt_puerto.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.txt_puerto.MaxLength = 4;
            this.txt_puerto.Name = "txt_puerto";
            this.txt_puerto.Size = new System.Drawing.Size(279, 31);
            this.txt_puerto.TabIndex = 160;
            this.txt_puerto.Text = "0";
            this.txt_puerto.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_puerto.TextDefault = "0";
            // 
            // cb_enviarCorreos
            // 
            this.cb_enviarCorreos.AutoSize = true;
            this.cb_enviarCorreos.BackColor = System.Drawing.Color.Transparent;
            this.cb_enviarCorreos.Checked = true;
            this.cb_enviarCorreos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_enviarCorreos.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_enviarCorreos.Location = new System.Drawing.Point(97, 75);
            this.cb_enviarCorreos.Name = "cb_enviarCorreos";
            this.cb_enviarCorreos.Size = new System.Drawing.Size(208, 29);
            this.cb_enviarCorreos.TabIndex = 161;
            this.cb_enviarCorreos.Text = "Habilitar envio de mails";
            this.cb_enviarCorreos.UseVisualStyleBackColor = false;
            this.cb_enviarCorreos.CheckedChanged += new System.EventHandler(this.cb_enviarCorreos_CheckedChanged);
            // 
            // p_datos
            // 
            this.p_datos.Controls.Add(this.cb_gmailPredefinido);
            this.p_datos.Controls.Add(this.label3);
            this.p_datos.Controls.Add(this.txt_host);
            this.p_datos.Controls.Add(this.txt_puerto);
            this.p_datos.Controls.Add(this.label2);
            this.p_datos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_datos.Location = new System.Drawing.Point(10, 103);
            this.p_datos.Name = "p_datos";
            this.p_datos.Size = new System.Drawing.Size(385, 119);
            this.p_datos.TabIndex = 162;
            // 
            // cb_gmailPredefinido
            // 
            this.cb_gmailPredefinido.AutoSize = true;
            this.cb_gmailPredefinido.BackColor = System.Drawing.Color.Transparent;
            this.cb_gmailPredefinido.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_gmailPredefinido.Location = new System.Drawing.Point(86, 6);
            this.cb_gmailPredefinido.Name = "cb_gmailPredefinido";
            this.cb_gmailPredefinido.Size = new System.Drawing.Size(209, 29);
            this.cb_gmailPredefinido.TabIndex = 163;
            this.cb_gmailPredefinido.Text = "Configuración de gmail";
            this.cb_gmailPredefinido.UseVisualStyleBackColor = false;
            this.cb_gmailPredefinido.CheckedChanged += new System.EventHandler(this.cb_gmailPredefinido_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label3.Location = new System.Drawing.Point(0, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 25);
            this.label3.TabIndex = 161;
            this.label3.Text = "ServerHost:";
            // 
            // frm_configMails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(425, 309);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_configMails";
            this.Text = "Envios de correos";
            this.Shown += new System.EventHandler(this.frm_configMails_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            this.p_datos.ResumeLayout(false);
            this.p_datos.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
