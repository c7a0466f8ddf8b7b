/*
 * Small modal dialog that reads one branch number. Clicking Guardar, or pressing Enter through
 * AcceptButton, parses the text into _sucursal, sets _guardar and closes the form. The caller
 * reads Guardar and Sucursal after it closes. Closing any other way leaves Guardar false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BookerPlus
{
    /// <summary>
    /// Carga del número de una sucursal de banco. Quien la abre lee Guardar y Sucursal; el número
    /// lo valida ctrlBancos al agregarla.
    /// </summary>
    public class frm_abmSucursales : frm_abmBaseChico
    {
        private System.ComponentModel.IContainer components = null;
        private CONTROLES.TextBox_Int txt_numero;
        private bool _guardar;
        private int _sucursal;

        // modo 0 = sucursal nueva (el único que se usa).
        public frm_abmSucursales(int modo)
        {
            InitializeComponent();
        }

        public bool Guardar
        {
            get { return _guardar; }
        }
        // Número de la sucursal (0 si no se escribió uno válido).
        public int Sucursal
        {
            get { return _sucursal; }
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            // TryParse stores 0 when the text does not parse. For example, an empty box gives
            // Sucursal = 0 and Guardar = true.
            int.TryParse(this.txt_numero.Text, out _sucursal);
            _guardar = true;
            this.Close();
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
            this.txt_numero = new CONTROLES.TextBox_Int();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.SuspendLayout();
            // lbl_argumento
            this.lbl_argumento.Text = "Número de sucursal:";
            // txt_numero
            this.txt_numero.BackColor = Color.FromArgb(64, 64, 64);
            this.txt_numero.Font = new Font("Segoe UI Light", 13F);
            this.txt_numero.ForeColor = Color.WhiteSmoke;
            this.txt_numero.Location = new Point(14, 45);
            this.txt_numero.MaxLength = 9;
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.Size = new Size(200, 31);
            this.txt_numero.TabIndex = 0;
            this.p_interiorIzquierdo.Controls.Add(this.txt_numero);
            // p_izquierdo
            this.p_izquierdo.Size = new Size(450, 100);
            // btn_guardar
            this.btn_guardar.Click += new EventHandler(this.btn_guardar_Click);
            // frm_abmSucursales
            this.AcceptButton = this.btn_guardar;
            this.ClientSize = new Size(450, 157);
            this.Name = "frm_abmSucursales";
            this.Text = "Sucursal";
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
