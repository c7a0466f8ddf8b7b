/*
 * Edits the hotel's name, address, phone and mail, which are kept in static properties of
 * cConfiguracion. The boxes are filled from those properties when the form is shown. Saving writes
 * the boxes back, then calls ModificarHotel, and the form closes only if that call does not throw.
 * Campo builds each labelled row and is also used by frm_configInmobiliaria.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    // Datos del hotel.
    public class frm_configHotel : frm_abmBaseChico
    {
        private TextBox txt_nombre;
        private TextBox txt_direccion;
        private TextBox txt_telefono;
        private TextBox txt_mail;

        public frm_configHotel()
        {
            InitializeComponent();
        }

        private void frm_configHotel_Shown(object sender, EventArgs e)
        {
            txt_nombre.Text = cConfiguracion.HotelNombre;
            txt_direccion.Text = cConfiguracion.HotelDireccion;
            txt_telefono.Text = cConfiguracion.HotelTelefono;
            txt_mail.Text = cConfiguracion.HotelMail;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // The static properties are assigned before ModificarHotel runs; if it throws,
                // cConfiguracion keeps the new values and the form stays open with the message.
                cConfiguracion.HotelNombre = txt_nombre.Text;
                cConfiguracion.HotelDireccion = txt_direccion.Text;
                cConfiguracion.HotelTelefono = txt_telefono.Text;
                cConfiguracion.HotelMail = txt_mail.Text;
                new ctrlConfiguracion().ModificarHotel();
                this.Close();
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje", ex.Message, true).ShowDialog();
            }
        }

        /// <summary>Agrega una fila "etiqueta: caja" al área de edición (también la usan los otros formularios de configuración).</summary>
        internal static TextBox Campo(Control padre, string texto, int y)
        {
            // The label sits 3 px below the box's y so it lines up with the box's text, at x 13
            // against the box's x 120; the 100-character limit is a default the caller may lower.
            Label lbl = new Label();
            lbl.AutoSize = true;
            lbl.BackColor = Color.Transparent;
            lbl.Font = new Font("Segoe UI Light", 13F);
            lbl.Location = new Point(13, y + 3);
            lbl.Text = texto;
            TextBox txt = new TextBox();
            txt.BackColor = Color.FromArgb(64, 64, 64);
            txt.Font = new Font("Segoe UI Light", 12.75F);
            txt.ForeColor = Color.WhiteSmoke;
            txt.Location = new Point(120, y);
            txt.MaxLength = 100;
            txt.Size = new Size(290, 30);
            padre.Controls.Add(lbl);
            padre.Controls.Add(txt);
            return txt;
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
        /// Rows are 40 px apart starting at y 45; after Campo sets 100, the phone limit is lowered
        /// to 30 and the mail limit to 60.
        /// </summary>
        private void InitializeComponent()
        {
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.SuspendLayout();
            this.txt_nombre = Campo(this.p_interiorIzquierdo, "Nombre:", 45);
            this.txt_direccion = Campo(this.p_interiorIzquierdo, "Dirección:", 85);
            this.txt_telefono = Campo(this.p_interiorIzquierdo, "Teléfono:", 125);
            this.txt_telefono.MaxLength = 30;
            this.txt_mail = Campo(this.p_interiorIzquierdo, "Mail:", 165);
            this.txt_mail.MaxLength = 60;
            this.lbl_argumento.Text = "Datos del hotel:";
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // frm_configHotel
            this.ClientSize = new System.Drawing.Size(450, 287);
            this.Name = "frm_configHotel";
            this.Text = "Información del hotel";
            this.Shown += new System.EventHandler(this.frm_configHotel_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
