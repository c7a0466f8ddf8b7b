/*
 * Works like frm_configHotel but for the inmobiliaria's name, address, phone and mail. The
 * Inmobiliaria properties of cConfiguracion are loaded into the boxes on Shown, written back on
 * save and followed by ModificarInmobiliaria; the rows are built by frm_configHotel.Campo.
 */
using System;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    // Datos de la inmobiliaria.
    public class frm_configInmobiliaria : frm_abmBaseChico
    {
        private TextBox txt_nombre;
        private TextBox txt_direccion;
        private TextBox txt_telefono;
        private TextBox txt_mail;

        public frm_configInmobiliaria()
        {
            InitializeComponent();
        }

        private void frm_configInmobiliaria_Shown(object sender, EventArgs e)
        {
            txt_nombre.Text = cConfiguracion.InmobiliariaNombre;
            txt_direccion.Text = cConfiguracion.InmobiliariaDireccion;
            txt_telefono.Text = cConfiguracion.InmobiliariaTelefono;
            txt_mail.Text = cConfiguracion.InmobiliariaMail;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // These are written before ModificarInmobiliaria runs; if it throws, they stay
                // changed in cConfiguracion and the form stays open with the message.
                cConfiguracion.InmobiliariaNombre = txt_nombre.Text;
                cConfiguracion.InmobiliariaDireccion = txt_direccion.Text;
                cConfiguracion.InmobiliariaTelefono = txt_telefono.Text;
                cConfiguracion.InmobiliariaMail = txt_mail.Text;
                new ctrlConfiguracion().ModificarInmobiliaria();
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

        /// <summary>
        /// Uses the hotel form's layout: four rows from y 45 in 40 px steps, with phone limited to
        /// 30 characters and mail to 60.
        /// </summary>
        private void InitializeComponent()
        {
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.SuspendLayout();
            this.txt_nombre = frm_configHotel.Campo(this.p_interiorIzquierdo, "Nombre:", 45);
            this.txt_direccion = frm_configHotel.Campo(this.p_interiorIzquierdo, "Dirección:", 85);
            this.txt_telefono = frm_configHotel.Campo(this.p_interiorIzquierdo, "Teléfono:", 125);
            this.txt_telefono.MaxLength = 30;
            this.txt_mail = frm_configHotel.Campo(this.p_interiorIzquierdo, "Mail:", 165);
            this.txt_mail.MaxLength = 60;
            this.lbl_argumento.Text = "Datos de la inmobiliaria:";
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // frm_configInmobiliaria
            this.ClientSize = new System.Drawing.Size(450, 287);
            this.Name = "frm_configInmobiliaria";
            this.Text = "Información de la inmobiliaria";
            this.Shown += new System.EventHandler(this.frm_configInmobiliaria_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
