/*
 * Edits interface colour sets with a grid and a right panel holding a name box and four colour
 * buttons. The grid is filled from _ctrl.DevolverLista with no filter, because the search panel is
 * hidden. This happens on Load and after each save or delete. Ver copies four colours of the
 * selected cInterfaz into the buttons by index, and each button opens a ColorDialog. Guardar reads
 * the buttons back in the same order into a new cInterfaz, which it passes along with _oInterfaz.
 * AbrirForm keeps one live instance in the static field frm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    // ABM de juegos de colores de la interfaz.
    public class frm_abmInterfaces : frm_abmBase
    {
        private static frm_abmInterfaces frm;
        private ctrlInterfaces _ctrl = new ctrlInterfaces();
        private cInterfaz _oInterfaz;
        private Label lbl_nombre;
        private TextBox txt_nombre;
        // Botón normal, botón resaltado, fondo y grilla: cada botón muestra su color.
        private Button[] btn_colores;

        public frm_abmInterfaces()
        {
            InitializeComponent();
            this.DejarPanelDerechoVisible = true;
        }

        // Una sola instancia; se crea otra solo si la anterior se cerró.
        public static frm_abmInterfaces AbrirForm()
        {
            // A disposed form cannot be shown again, so a closed window is replaced by a new
            // instance while an open one is reused.
            if (frm == null || frm.IsDisposed)
                frm = new frm_abmInterfaces();
            frm.Focus();
            return frm;
        }

        private void ActualizarGrilla()
        {
            bs_objetos.DataSource = _ctrl.DevolverLista();
            // Assigning the grid's DataSource again binds it to the list just loaded into
            // bs_objetos.
            dgrid_objetos.DataSource = bs_objetos;
        }

        public override void Ver(object o)
        {
            cInterfaz i = (cInterfaz)o;
            txt_nombre.Text = i.Nombre;
            // Index n must match btn_colores[n] and c[n] in Guardar: 0 is BtnNormal, 1 is
            // BtnHover, 2 is Fondo and 3 is Grilla.
            cColor[] c = { i.BtnNormal(), i.BtnHover(), i.Fondo(), i.Grilla() };
            for (int n = 0; n < c.Length; n++) btn_colores[n].BackColor = c[n].COLOR;
        }

        private void btn_color_Click(object sender, EventArgs e)
        {
            using (ColorDialog dlg = new ColorDialog())
            {
                // The dialog opens on the button's current colour. On OK the new colour is kept
                // only on the button until Guardar reads it, and on Cancel nothing changes.
                dlg.Color = ((Button)sender).BackColor;
                if (dlg.ShowDialog() == DialogResult.OK) ((Button)sender).BackColor = dlg.Color;
            }
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            // Needs a selected row: with none, CurrentRow is null and this line throws outside any
            // try.
            _oInterfaz = (cInterfaz)dgrid_objetos.CurrentRow.DataBoundItem;
            txt_nombre.Focus();
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            _oInterfaz = null;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Turns each button's BackColor into a cColor, giving four values in button order.
                cColor[] c = Array.ConvertAll(btn_colores, b => new cColor(b.BackColor));
                // The new object gets id 0 and the name as typed. After a save, the Cancelar click
                // resets _oInterfaz to null.
                _ctrl.Guardar(_oInterfaz, new cInterfaz(0, txt_nombre.Text, c[0], c[1], c[2], c[3]));
                ActualizarGrilla();
                btn_cancelar.PerformClick();
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                _ctrl.Eliminar((cInterfaz)dgrid_objetos.CurrentRow.DataBoundItem);
                ActualizarGrilla();
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void frm_abmInterfaces_Load(object sender, EventArgs e)
        {
            try { ActualizarGrilla(); }
            catch (Exception ex) { new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog(); }
        }

        /// <summary>
        /// Colour button i sits at y = 86 + i·45 and its label at 90 + i·45, 4 pixels lower. The
        /// last pair (i = 3) sits at 221 and 225.
        /// </summary>
        private void InitializeComponent()
        {
            string[] textos = { "Botón :", "Botón resaltado :", "Pagos verificados :", "Pagos sin verificar :" };
            this.lbl_nombre = new Label();
            this.txt_nombre = new TextBox();
            this.btn_colores = new Button[textos.Length];
            this.p_interiorDerecho.SuspendLayout();
            this.SuspendLayout();
            // lbl_nombre
            this.lbl_nombre.AutoSize = true;
            this.lbl_nombre.Font = new Font("Segoe UI Light", 13F);
            this.lbl_nombre.Location = new Point(15, 10);
            this.lbl_nombre.Text = "Nombre :";
            // txt_nombre
            this.txt_nombre.BackColor = Color.FromArgb(64, 64, 64);
            this.txt_nombre.ForeColor = Color.WhiteSmoke;
            this.txt_nombre.Font = new Font("Segoe UI Light", 13F);
            this.txt_nombre.Location = new Point(20, 40);
            this.txt_nombre.MaxLength = 40;
            this.txt_nombre.Size = new Size(250, 31);
            this.p_interiorDerecho.Controls.Add(this.lbl_nombre);
            this.p_interiorDerecho.Controls.Add(this.txt_nombre);
            // btn_colores, con su etiqueta
            for (int i = 0; i < textos.Length; i++)
            {
                Label l = new Label();
                l.AutoSize = true;
                l.Font = new Font("Segoe UI Light", 13F);
                l.Location = new Point(15, 90 + i * 45);
                l.Text = textos[i];
                this.btn_colores[i] = new Button();
                this.btn_colores[i].FlatStyle = FlatStyle.Flat;
                this.btn_colores[i].Location = new Point(190, 86 + i * 45);
                this.btn_colores[i].Size = new Size(80, 31);
                this.btn_colores[i].Click += new EventHandler(this.btn_color_Click);
                this.p_interiorDerecho.Controls.Add(l);
                this.p_interiorDerecho.Controls.Add(this.btn_colores[i]);
            }
            this.p_buscador.Visible = false;
            this.p_derecho.Size = new Size(310, 399);
            this.btn_modificar.Click += new EventHandler(this.btn_modificar_Click);
            this.btn_eliminar.Click += new EventHandler(this.btn_eliminar_Click);
            this.btn_guardar.Click += new EventHandler(this.btn_guardar_Click);
            this.btn_cancelar.Click += new EventHandler(this.btn_cancelar_Click);
            // frm_abmInterfaces
            this.ClientSize = new Size(919, 400);
            this.MinimumSize = new Size(935, 439);
            this.Name = "frm_abmInterfaces";
            this.Text = "ADM Interfaces";
            this.Load += new EventHandler(this.frm_abmInterfaces_Load);
            this.p_interiorDerecho.ResumeLayout(false);
            this.p_interiorDerecho.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
