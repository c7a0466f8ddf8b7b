/*
 * A WinForms query screen for contracts. Its state radio buttons reload the contract combo, and
 * btn_buscar takes the selected contract with either a date range or a caja and fetches its
 * operations. ActualizarGrilla binds those operations to the grid and sums them per payment method
 * into _subtotales, which EscribirTotales renders into lbl_total. The searched contract (_obj) and
 * the last result table (_tabla) are kept in fields and reused by the report, chart, deposits and
 * print buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using CLASES;
using CONTROLADORA;
using REPORTES;

namespace BookerPlus
{
    public partial class frm_consultaContratos : frm_consultaBase
    {
        /// <summary>
        /// Last table loaded by ActualizarGrilla and handed to the report button; it stays null
        /// until a search succeeds.
        /// </summary>
        private DataTable _tabla;
        /// <summary>
        /// One entry per payment-method name, rebuilt from scratch on every search.
        /// </summary>
        List<cSubtotal> _subtotales = new List<cSubtotal>();

        ctrlContratos ctrl = new ctrlContratos();
        ctrlConsultas ctrlConsul = new ctrlConsultas();

        /// <summary>
        /// Current contract, set both by combo selection and by btn_buscar. It is null before any
        /// selection, and ActualizarGrilla dereferences its Cuenta when a row is an egreso.
        /// </summary>
        cContrato _obj = null;

        public frm_consultaContratos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Appends each subtotal's name and amount, then their sum. For example, Efectivo 100 and
        /// Cheque -30 give " Efectivo $ 100 Cheque $ -30 Total $70".
        /// </summary>
        private void EscribirTotales()
        {
            lbl_total.Text = "";
            decimal dt = 0;
            foreach (cSubtotal t in _subtotales)
            {
                lbl_total.Text += " " + t.FormaDePago.Nombre + " $ " + t.Importe.ToString();
                dt += t.Importe;
            }
            lbl_total.Text += " Total $" + dt.ToString();
        }

        /// <summary>
        /// Contract overload; the cCaja overload below has the same shape for the caja combo.
        /// </summary>
        private void ActualizarCB(List<cContrato> _lista)
        {
            this.bs_contratos.ResetBindings(true);
            this.bs_contratos.DataSource = _lista;
            this.cb_contratos.DataSource = this.bs_contratos;
        }

        public override void Ver(object o)
        {
            
        }

        /// <summary>
        /// Linear lookup by name. On a miss it creates a zero subtotal, using the controller's
        /// payment method or, if that returns null, a new cFormaDePago with that name. It then
        /// stores the subtotal so later rows with the same name accumulate into it.
        /// </summary>
        private cSubtotal Buscar(string formaDePago)
        {
            foreach (cSubtotal c in _subtotales)
                if (c.FormaDePago.Nombre == formaDePago)
                    return c;

            ctrlFormasDePagos ctrl = new ctrlFormasDePagos();

            // The constructor flags are passed as given.
            cSubtotal c2 = new cSubtotal(ctrl.Buscar(formaDePago) ?? new cFormaDePago(formaDePago, false, true, false, false, false, false, true, false), 0);
            _subtotales.Add(c2);
            return c2;
        }

        private void ActualizarGrilla(DataTable dt)
        {
            _tabla = dt;

            // Clearing first keeps totals from one search from leaking into the next.
            _subtotales.Clear();
            cSubtotal subtotal;
            foreach (DataRow d in dt.Rows)
            {
                subtotal = Buscar(d["FormaDePago"].ToString());
                // Ingresos always add. Egresos subtract only when the contract's account is Propia
                // and otherwise also add. For example, an ingreso of 100 and an egreso of 40 on
                // the same method give 60 for a propia account and 140 otherwise.
                if (Convert.ToBoolean(d["Ingreso"]))
                    subtotal.Importe += Convert.ToDecimal(d["Importe"]);
                else
                {
                    // Si la cuenta es propia que reste
                    if (_obj.Cuenta.Propia)
                        subtotal.Importe -= Convert.ToDecimal(d["Importe"]);
                    else
                        subtotal.Importe += Convert.ToDecimal(d["Importe"]);
                }
            }
            // Totals are written before the grid is rebound, so the label reflects the same table
            // the grid shows.
            EscribirTotales();

            this.bs_objetos.ResetBindings(true);
            this.bs_objetos.DataSource = dt;
            this.dgrid_objetos.DataSource = this.bs_objetos;
        }

        /// <summary>
        /// Loads state 0, matching rb_abiertos being checked by default. The second ActualizarCB
        /// call resolves to the cCaja overload because DevolverTodas returns cajas.
        /// </summary>
        private void frm_consultaCaja_Shown(object sender, EventArgs e)
        {
            ActualizarCB(ctrl.DevolverLista(0));

            ctrlCajas ctrlCaja = new ctrlCajas();
            ActualizarCB(ctrlCaja.DevolverTodas());
        }

        /// <summary>
        /// Shared by all three radios; the list argument follows whichever radio is checked, and
        /// the Tag values are not read.
        /// </summary>
        private void rb_cerrados_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rb_abiertos.Checked)
                    ActualizarCB(this.ctrl.DevolverLista(0));
                else if (rb_cerrados.Checked)
                    ActualizarCB(this.ctrl.DevolverLista(1));
                else
                    ActualizarCB(this.ctrl.DevolverLista(2));
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message, true);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Lists the contract's contaduria operations. If the chosen row's column 2 is non-empty,
        /// it is parsed as a reservation ID and that reservation is opened. A non-numeric value
        /// ends in the catch message.
        /// </summary>
        private void btn_ver_Click(object sender, EventArgs e)
        {
            try
            {

                frm_seleccion f = new frm_seleccion(ctrlConsul.OperacionesContaduria(_obj),_obj);
                f.ShowDialog();
                if (f.ObjetoSeleccionado != null)
                {
                    if (((System.Data.DataRowView)f.ObjetoSeleccionado)
                        [2].ToString() != "")
                    {
                        ctrlReservas ctrl = new ctrlReservas();
                        frm_reserva.AbrirFormulario(ctrl.DevolverReservaPorID(
                            Convert.ToInt32(
                                ((System.Data.DataRowView)
                                f.ObjetoSeleccionado)[2])));
                    }
                }
            }
            catch(Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message, true);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Reports whatever the last search left in _tabla and _obj.
        /// </summary>
        public override void btn_reporte_Click(object sender, EventArgs e)
        {
            EstadoContratoFrm frm = new EstadoContratoFrm(_tabla,_obj);
            frm.ShowDialog();
        }

        /// <summary>
        /// Same flow as btn_ver_Click, but over the contract's deposit operations.
        /// </summary>
        private void btn_verDepositos_Click(object sender, EventArgs e)
        {
            try
            {

                frm_seleccion f = new frm_seleccion(ctrlConsul.OperacionesDepositos(_obj),_obj);
                f.ShowDialog();
                if (f.ObjetoSeleccionado != null)
                {
                    if (((System.Data.DataRowView)f.ObjetoSeleccionado)
                        [2].ToString() != "")
                    {
                        ctrlReservas ctrl = new ctrlReservas();
                        frm_reserva.AbrirFormulario(ctrl.DevolverReservaPorID(
                            Convert.ToInt32(
                                ((System.Data.DataRowView)
                                f.ObjetoSeleccionado)[2])));
                    }
                }
            }
            catch(Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message, true);
                f.ShowDialog();
            }
        }

        private void btn_reporte_Click_1(object sender, EventArgs e)
        {
          
        }

        private void ActualizarCB(List<cCaja> _lista)
        {
            this.bs_cajas.ResetBindings(true);
            this.bs_cajas.DataSource = _lista;
            this.cb_cajas.DataSource = this.bs_cajas;
        }

        /// <summary>
        /// The filter mode follows cb_configuracion, the same checkbox that decides which filter
        /// panel is visible.
        /// </summary>
        private void btn_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                // El contrato buscado queda en el campo: ActualizarGrilla lo lee para el signo de los egresos.
                _obj = (cContrato)cb_contratos.SelectedItem;
                if (cb_configuracion.Checked)
                {
                    // With no caja selected the cast yields null, and o.ToString() throws into the
                    // catch message.
                    cCaja o = (cCaja)cb_cajas.SelectedItem;
                    _titulo = o.ToString();
                    ActualizarGrilla(ctrlConsul.OperacionesContrato(_obj, o));
                    
                }
                else
                {
                    // The title text records the date range used for the query.
                    _titulo = "Desde: " + dtp_desde.Value.ToShortDateString() + " Hasta: " + dtp_hasta.Value.ToShortDateString();

                    ActualizarGrilla(ctrlConsul.OperacionesContrato(_obj, dtp_desde.Value, dtp_hasta.Value));
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message, true);
                f.ShowDialog();
            }
        }

        private void cb_configuracion_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps exactly one of the two filter panels visible.
            p_fechas.Visible = !cb_configuracion.Checked;
            p_cajas.Visible = cb_configuracion.Checked;
        }

        private void btn_grafico_Click(object sender, EventArgs e)
        {
            try
            {
                // Does nothing when the grid is empty.
                if (dgrid_objetos.Rows.Count > 0)
                {
                    bool texto = true;

                    // Point labels are turned off for ranges over 60 days; for example, 1 January
                    // to 15 March is 73 days, so texto becomes false.
                    if ((dtp_hasta.Value - dtp_desde.Value).Days > 60)
                        texto = false;

                    cContrato o = (cContrato)cb_contratos.SelectedItem;
                    string ani = "Operaciones del Contrato:" + o.Cuenta.ToString();

                    cGrafico latam = new cGrafico(ani,texto);
                    // Each grid row must expose SubConcepto, Fecha and Importe cells, or the loop
                    // throws into the catch.
                    foreach (DataGridViewRow r in dgrid_objetos.Rows)
                    {
                        latam.AgregarDato(
                            r.Cells["SubConcepto"].Value.ToString(),
                            Convert.ToDateTime(r.Cells["Fecha"].Value),
                            Convert.ToDecimal(r.Cells["Importe"].Value));
                    }
                   
                    frm_grafico frm = new frm_grafico(latam);
                   
                    // Shown modeless, so several charts can stay open.
                    frm.Show();
                }
            }
            catch(Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message, true);
                f.ShowDialog();
            }
        }

        private void cb_contratos_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps _obj in step with the combo; failures are silently ignored.
                _obj = (cContrato)cb_contratos.SelectedItem;
            }
            catch { }
        }

        private void btn_saldosContratos_Click(object sender, EventArgs e)
        {
            try
            {
                List<cContrato> _lista = new List<cContrato>();

                // Contracts whose account is not Propia.
                foreach (cContrato c in ctrl.DevolverLista())
                    if (!c.Cuenta.Propia)
                        _lista.Add(c);

                EstadoContratosFrm frm = new EstadoContratosFrm(_lista);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message, true);
                f.ShowDialog();
            }
        }

        private void btn_saldosPropias_Click(object sender, EventArgs e)
        {
            try
            {
                List<cContrato> _lista = new List<cContrato>();

                // Contracts whose account is Propia, or whose owner's Tipo equals 2.
                foreach (cContrato c in ctrl.DevolverLista())
                    if ((c.Cuenta.Propia) ||(c.Cuenta.oPropietario().Tipo == 2))
                        _lista.Add(c);

                EstadoContratosFrm frm = new EstadoContratosFrm(_lista);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message, true);
                f.ShowDialog();
            }
        }

        private void btn_imprimirDepositos_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the deposits of _obj, titled with the combo's current text.
                ConsultaOperacionesFrm frm = new ConsultaOperacionesFrm(ctrlConsul.OperacionesDepositos(_obj), "Depositos de " + cb_contratos.Text);

                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje", ex.Message, true);
                f.ShowDialog();
            }
        }
    }
}
