/*
 * Base form for the person editors: it builds seven labelled input rows (name, DNI, phone, mobile,
 * address, mail, locality) and fills the locality combo. The constructor lays out the rows and
 * hooks Shown. OnLoad fills the combo from ctrlLocalidades before the base Load runs, so derived
 * Load handlers see a filled list. If ClickNuevo was set to true, Shown then clicks Agregar, and
 * Shown always comes after Load. Every field shares one KeyPress handler, so Enter moves focus to
 * the next field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BookerPlus
{
    /// <summary>
    /// Base de los ABM de personas (clientes, propietarios, usuarios): agrega al editor los datos
    /// comunes de una persona y llena el combo de localidades.
    /// </summary>
    public class frm_abmPersonas : frm_abmBase
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Written only through ClickNuevo and read only in Shown, so it must be set before the
        /// form is shown.
        /// </summary>
        private bool _clickNuevo;

        protected TextBox txt_nombre;
        protected CONTROLES.TextBox_Int txt_dni;
        protected TextBox txt_tel;
        protected TextBox txt_cel;
        protected TextBox txt_direccion;
        protected TextBox txt_mail;
        protected ComboBox cb_localidades;
        protected Label label2;
        protected Label label3;
        protected Label label4;
        protected Label label5;
        protected Label label6;
        protected Label label8;
        protected Label label9;

        public frm_abmPersonas()
        {
            InitializeComponent();
            // Hooked after InitializeComponent. It runs on the first display, after OnLoad has
            // already filled the combo.
            this.Shown += new EventHandler(this.frm_abmPersonas_Shown);
        }

        /// <summary>
        /// Con true el formulario arranca como si se hubiera tocado Nuevo (primer usuario).
        /// </summary>
        public bool ClickNuevo
        {
            // The property is write-only. Setting it after the form has been shown has no effect.
            set { _clickNuevo = value; }
        }

        /// <summary>
        /// Enter pasa al campo siguiente del editor.
        /// </summary>
        protected void txt_nombre_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Handled swallows the Enter key, so the text box does not act on it.
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                // The arguments are forward, tab stops only, nested controls included, and wrap
                // on. After the last field (TabIndex 106) focus wraps to the first tab stop.
                this.SelectNextControl((Control)sender, true, true, true, true);
            }
        }

        // Las localidades se cargan antes del Load del derivado, que ya muestra filas con Ver.
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                // Whatever list DevolverLista returns becomes the combo's items. DisplayMember
                // shows each item's Nombre property.
                this.cb_localidades.DataSource = new CONTROLADORA.ctrlLocalidades().DevolverLista();
                this.cb_localidades.DisplayMember = "Nombre";
            }
            catch (Exception ex)
            {
                // A failed load only shows the message. Loading carries on with an empty combo.
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
            // This runs after the try/catch, so the base Load event and any derived Load handlers
            // run even when the locality load failed.
            base.OnLoad(e);
        }

        private void frm_abmPersonas_Shown(object sender, EventArgs e)
        {
            // This simulates the Agregar click, so the form opens ready for a new record.
            if (_clickNuevo) this.btn_agregar.PerformClick();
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
        /// Every label sits at x = 18. The caller passes y as the field's y + 3, so the text lines
        /// up with its field: for DNI the label is at 55 and the field at 52.
        /// </summary>
        private Label NuevaEtiqueta(string nombre, string texto, int y)
        {
            Label l = new Label();
            l.AutoSize = true;
            l.BackColor = Color.Transparent;
            l.Font = new Font("Segoe UI Light", 13F);
            l.Location = new Point(18, y);
            l.Name = nombre;
            l.Text = texto;
            return l;
        }

        /// <summary>
        /// Returns the same control typed as T, so callers keep TextBox_Int or ComboBox without a
        /// cast. Each field is 31 px high.
        /// </summary>
        private T NuevoCampo<T>(T c, string nombre, int x, int y, int ancho, int tab) where T : Control
        {
            c.BackColor = Color.FromArgb(64, 64, 64);
            c.Font = new Font("Segoe UI Light", 13F);
            c.ForeColor = Color.WhiteSmoke;
            c.Location = new Point(x, y);
            c.Name = nombre;
            c.Size = new Size(ancho, 31);
            c.TabIndex = tab;
            // Every field built here shares the Enter-advances handler.
            c.KeyPress += new KeyPressEventHandler(this.txt_nombre_KeyPress);
            return c;
        }

        /// <summary>
        /// Field y values run 15, 52, 89 … 237, and TabIndex values run 100 to 106 in row order.
        /// Adding a row means adding 37 to y and 1 to the tab index.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            // Filas cada 37 px; los derivados agregan las suyas debajo de Localidad.
            this.label2 = NuevaEtiqueta("label2", "Nombre :", 18);
            this.label8 = NuevaEtiqueta("label8", "DNI :", 55);
            this.label6 = NuevaEtiqueta("label6", "Teléfono :", 92);
            this.label5 = NuevaEtiqueta("label5", "Celular :", 129);
            this.label9 = NuevaEtiqueta("label9", "Dirección :", 166);
            this.label4 = NuevaEtiqueta("label4", "Mail :", 203);
            this.label3 = NuevaEtiqueta("label3", "Localidad :", 240);
            this.txt_nombre = NuevoCampo(new TextBox(), "txt_nombre", 111, 15, 252, 100);
            this.txt_dni = NuevoCampo(new CONTROLES.TextBox_Int(), "txt_dni", 111, 52, 252, 101);
            this.txt_tel = NuevoCampo(new TextBox(), "txt_tel", 111, 89, 252, 102);
            this.txt_cel = NuevoCampo(new TextBox(), "txt_cel", 111, 126, 252, 103);
            this.txt_direccion = NuevoCampo(new TextBox(), "txt_direccion", 111, 163, 252, 104);
            this.txt_mail = NuevoCampo(new TextBox(), "txt_mail", 111, 200, 252, 105);
            this.cb_localidades = NuevoCampo(new ComboBox(), "cb_localidades", 111, 237, 252, 106);
            this.p_interiorDerecho.SuspendLayout();
            this.p_derecho.SuspendLayout();
            this.SuspendLayout();
            // txt_dni: vacío si se deja en blanco, así un DNI faltante da error al guardar
            this.txt_dni.MaxLength = 9;
            this.txt_dni.TextDefault = "";
            this.txt_nombre.MaxLength = 100;
            this.txt_mail.MaxLength = 60;
            // cb_localidades
            this.cb_localidades.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_localidades.FlatStyle = FlatStyle.Flat;
            this.cb_localidades.FormattingEnabled = true;
            // p_interiorDerecho
            this.p_interiorDerecho.Controls.Add(this.cb_localidades);
            this.p_interiorDerecho.Controls.Add(this.txt_nombre);
            this.p_interiorDerecho.Controls.Add(this.label3);
            this.p_interiorDerecho.Controls.Add(this.txt_cel);
            this.p_interiorDerecho.Controls.Add(this.txt_dni);
            this.p_interiorDerecho.Controls.Add(this.label6);
            this.p_interiorDerecho.Controls.Add(this.label8);
            this.p_interiorDerecho.Controls.Add(this.label5);
            this.p_interiorDerecho.Controls.Add(this.label2);
            this.p_interiorDerecho.Controls.Add(this.label9);
            this.p_interiorDerecho.Controls.Add(this.txt_mail);
            this.p_interiorDerecho.Controls.Add(this.txt_direccion);
            this.p_interiorDerecho.Controls.Add(this.label4);
            this.p_interiorDerecho.Controls.Add(this.txt_tel);
            // p_derecho
            this.p_derecho.Size = new Size(400, 399);
            // frm_abmPersonas
            this.Name = "frm_abmPersonas";
            this.p_interiorDerecho.ResumeLayout(false);
            this.p_interiorDerecho.PerformLayout();
            this.p_derecho.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
