/*
 * Dialog for choosing several cLugar items from a checked list that shows each one's Nombre. After
 * it closes, Guardar tells whether Aceptar ended it. Lista builds a new list of the checked places
 * on each read. A null list from the caller leaves the box empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CLASES;

namespace BookerPlus
{
    // Seleccion multiple de lugares.
    public class frm_selector : Form
    {
        private Label lbl_titulo;
        private CheckedListBox clb_lugares;
        private Panel p_abajo;
        private Button btn_aceptar;
        private Button btn_cancelar;

        // Verdadero si el usuario acepto.
        public bool Guardar
        {
            get { return DialogResult == DialogResult.OK; }
        }

        // Los lugares marcados.
        public List<cLugar> Lista
        {
            get
            {
                List<cLugar> lista = new List<cLugar>();
                // The cast holds because the constructor is the only place that adds items, and it
                // adds only cLugar.
                foreach (object o in clb_lugares.CheckedItems) lista.Add((cLugar)o);
                return lista;
            }
        }

        public frm_selector(List<cLugar> lugares)
        {
            InitializeComponent();
            if (lugares != null)
                foreach (cLugar l in lugares) clb_lugares.Items.Add(l);
        }

        private void InitializeComponent()
        {
            lbl_titulo = new Label();
            clb_lugares = new CheckedListBox();
            p_abajo = new Panel();
            btn_aceptar = new Button();
            btn_cancelar = new Button();
            SuspendLayout();
            // lbl_titulo
            lbl_titulo.Dock = DockStyle.Top;
            lbl_titulo.Height = 35;
            lbl_titulo.Text = "Marque los lugares:";
            // clb_lugares: muestra el Nombre de cada lugar.
            clb_lugares.Dock = DockStyle.Fill;
            clb_lugares.CheckOnClick = true;
            clb_lugares.DisplayMember = "Nombre";
            clb_lugares.ForeColor = Color.Black;
            clb_lugares.Font = new Font("Segoe UI Light", 13F);
            // p_abajo
            p_abajo.Dock = DockStyle.Bottom;
            p_abajo.Height = 55;
            p_abajo.Padding = new Padding(10);
            p_abajo.Controls.Add(btn_aceptar);
            p_abajo.Controls.Add(btn_cancelar);
            // btn_aceptar
            btn_aceptar.Text = "Aceptar";
            btn_aceptar.Location = new Point(90, 10);
            btn_aceptar.Size = new Size(130, 34);
            btn_aceptar.FlatStyle = FlatStyle.Flat;
            btn_aceptar.BackColor = Color.FromArgb(166, 70, 134);
            btn_aceptar.DialogResult = DialogResult.OK;
            // btn_cancelar
            btn_cancelar.Text = "Cancelar";
            btn_cancelar.Location = new Point(230, 10);
            btn_cancelar.Size = new Size(130, 34);
            btn_cancelar.FlatStyle = FlatStyle.Flat;
            btn_cancelar.BackColor = Color.FromArgb(166, 70, 134);
            btn_cancelar.DialogResult = DialogResult.Cancel;
            // frm_selector
            ClientSize = new Size(380, 420);
            Padding = new Padding(10);
            BackColor = Color.FromArgb(64, 64, 64);
            ForeColor = Color.WhiteSmoke;
            Font = new Font("Segoe UI", 12F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Grupales";
            AcceptButton = btn_aceptar;
            CancelButton = btn_cancelar;
            Controls.Add(clb_lugares);
            Controls.Add(lbl_titulo);
            Controls.Add(p_abajo);
            ResumeLayout(false);
        }
    }
}
