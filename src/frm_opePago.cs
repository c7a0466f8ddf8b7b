/*
 * A dialog that builds a cPago tied to an estadía, with steps that frm_opeSenia overrides. Shown
 * calls the virtual Cargar to fill the combos. Guardar checks the payment method, calls the
 * virtual Crear, raises the flag, and calls the virtual Aceptar, which closes the form. After the
 * form closes, callers read Guardar and OperacionNueva; both keep their initial values unless a
 * save succeeded.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    /// <summary>
    /// Carga de un pago imputado a una estadía. Base de frm_opeSenia (señas), que cambia el
    /// subconcepto por la fecha de vencimiento.
    /// </summary>
    public class frm_opePago : frm_abmBaseChico
    {
        /// <summary>
        /// May be null: frm_opeSenia passes null for a new deposit and resolves the estadía from
        /// the reservation in its own Crear.
        /// </summary>
        protected cEstadia _estadia;
        private bool _guardar = false;
        private cPago _nueva = null;
        protected Label label1;
        protected Label label2;
        protected Label label3;
        protected Label label4;
        protected Label label5;
        protected ComboBox cb_subconceptos;
        protected ComboBox cb_formasDePago;
        protected TextBox txt_importe;
        protected DateTimePicker dtp_fecha;
        protected TextBox txt_detalle;

        public frm_opePago(cEstadia estadia)
        {
            _estadia = estadia;
            // Base constructors finish before derived ones, so frm_opeSenia changes these controls
            // only after this InitializeComponent.
            InitializeComponent();
        }

        public bool Guardar
        {
            get { return _guardar; }
        }

        public cPago OperacionNueva
        {
            get { return _nueva; }
        }

        // Llena los combos; los derivados completan después los datos de lo que editan.
        protected virtual void Cargar()
        {
            ctrlConceptos ctrl = new ctrlConceptos();
            // Only subconcepts of the ConceptoReservas concept are offered.
            cb_subconceptos.DataSource = ctrl.DevolverSubconceptos(ctrl.Buscar(ctrlConceptos.ConceptoReservas));
            cb_formasDePago.DataSource = new ctrlFormasDePagos().ListaParaComboBox(true);
        }

        // El pago con los datos escritos; lanza si el importe no es un número.
        protected virtual cPago Crear()
        {
            cSubconcepto s = (cSubconcepto)cb_subconceptos.SelectedItem;
            // SelectedItem is null when the combo list is empty. This check comes before the
            // amount is parsed, so that error is shown first.
            if (s == null) throw new Exception("Elija el subconcepto del pago.");
            // The payment date is the current date and time, not the hidden date picker.
            cPago pago = new cPago(DateTime.Now, s.oConcepto(), s, ctrlCajas.LeerImporte(txt_importe.Text), (cFormaDePago)cb_formasDePago.SelectedItem, txt_detalle.Text.Trim(), false);
            pago.Ocupacion(_estadia);
            return pago;
        }

        // Con la operación armada: cierra. El paso de la seña del asistente guarda aquí la reserva.
        protected virtual void Aceptar()
        {
            Close();
        }

        private void frm_opePago_Shown(object sender, EventArgs e)
        {
            try
            {
                // Called from Shown rather than from the constructor, so overrides see the fields
                // that derived constructors set after base(), such as _senia.
                Cargar();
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
                // Checked here so that every override of Crear can rely on it.
                if (cb_formasDePago.SelectedItem == null) throw new Exception("Elija la forma de pago.");
                // If Crear throws, neither field changes. If Aceptar throws, both are already set
                // while the form stays open.
                _nueva = Crear();
                _guardar = true;
                Aceptar();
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

        // Una fila del editor: la etiqueta a la izquierda y el control a su derecha.
        private void Fila(Label label, string texto, Control control, int y)
        {
            label.AutoSize = true;
            label.Font = new Font("Segoe UI Light", 13F);
            label.Location = new Point(15, y + 3);
            label.Text = texto;
            if (!(control is DateTimePicker))
            {
                control.BackColor = Color.FromArgb(64, 64, 64);
                control.ForeColor = Color.WhiteSmoke;
            }
            control.Font = new Font("Segoe UI Light", 13F);
            // Controls start at x 160 with width 250. Rows are 45 px apart from y 50, and the
            // subconcepto and vencimiento rows both sit at y 140.
            control.Location = new Point(160, y);
            control.Size = new Size(250, 31);
            this.p_interiorIzquierdo.Controls.Add(label);
            this.p_interiorIzquierdo.Controls.Add(control);
        }

        /// <summary>
        /// label4 and dtp_fecha start hidden; frm_opeSenia's Configurar hides the subconcept row
        /// and shows the date instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.cb_subconceptos = new ComboBox();
            this.cb_formasDePago = new ComboBox();
            this.txt_importe = new TextBox();
            this.dtp_fecha = new DateTimePicker();
            this.txt_detalle = new TextBox();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.SuspendLayout();
            this.lbl_argumento.Text = "Datos del pago:";
            // El subconcepto (pagos) y el vencimiento (señas) comparten la fila: se ve uno u otro.
            this.Fila(this.label2, "Forma de pago:", this.cb_formasDePago, 50);
            this.Fila(this.label3, "Importe:", this.txt_importe, 95);
            this.Fila(this.label1, "Subconcepto:", this.cb_subconceptos, 140);
            this.Fila(this.label4, "Vence el:", this.dtp_fecha, 140);
            this.Fila(this.label5, "Detalle:", this.txt_detalle, 185);
            this.cb_subconceptos.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_formasDePago.DropDownStyle = ComboBoxStyle.DropDownList;
            this.txt_importe.Name = "txt_importe";
            this.txt_detalle.MaxLength = 200;
            this.dtp_fecha.Format = DateTimePickerFormat.Short;
            this.label4.Visible = false;
            this.dtp_fecha.Visible = false;
            this.btn_guardar.Click += new EventHandler(this.btn_guardar_Click);
            // frm_opePago
            this.Name = "frm_opePago";
            this.Text = "Nuevo pago";
            this.Shown += new EventHandler(this.frm_opePago_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
