/*
 * Maintains permission profiles: each is a name plus eleven flags shown as check boxes. Ver reads
 * the flags through cPermiso's methods into chk_permisos by index. Guardar reads the boxes back in
 * the same order into the cPermiso constructor and passes the result along with _oPermiso. With
 * the search panel hidden, the grid loads the full list on Load and after each save or delete.
 * AbrirForm keeps one live instance in the static field frm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    // ABM de perfiles de permisos (cPermiso).
    public class frm_abmPermisos : frm_abmBase
    {
        private static frm_abmPermisos frm;
        private ctrlPermisos _ctrl = new ctrlPermisos();
        private cPermiso _oPermiso;
        private Label lbl_nombre;
        private TextBox txt_nombre;
        // En el orden de los métodos de cPermiso.
        private CheckBox[] chk_permisos;

        public frm_abmPermisos()
        {
            InitializeComponent();
            this.DejarPanelDerechoVisible = true;
        }

        // Una sola instancia; se crea otra solo si la anterior se cerró.
        public static frm_abmPermisos AbrirForm()
        {
            // A disposed form cannot be shown again, so a closed window is replaced by a new
            // instance while an open one is reused.
            if (frm == null || frm.IsDisposed)
                frm = new frm_abmPermisos();
            frm.Focus();
            return frm;
        }

        private void ActualizarGrilla()
        {
            bs_objetos.DataSource = _ctrl.DevolverLista();
            dgrid_objetos.DataSource = bs_objetos;
        }

        public override void Ver(object o)
        {
            cPermiso p = (cPermiso)o;
            txt_nombre.Text = p.Nombre;
            // There are eleven values, and position i must match textos[i] and c[i] in Guardar;
            // for example, index 9 is Bar.
            bool[] v = { p.Ventas(), p.Ocupaciones(), p.Reservas(), p.Unidades(), p.Usuarios(), p.Cuentas(), p.Cajas(), p.Operaciones(), p.Configuracion(), p.Bar(), p.Verificador() };
            for (int i = 0; i < v.Length; i++) chk_permisos[i].Checked = v[i];
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            // Clears every flag, so a new profile starts with no permissions.
            foreach (CheckBox c in chk_permisos) c.Checked = false;
            txt_nombre.Focus();
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            // Needs a selected row: with none, CurrentRow is null and this line throws outside any
            // try.
            _oPermiso = (cPermiso)dgrid_objetos.CurrentRow.DataBoundItem;
            txt_nombre.Focus();
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            _oPermiso = null;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // c has one entry per box, eleven in all, so c[10] is the last one, Verificador de
                // pagos.
                bool[] c = Array.ConvertAll(chk_permisos, x => x.Checked);
                _ctrl.Guardar(_oPermiso, new cPermiso(0, txt_nombre.Text, c[0], c[1], c[2], c[3], c[4], c[5], c[6], c[7], c[8], c[9], c[10]));
                ActualizarGrilla();
                // Runs the Cancelar handler, which clears _oPermiso after a successful save.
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
                _ctrl.Eliminar((cPermiso)dgrid_objetos.CurrentRow.DataBoundItem);
                ActualizarGrilla();
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void frm_abmPermisos_Load(object sender, EventArgs e)
        {
            try { ActualizarGrilla(); }
            catch (Exception ex) { new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog(); }
        }

        /// <summary>
        /// Box i sits at y = 80 + i·27 and is 26 pixels high, so the last one (i = 10) spans 350 to
        /// 376. p_derecho is set to 310 by 399 to hold the 250-pixel boxes.
        /// </summary>
        private void InitializeComponent()
        {
            string[] textos = { "Ventas", "Ocupaciones y clientes", "Reservas", "Unidades", "Usuarios", "Cuentas y bancarias", "Cajas", "Operaciones", "Configuración", "Bar", "Verificador de pagos" };
            this.lbl_nombre = new Label();
            this.txt_nombre = new TextBox();
            this.chk_permisos = new CheckBox[textos.Length];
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
            // chk_permisos
            for (int i = 0; i < textos.Length; i++)
            {
                this.chk_permisos[i] = new CheckBox();
                this.chk_permisos[i].Font = new Font("Segoe UI Light", 12F);
                this.chk_permisos[i].Location = new Point(20, 80 + i * 27);
                this.chk_permisos[i].Size = new Size(250, 26);
                this.chk_permisos[i].Text = textos[i];
                this.p_interiorDerecho.Controls.Add(this.chk_permisos[i]);
            }
            this.p_buscador.Visible = false;
            this.p_derecho.Size = new Size(310, 399);
            this.btn_agregar.Click += new EventHandler(this.btn_agregar_Click);
            this.btn_modificar.Click += new EventHandler(this.btn_modificar_Click);
            this.btn_eliminar.Click += new EventHandler(this.btn_eliminar_Click);
            this.btn_guardar.Click += new EventHandler(this.btn_guardar_Click);
            this.btn_cancelar.Click += new EventHandler(this.btn_cancelar_Click);
            // frm_abmPermisos
            this.ClientSize = new Size(919, 456);
            this.MinimumSize = new Size(935, 495);
            this.Name = "frm_abmPermisos";
            this.Text = "ADM Permisos";
            this.Load += new EventHandler(this.frm_abmPermisos_Load);
            this.p_interiorDerecho.ResumeLayout(false);
            this.p_interiorDerecho.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
