/*
 * Edits sales in one of two modes chosen by the constructor argument: with a reservation, its
 * stays and sales; with null, today's occupations and their sales. Shown loads the stays combo for
 * the active mode, loads the articles combo, and fills the grid. Ver copies a sale into the
 * editor. Save builds a cVenta from the editor, sends it with _oVenta to ctrlCajas.GuardarVenta,
 * and passes that call's result to MetodoDeActualizacion.Actualizar before reloading. _oVenta is
 * null after Add or Cancel and holds the grid's current row after Modify.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    /// <summary>
    /// Ventas de una reserva, cargadas a sus estadías. Sin reserva (frm_abmConsumos) son los
    /// consumos de las estadías de hoy.
    /// </summary>
    public class frm_abmVentas : frm_abmBase
    {
        private System.ComponentModel.IContainer components = null;
        private ctrlCajas _ctrl = new ctrlCajas();
        private cReserva _reserva;
        /// <summary>
        /// Filled in Shown only when there is no reservation, and reused by every later grid
        /// reload. It stays null in reservation mode.
        /// </summary>
        private List<cEstadiaCompleja> _estadiasDeHoy;
        // null = el próximo Guardar da de alta una venta nueva.
        private cVenta _oVenta;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private ComboBox cb_estadias;
        private ComboBox cb_articulos;
        private NumericUpDown nud_cantidad;
        private TextBox txt_precio;

        public frm_abmVentas(cReserva reserva)
        {
            _reserva = reserva;
            InitializeComponent();
            DejarPanelDerechoVisible = true;
            if (reserva != null) this.Text = "Ventas de la reserva " + reserva.Nro;
        }

        private void ActualizarGrilla()
        {
            // Without a reservation the controller filters today's stays. With one, all of the
            // reservation's sales are filtered here, ignoring case, on the place and the article's
            // text joined by a space. For example, a sale with place "12" and article text "Agua"
            // gives "12 agua", which the search "2 A" matches; an empty search keeps every sale.
            if (_reserva == null)
                bs_objetos.DataSource = _ctrl.DevolverVentas(_estadiasDeHoy, txt_buscar.Text);
            else
                bs_objetos.DataSource = _ctrl.DevolverVentas(_reserva).FindAll(v => (v.Lugar + " " + v.Articulo).ToLower().Contains(txt_buscar.Text.ToLower()));
            bs_objetos.ResetBindings(true);
        }

        public override void Ver(object o)
        {
            cVenta v = (cVenta)o;
            // The stay is chosen by Equals against the list bound in Shown, and the price is
            // written with ToString for LeerImporte to parse on save.
            cb_estadias.SelectedItem = v.Estadia();
            cb_articulos.SelectedItem = v.Articulo;
            // La base vacía el texto del control al cancelar: se escribe también el texto.
            nud_cantidad.Value = v.Cantidad;
            nud_cantidad.Text = v.Cantidad.ToString();
            txt_precio.Text = v.Precio.ToString();
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            _oVenta = null;
            // A new sale starts at quantity 1 with the selected article's list price, which the
            // user may change.
            nud_cantidad.Value = 1;
            nud_cantidad.Text = "1";
            if (cb_articulos.SelectedItem != null) txt_precio.Text = ((cArticulo)cb_articulos.SelectedItem).Precio.ToString();
            cb_articulos.Focus();
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            _oVenta = (cVenta)dgrid_objetos.CurrentRow.DataBoundItem;
            cb_articulos.Focus();
        }

        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            _oVenta = null;
        }

        // Al elegir otro artículo se propone su precio.
        private void cb_articulos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a change made while the combo has focus proposes a price, so selections set by
            // Ver or by rebinding keep the sale's own price.
            if (cb_articulos.SelectedItem != null && cb_articulos.Focused)
                txt_precio.Text = ((cArticulo)cb_articulos.SelectedItem).Precio.ToString();
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // The quantity is cast from the 1–999 spinner. A new sale is stamped with the
                // current time, and an edited one keeps its original date.
                cVenta v = new cVenta((cEstadia)cb_estadias.SelectedItem, (cArticulo)cb_articulos.SelectedItem, (int)nud_cantidad.Value, ctrlCajas.LeerImporte(txt_precio.Text),
                    _oVenta == null ? DateTime.Now : _oVenta.Fecha);
                // The controller's result is handed on first, and the grid is reloaded after that.
                MetodoDeActualizacion.Actualizar(_ctrl.GuardarVenta(_oVenta, v));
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
                // The controller's result from the deletion is passed to the same update call that
                // Save uses; the grid is reloaded afterwards.
                MetodoDeActualizacion.Actualizar(_ctrl.EliminarVenta((cVenta)dgrid_objetos.CurrentRow.DataBoundItem));
                ActualizarGrilla();
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            ActualizarGrilla();
        }

        private void frm_abmVentas_Shown(object sender, EventArgs e)
        {
            try
            {
                if (_reserva == null) _estadiasDeHoy = new ctrlReservas().OcupacionesDelDia(DateTime.Today);
                // Each cEstadiaCompleja is cast to cEstadia, so the combo holds cEstadia items as
                // Save casts them, shown by their Lugar.
                cb_estadias.DataSource = (_reserva == null ? _estadiasDeHoy : _reserva.EstadiasComplejas()).ConvertAll(x => (cEstadia)x);
                cb_articulos.DataSource = new ctrlArticulos().DevolverLista();
                ActualizarGrilla();
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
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
        /// The editor is built in a loop: label i sits at y = 10 + 75·i and its control at y = 41 +
        /// 75·i, so the price box (i = 3) lands at y = 266. BeginInit and EndInit bracket the
        /// spinner so that its 1–999 range is applied as one setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.cb_estadias = new ComboBox();
            this.cb_articulos = new ComboBox();
            this.nud_cantidad = new NumericUpDown();
            this.txt_precio = new TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.nud_cantidad)).BeginInit();
            this.p_interiorDerecho.SuspendLayout();
            this.SuspendLayout();
            // Editor: cada etiqueta con su control debajo.
            Label[] etiquetas = { label1, label2, label3, label4 };
            Control[] controles = { cb_estadias, cb_articulos, nud_cantidad, txt_precio };
            string[] textos = { "Estadía:", "Artículo:", "Cantidad:", "Precio unitario:" };
            for (int i = 0; i < 4; i++)
            {
                etiquetas[i].AutoSize = true;
                etiquetas[i].Font = new Font("Segoe UI Light", 13F);
                etiquetas[i].Location = new Point(15, 10 + i * 75);
                etiquetas[i].Text = textos[i];
                controles[i].BackColor = Color.FromArgb(64, 64, 64);
                controles[i].ForeColor = Color.WhiteSmoke;
                controles[i].Font = new Font("Segoe UI Light", 13F);
                controles[i].Location = new Point(20, 41 + i * 75);
                controles[i].Size = new Size(216, 31);
                this.p_interiorDerecho.Controls.Add(etiquetas[i]);
                this.p_interiorDerecho.Controls.Add(controles[i]);
            }
            this.cb_estadias.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_estadias.DisplayMember = "Lugar";
            this.cb_articulos.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_articulos.SelectedIndexChanged += new EventHandler(this.cb_articulos_SelectedIndexChanged);
            this.nud_cantidad.Minimum = 1;
            this.nud_cantidad.Maximum = 999;
            this.txt_precio.Name = "txt_precio";
            // botones y buscador
            this.btn_agregar.Click += new EventHandler(this.btn_agregar_Click);
            this.btn_modificar.Click += new EventHandler(this.btn_modificar_Click);
            this.btn_eliminar.Click += new EventHandler(this.btn_eliminar_Click);
            this.btn_guardar.Click += new EventHandler(this.btn_guardar_Click);
            this.btn_cancelar.Click += new EventHandler(this.btn_cancelar_Click);
            this.txt_buscar.TextChanged += new EventHandler(this.txt_busqueda_TextChanged);
            // frm_abmVentas
            this.Name = "frm_abmVentas";
            this.Text = "Ventas";
            this.Shown += new EventHandler(this.frm_abmVentas_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.nud_cantidad)).EndInit();
            this.p_interiorDerecho.ResumeLayout(false);
            this.p_interiorDerecho.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
