/*
 * Provides a small fixed-size dialog base: a titled edit area above a bar with Guardar and
 * Cancelar, both styled by frm_abmBase.NuevoBoton. Only Cancelar is wired here, and it closes the
 * form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CONTROLES;

namespace BookerPlus
{
    /// <summary>
    /// Formulario base chico: un área de edición con su título y los botones Guardar y Cancelar.
    /// Cancelar cierra; Guardar lo maneja el derivado, que cierra cuando corresponde.
    /// </summary>
    public class frm_abmBaseChico : Form
    {
        private System.ComponentModel.IContainer components = null;

        protected Panel p_izquierdo;
        protected Panel p_interiorIzquierdo;
        protected Label lbl_argumento;
        protected Panel p_abajo;
        protected ButtonImages btn_guardar;
        protected ButtonImages btn_cancelar;

        public frm_abmBaseChico()
        {
            InitializeComponent();
            this.btn_cancelar.Click += new EventHandler(this.Cancelar_Click);
        }

        private void Cancelar_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// The buttons use DockStyle.None with Top|Right anchors, so they keep their distance from
        /// the bar's right edge. lbl_argumento is docked at the top of the edit area, and its text
        /// is not set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.p_izquierdo = new Panel();
            this.p_interiorIzquierdo = new Panel();
            this.lbl_argumento = new Label();
            this.p_abajo = new Panel();
            this.btn_guardar = frm_abmBase.NuevoBoton("btn_guardar", "      Guardar", global::BookerPlus.Properties.Resources.guardar, global::BookerPlus.Properties.Resources.guardar_hover, DockStyle.None);
            this.btn_cancelar = frm_abmBase.NuevoBoton("btn_cancelar", "      Cancelar", global::BookerPlus.Properties.Resources.cancelar, global::BookerPlus.Properties.Resources.cancelar_hover, DockStyle.None);
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.SuspendLayout();
            // p_izquierdo
            this.p_izquierdo.BackColor = Color.FromArgb(166, 70, 134);
            this.p_izquierdo.Controls.Add(this.p_interiorIzquierdo);
            this.p_izquierdo.Dock = DockStyle.Fill;
            this.p_izquierdo.Name = "p_izquierdo";
            this.p_izquierdo.Padding = new Padding(10);
            this.p_izquierdo.Size = new Size(450, 332);
            // p_interiorIzquierdo
            this.p_interiorIzquierdo.BackColor = Color.FromArgb(64, 64, 64);
            this.p_interiorIzquierdo.ForeColor = Color.WhiteSmoke;
            this.p_interiorIzquierdo.Controls.Add(this.lbl_argumento);
            this.p_interiorIzquierdo.Dock = DockStyle.Fill;
            this.p_interiorIzquierdo.Location = new Point(10, 10);
            this.p_interiorIzquierdo.Name = "p_interiorIzquierdo";
            this.p_interiorIzquierdo.Padding = new Padding(10);
            this.p_interiorIzquierdo.Size = new Size(430, 312);
            // lbl_argumento
            this.lbl_argumento.AutoSize = true;
            this.lbl_argumento.BackColor = Color.Transparent;
            this.lbl_argumento.Dock = DockStyle.Top;
            this.lbl_argumento.Font = new Font("Segoe UI Light", 13F);
            this.lbl_argumento.Location = new Point(10, 10);
            this.lbl_argumento.Name = "lbl_argumento";
            this.lbl_argumento.Size = new Size(100, 25);
            // p_abajo
            this.p_abajo.BackColor = Color.FromArgb(64, 64, 64);
            this.p_abajo.Controls.Add(this.btn_guardar);
            this.p_abajo.Controls.Add(this.btn_cancelar);
            this.p_abajo.Dock = DockStyle.Bottom;
            this.p_abajo.Name = "p_abajo";
            this.p_abajo.Padding = new Padding(10);
            this.p_abajo.Size = new Size(450, 57);
            // btn_guardar / btn_cancelar
            this.btn_guardar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_guardar.Location = new Point(204, 13);
            this.btn_guardar.Size = new Size(110, 31);
            this.btn_cancelar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btn_cancelar.Location = new Point(320, 13);
            this.btn_cancelar.Size = new Size(110, 31);
            // frm_abmBaseChico
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(64, 64, 64);
            this.ClientSize = new Size(450, 389);
            this.Controls.Add(this.p_izquierdo);
            this.Controls.Add(this.p_abajo);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frm_abmBaseChico";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
