/*
 * Edits a cause tied to a place, with a date range and a reason. The parameterless constructor
 * fills the place list and sets the range from today to tomorrow; the other constructor chains to
 * it, then loads the given cCausa. Saving builds a new cCausa from the controls and passes it to
 * ctrlCausas.Guardar together with the edited one, which is null for a new cause.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;
using CONTROLES;

namespace BookerPlus
{
    // Causa (mantenimiento o bloqueo) sobre un lugar: alta, o ver y modificar la de la grilla.
    public class frm_causa : frm_abmBaseChico
    {
        private cCausa _causa = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private ComboBox cb_lugares;
        private DateTimePicker dtp_desde;
        private DateTimePicker dtp_hasta;
        private TextBox txt_descripcion;

        // Causa nueva.
        public frm_causa()
        {
            InitializeComponent();
            cb_lugares.Items.AddRange(new ctrlTiposLugares().DevolverLugares().ToArray());
            dtp_desde.Value = DateTime.Today;
            dtp_hasta.Value = DateTime.Today.AddDays(1);
        }

        // Edita la misma causa: quien la abre repinta su panel al cerrar.
        public frm_causa(cCausa causa) : this()
        {
            _causa = causa;
            // The place is selected only if causa.Lugar equals one of the places loaded by the
            // chained constructor.
            cb_lugares.SelectedItem = causa.Lugar;
            dtp_desde.Value = causa.Desde;
            dtp_hasta.Value = causa.Hasta;
            txt_descripcion.Text = causa.Descripcion;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // .Date drops the time of day, so 14:25 on a given day is saved as 00:00 on that
                // day.
                cCausa nueva = new cCausa((cLugar)cb_lugares.SelectedItem, dtp_desde.Value.Date, dtp_hasta.Value.Date, txt_descripcion.Text);
                ctrlCausas _ctrl = new ctrlCausas();
                MetodoDeActualizacion.Actualizar(_ctrl.Guardar(_causa, nueva));
                // Runs after the save and before closing; any error keeps the form open and shows
                // the message.
                ctrlPanelContenedorOcupaciones.Activa().CambiarOcupaciones();
                Close();
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje", ex.Message, true).ShowDialog();
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.cb_lugares = new ComboBox();
            this.dtp_desde = new DateTimePicker();
            this.dtp_hasta = new DateTimePicker();
            this.txt_descripcion = new TextBox();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.SuspendLayout();
            // p_interiorIzquierdo
            this.p_interiorIzquierdo.Controls.Add(this.label1);
            this.p_interiorIzquierdo.Controls.Add(this.cb_lugares);
            this.p_interiorIzquierdo.Controls.Add(this.label2);
            this.p_interiorIzquierdo.Controls.Add(this.dtp_desde);
            this.p_interiorIzquierdo.Controls.Add(this.label3);
            this.p_interiorIzquierdo.Controls.Add(this.dtp_hasta);
            this.p_interiorIzquierdo.Controls.Add(this.label4);
            this.p_interiorIzquierdo.Controls.Add(this.txt_descripcion);
            // btn_guardar
            this.btn_guardar.Click += new EventHandler(this.btn_guardar_Click);
            // lbl_argumento
            this.lbl_argumento.Text = "Causa (mantenimiento o bloqueo):";
            // label1..4
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI Light", 13F);
            this.label1.Location = new Point(13, 48);
            this.label1.Text = "Lugar";
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI Light", 13F);
            this.label2.Location = new Point(13, 88);
            this.label2.Text = "Desde";
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI Light", 13F);
            this.label3.Location = new Point(13, 128);
            this.label3.Text = "Hasta";
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI Light", 13F);
            this.label4.Location = new Point(13, 168);
            this.label4.Text = "Motivo";
            // cb_lugares
            this.cb_lugares.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_lugares.Font = new Font("Segoe UI Light", 13F);
            this.cb_lugares.Location = new Point(110, 45);
            this.cb_lugares.Name = "cb_lugares";
            this.cb_lugares.Size = new Size(300, 31);
            // dtp_desde
            this.dtp_desde.Font = new Font("Segoe UI Light", 13F);
            this.dtp_desde.Format = DateTimePickerFormat.Short;
            this.dtp_desde.Location = new Point(110, 85);
            this.dtp_desde.Name = "dtp_desde";
            this.dtp_desde.Size = new Size(300, 31);
            // dtp_hasta
            this.dtp_hasta.Font = new Font("Segoe UI Light", 13F);
            this.dtp_hasta.Format = DateTimePickerFormat.Short;
            this.dtp_hasta.Location = new Point(110, 125);
            this.dtp_hasta.Name = "dtp_hasta";
            this.dtp_hasta.Size = new Size(300, 31);
            // txt_descripcion
            this.txt_descripcion.BackColor = Color.FromArgb(64, 64, 64);
            this.txt_descripcion.Font = new Font("Segoe UI Light", 13F);
            this.txt_descripcion.ForeColor = Color.WhiteSmoke;
            this.txt_descripcion.Location = new Point(110, 165);
            this.txt_descripcion.MaxLength = 200;
            this.txt_descripcion.Multiline = true;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Size = new Size(300, 120);
            // frm_causa
            this.Name = "frm_causa";
            this.Text = "Causa";
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
