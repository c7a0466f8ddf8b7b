/*
 * Shows one cash register's operations in one grid, its per-payment-method subtotals in another
 * and their sum below, and lets an open register be closed. The constructor is private, so
 * AbrirFormulario is the only way in: it reuses a window whose register has the same ID(), or else
 * opens a new non-modal one. ActualizarDatos loads the data when the window is shown and again
 * each time it is activated.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;
using CONTROLES;

namespace BookerPlus
{
    /// <summary>
    /// Una caja: sus operaciones y el total de cada forma de pago. Una abierta se puede cerrar.
    /// </summary>
    public class frm_caja : Form
    {
        /// <summary>
        /// The register this window shows; its ID() is the key AbrirFormulario uses to find a
        /// window that is already open.
        /// </summary>
        private cCaja _caja;
        private ctrlCajas _ctrl = new ctrlCajas();
        private Panel p_abajo;
        private Panel p_derecho;
        private DataGridView dgrid_operaciones;
        private DataGridView dgrid_subtotales;
        private Label lbl_subtotales;
        private Label lbl_total;
        private ButtonImages btn_cerrarCaja;
        private ButtonImages btn_salir;

        private frm_caja(cCaja caja)
        {
            _caja = caja;
            InitializeComponent();
        }

        /// <summary>Una ventana por caja: si ya está abierta se la muestra.</summary>
        public static void AbrirFormulario(cCaja caja)
        {
            // Scans every open form; a match is restored from minimized and focused rather than
            // opened a second time.
            foreach (Form f in Application.OpenForms)
                if (f is frm_caja && ((frm_caja)f)._caja.ID() == caja.ID())
                {
                    f.WindowState = FormWindowState.Normal;
                    f.Focus();
                    return;
                }
            new frm_caja(caja).Show();
        }

        // Una caja abierta se relee (siguen entrando operaciones); la cerrada ya viene cargada.
        private void ActualizarDatos()
        {
            if (!_caja.Cerrada) _ctrl.CargarOperaciones(_caja);
            this.Text = _caja + (_caja.Cerrada ? " (cerrada)" : " (abierta)");
            // Clearing DataSource first makes the grid rebind even when the same list object comes
            // back, so new rows appear.
            dgrid_operaciones.DataSource = null;
            dgrid_operaciones.DataSource = _caja.Operaciones();
            dgrid_subtotales.DataSource = null;
            dgrid_subtotales.DataSource = _caja.Subtotales();
            // The total is the sum of each subtotal's Importe, e.g. 1500 plus 250.50 gives
            // 1750.50; with no subtotals it reads 0.
            decimal total = 0;
            foreach (cSubtotal s in _caja.Subtotales())
                total += s.Importe;
            lbl_total.Text = "Total: $" + total;
            btn_cerrarCaja.Visible = !_caja.Cerrada;
        }

        // Como frm_reserva: se carga al mostrarse y desde entonces cada vez que se vuelve a la ventana.
        private void frm_caja_Shown(object sender, EventArgs e)
        {
            // Loads once directly; Activated is wired only afterwards, so activations before Shown
            // do not trigger a second load.
            frm_caja_Activated(sender, e);
            this.Activated += new EventHandler(this.frm_caja_Activated);
        }

        private void frm_caja_Activated(object sender, EventArgs e)
        {
            try
            {
                ActualizarDatos();
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void btn_cerrarCaja_Click(object sender, EventArgs e)
        {
            try
            {
                frm_confirmacion frm = new frm_confirmacion("Confirmación", "¿Cierra la " + _caja + "? Las operaciones siguientes van a otra caja.", false);
                frm.ShowDialog();
                if (frm.RespuestaSi)
                {
                    // Runs only after the user answers yes; the reload after it hides the close
                    // button if _caja now reports Cerrada.
                    MetodoDeActualizacion.Actualizar(_ctrl.CerrarCaja(_caja));
                    ActualizarDatos();
                }
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void btn_salir_Click(object sender, EventArgs e)
        {
            Close();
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

        private static DataGridView Grilla(string nombre)
        {
            DataGridView g = new DataGridView();
            g.Name = nombre;
            g.AllowUserToAddRows = false;
            g.AllowUserToDeleteRows = false;
            g.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            g.BackgroundColor = Color.FromArgb(64, 64, 64);
            g.DefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
            g.DefaultCellStyle.ForeColor = Color.WhiteSmoke;
            g.BorderStyle = BorderStyle.None;
            g.Dock = DockStyle.Fill;
            g.ReadOnly = true;
            g.RowHeadersVisible = false;
            g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            return g;
        }

        /// <summary>
        /// WinForms docks the last-added control first, so p_abajo takes the whole bottom,
        /// p_derecho the right of the rest and the operations grid fills what remains; inside
        /// p_derecho both labels dock before the subtotals grid fills between them.
        /// </summary>
        private void InitializeComponent()
        {
            this.p_abajo = new Panel();
            this.p_derecho = new Panel();
            this.dgrid_operaciones = Grilla("dgrid_operaciones");
            this.dgrid_subtotales = Grilla("dgrid_subtotales");
            this.lbl_subtotales = new Label();
            this.lbl_total = new Label();
            this.btn_cerrarCaja = frm_abmBase.NuevoBoton("btn_cerrarCaja", "      Cerrar caja", global::BookerPlus.Properties.Resources.cajas, global::BookerPlus.Properties.Resources.cajas, DockStyle.Left);
            this.btn_salir = frm_abmBase.NuevoBoton("btn_salir", "      Salir", global::BookerPlus.Properties.Resources.salir, global::BookerPlus.Properties.Resources.salir_hover, DockStyle.Right);
            this.btn_cerrarCaja.Width = 150;
            this.p_abajo.SuspendLayout();
            this.p_derecho.SuspendLayout();
            this.SuspendLayout();
            // p_abajo
            this.p_abajo.BackColor = Color.FromArgb(64, 64, 64);
            this.p_abajo.Controls.Add(this.btn_cerrarCaja);
            this.p_abajo.Controls.Add(this.btn_salir);
            this.p_abajo.Dock = DockStyle.Bottom;
            this.p_abajo.Padding = new Padding(10);
            this.p_abajo.Size = new Size(900, 57);
            // p_derecho: totales por forma de pago
            this.p_derecho.BackColor = Color.FromArgb(166, 70, 134);
            this.p_derecho.ForeColor = Color.WhiteSmoke;
            this.p_derecho.Controls.Add(this.dgrid_subtotales);
            this.p_derecho.Controls.Add(this.lbl_subtotales);
            this.p_derecho.Controls.Add(this.lbl_total);
            this.p_derecho.Dock = DockStyle.Right;
            this.p_derecho.Padding = new Padding(10);
            this.p_derecho.Size = new Size(300, 500);
            this.lbl_subtotales.Dock = DockStyle.Top;
            this.lbl_subtotales.Font = new Font("Segoe UI Light", 13F);
            this.lbl_subtotales.Size = new Size(280, 30);
            this.lbl_subtotales.Text = "Totales por forma de pago";
            this.lbl_total.Dock = DockStyle.Bottom;
            this.lbl_total.Font = new Font("Segoe UI", 13F);
            this.lbl_total.Name = "lbl_total";
            this.lbl_total.Size = new Size(280, 35);
            // dgrid_operaciones
            this.dgrid_operaciones.Font = new Font("Segoe UI", 10F);
            // frm_caja
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(64, 64, 64);
            this.ClientSize = new Size(1100, 560);
            this.Controls.Add(this.dgrid_operaciones);
            this.Controls.Add(this.p_derecho);
            this.Controls.Add(this.p_abajo);
            this.Name = "frm_caja";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.btn_cerrarCaja.Click += new EventHandler(this.btn_cerrarCaja_Click);
            this.btn_salir.Click += new EventHandler(this.btn_salir_Click);
            this.Shown += new EventHandler(this.frm_caja_Shown);
            this.p_abajo.ResumeLayout(false);
            this.p_derecho.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
