/*
 * Queries operations filtered by concept and subconcept, either between two dates or for a single
 * cash box, and shows them in the inherited grid together with a running total. When the form is
 * shown, it loads the cash boxes and concepts. Choosing a concept loads its subconcepts. The
 * search button picks one query and hands the result to an ActualizarGrilla overload. That
 * overload rebuilds the per-payment-form subtotals held in _subtotales, writes the total label and
 * its tooltip, and binds the grid. The chart and Excel export both read back from the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using LOGISTICAS;

using Utilidades;

namespace BookerPlus
{
    public class frm_consultaConceptos : frm_consultaBase
    {
        /// <summary>
        /// Controllers kept for the life of the form; the search handler reuses ctrlConsul for
        /// every query.
        /// </summary>
        CONTROLADORA.ctrlCajas cajas = new CONTROLADORA.ctrlCajas();
        CONTROLADORA.ctrlConceptos ctrl = new CONTROLADORA.ctrlConceptos();
        CONTROLADORA.ctrlConsultas ctrlConsul = new CONTROLADORA.ctrlConsultas();
        /// <summary>
        /// Subtotals, one per payment form. The grid-refresh methods clear this list, fill it
        /// through Buscar, and then EscribirTotales reads it.
        /// </summary>
        List<CLASES.cSubtotal> _subtotales = new List<CLASES.cSubtotal>();
        System.Windows.Forms.BindingSource bs_conceptos;
        public System.Windows.Forms.ComboBox cb_subconceptos;
        public System.Windows.Forms.ComboBox cb_conceptos;
        private System.Windows.Forms.BindingSource bs_subconceptos;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtp_hasta;
        public System.Windows.Forms.Label label2;
        private DateTimePicker dtp_desde;
        public Label label4;
        public ComboBox cb_cajas;
        private Panel p_cajas;
        private Panel p_fechas;
        private CheckBox cb_configuracion;
        private BindingSource bs_cajas;
        public Label lbl_total;
        protected CONTROLES.ButtonImages btn_buscar;
        protected CONTROLES.ButtonImages btn_exportarAExcel;
        private ToolTip tt_subtotales;



        /// <summary>
        /// InitializeComponent builds the controls and wires the handlers, including Shown, which
        /// does the first data load.
        /// </summary>
        public frm_consultaConceptos()
        {
            InitializeComponent();
            
        }
        /// <summary>
        /// El diseño está guardado a 12x25: al ajustar la escala .NET también escala Padding y Mono
        /// no. Se escala aquí, si no el buscador y los botones de abajo quedan aplastados.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            if (Type.GetType("Mono.Runtime") != null) EscalarPadding(this.Controls, factor);
        }
        /// <summary>
        /// Walks the control tree recursively and multiplies each padding edge, with the cast
        /// truncating: a padding of 37 at a factor of 0.5 becomes 18, not 19.
        /// </summary>
        internal static void EscalarPadding(Control.ControlCollection controles, SizeF f)
        {
            foreach (Control c in controles)
            {
                c.Padding = new Padding((int)(c.Padding.Left * f.Width), (int)(c.Padding.Top * f.Height), (int)(c.Padding.Right * f.Width), (int)(c.Padding.Bottom * f.Height));
                EscalarPadding(c.Controls, f);
            }
        }
        /// <summary>
        /// Setting SelectedIndex to 0 needs at least one concept. Changing the selection raises
        /// cb_concepto_SelectedIndexChanged, which fills the subconcept list.
        /// </summary>
        private void ActualizarCB(List<CLASES.cConcepto> _lista)
        {
            bs_conceptos.ResetBindings(true);
            bs_conceptos.DataSource = _lista;
            cb_conceptos.DataSource = this.bs_conceptos;
            cb_conceptos.SelectedIndex = 0;
        }


        private void ActualizarCB(List<CLASES.cSubconcepto> _lista)
        {
            bs_subconceptos.ResetBindings(true);
            bs_subconceptos.DataSource = _lista;
            cb_subconceptos.DataSource = this.bs_subconceptos;
            // Mono no elige el primero al cambiar la lista: sin esto Buscar recibe null.
            if (_lista.Count > 0) cb_subconceptos.SelectedIndex = 0;
          
        }
        /// <summary>
        /// No item is selected here; the search handler later reads cb_cajas.SelectedItem and calls
        /// ToString on it for the title.
        /// </summary>
        private void ActualizarCB(List<CLASES.cCaja> _lista)
        {
            bs_cajas.ResetBindings(true);
            bs_cajas.DataSource = _lista;
            cb_cajas.DataSource = this.bs_cajas;
          
        }

        /// <summary>
        /// Returns the subtotal whose payment form matches by ==. If there is none, it appends a
        /// new zero subtotal, so the result is always an entry of _subtotales.
        /// </summary>
        private CLASES.cSubtotal Buscar(CLASES.cFormaDePago obj)
        {
            foreach(CLASES.cSubtotal s in _subtotales)
            {
                if(s.FormaDePago==obj)
                    return s;
            }
            CLASES.cSubtotal nuevo = new CLASES.cSubtotal(obj, 0);
            _subtotales.Add(nuevo);
            return nuevo;
        }
        /// <summary>
        /// Matches by payment-form name. If no subtotal has that name, it looks the form up through
        /// ctrlFormasDePagos and, when that returns null, builds a local cFormaDePago from the name
        /// so the row still gets a subtotal.
        /// </summary>
        private CLASES.cSubtotal Buscar(string formaDePago)
        {
            foreach (CLASES.cSubtotal s in _subtotales)
            {
                if (s.FormaDePago.Nombre == formaDePago)
                    return s;
            }
            CONTROLADORA.ctrlFormasDePagos fp = new CONTROLADORA.ctrlFormasDePagos();
            CLASES.cFormaDePago obj = fp.Buscar(formaDePago);
            if (obj == null)
                obj = new CLASES.cFormaDePago(formaDePago, false, true, false, false, false,false, true, false);
            CLASES.cSubtotal nuevo = new CLASES.cSubtotal(obj, 0);
            _subtotales.Add(nuevo);
            return nuevo;
        }

        /// <summary>
        /// Builds a tooltip with one line per subtotal and shows only their sum on the label. For
        /// example, subtotals of 70 and -20 give " Total $50".
        /// </summary>
        private void EscribirTotales()
        {
            lbl_total.Text = "";
            decimal total=0;
            string texto="";
            foreach(CLASES.cSubtotal s in _subtotales)
            {
                texto+=" "+s.FormaDePago.Nombre +" $ "+ s.Importe.ToString()+"\n";
                total += s.Importe;                 
            }
            tt_subtotales.SetToolTip(lbl_total,texto);
            lbl_total.Text = " Total $" + total.ToString();
            
        }


        /// <summary>
        /// Incomes add to their payment form's subtotal and other operations subtract. For example,
        /// an income of 100 and an expense of 30 with the same payment form leave a subtotal of 70.
        /// Totals are written before the grid is rebound.
        /// </summary>
        private void ActualizarGrilla(List<CLASES.cOperacion> _lista)
        {
            _subtotales.Clear();
            foreach (CLASES.cOperacion p in _lista)
            {
                CLASES.cSubtotal sub=Buscar(p.FormaPago);
                if(p.EsIngreso())
                    sub.Importe+=p.Importe;                    
                else
                    sub.Importe-=p.Importe;
            }
            EscribirTotales();
            this.bs_objetos.ResetBindings(true);
            this.bs_objetos.DataSource = _lista;
            this.dgrid_objetos.DataSource = this.bs_objetos;
        }
        /// <summary>
        /// Same totals logic as the list overload, but it reads the FormaDePago, Ingreso and
        /// Importe columns of a table and also stores the table in _tabla.
        /// </summary>
        private void ActualizarGrillaContrato(DataTable dt)
        {
            _tabla = dt;
            _subtotales.Clear();
            foreach(DataRow dr in dt.Rows)
            {
                CLASES.cSubtotal sub = Buscar(dr["FormaDePago"].ToString());
                if (Convert.ToBoolean(dr["Ingreso"]))
                    sub.Importe += Convert.ToDecimal(dr["Importe"]);
                else
                {
                    sub.Importe -= Convert.ToDecimal(dr["Importe"]);
                }
                               
            }
            EscribirTotales();
            this.bs_objetos.ResetBindings(true);
            this.bs_objetos.DataSource = dt;
            this.dgrid_objetos.DataSource = this.bs_objetos;
        }


        /// <summary>
        /// Rows with a DNI_propietario go into a subtotal keyed by payment form plus account. The
        /// sign comes from Ingreso only when CuentaPropia holds for that owner; otherwise the
        /// amount is subtracted.
        /// </summary>
        private void ActualizarGrilla(DataTable dt)
        {
            CONTROLADORA.ctrlCuentas ctrlCta = new CONTROLADORA.ctrlCuentas();

            // Reassigned on every row before use, so no value carries over between rows.
            bool ingreso=true;

            _subtotales.Clear();
            foreach(DataRow dr in dt.Rows)
            {
                CLASES.cSubtotal sub;
                if (dr["DNI_propietario"] is System.DBNull)
                {
                    sub = Buscar(dr["FormaDePago"].ToString());
                    ingreso = Convert.ToBoolean(dr["Ingreso"]);
                }
                else
                {
                    // The key joins the two columns, e.g. form "A" and account "B" give the
                    // subtotal named "A - B". Buscar then builds a new payment form for that name
                    // if the lookup finds none.
                    sub = Buscar(dr["FormaDePago"].ToString() + " - " + dr["Cuenta"].ToString());

                    if (ctrlCta.CuentaPropia(Convert.ToInt32(dr["DNI_propietario"])))
                        ingreso = Convert.ToBoolean(dr["Ingreso"]);
                    else
                        ingreso = false;
                }
                if (ingreso)
                    sub.Importe += Convert.ToDecimal(dr["Importe"]);
                else
                    sub.Importe -= Convert.ToDecimal(dr["Importe"]);
                
            }
            EscribirTotales();
            this.bs_objetos.ResetBindings(true);
            this.bs_objetos.DataSource = dt;
            this.dgrid_objetos.DataSource = this.bs_objetos;
        }

        #region Eventos

        private void frm_consultaCaja_Shown(object sender, EventArgs e)
        {
            this.ActualizarCB(cajas.DevolverTodas());
            ActualizarCB(ctrl.DevolverLista());
            // Subtracting today's day-of-month lands on the last day of the previous month; on the
            // 15th, for example, it steps back 15 days.
            dtp_desde.Value = DateTime.Today.AddDays(-DateTime.Today.Day);
        }
        private DataTable _tabla=null;
        /// <summary>
        /// Null when the list has no selection. The list then shown comes from
        /// ListaParaComboBoxConTodos for the chosen concept.
        /// </summary>
        private void cb_concepto_SelectedIndexChanged(object sender, EventArgs e)
        {
            CLASES.cConcepto concepto = (CLASES.cConcepto) cb_conceptos.SelectedItem;
            if (concepto!=null)
                ActualizarCB(ctrl.ListaParaComboBoxConTodos(concepto));
        }

        /// <summary>
        /// Three query paths: the concept with ID 23 goes to Sueldos by dates only; the checkbox
        /// chooses between a cash-box query and a date-range query. Any exception from these paths
        /// is shown in a confirmation dialog.
        /// </summary>
        private void btn_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                if (((CLASES.cConcepto)cb_conceptos.SelectedItem).ID() == 23)
                {
                    this._titulo = "Desde: " + dtp_desde.Value.ToShortDateString() + " Hasta: " + dtp_hasta.Value.ToShortDateString();
                    CLASES.cConcepto concepto = (CLASES.cConcepto)cb_conceptos.SelectedItem;
                    this.ActualizarGrilla(ctrlConsul.Sueldos(concepto, dtp_desde.Value, dtp_hasta.Value));
                }
                else
                {
                    if (cb_configuracion.Checked)
                    {
                        CLASES.cCaja caja = (CLASES.cCaja)cb_cajas.SelectedItem;
                        this._titulo = caja.ToString();
                        CLASES.cSubconcepto subconcepto = (CLASES.cSubconcepto)cb_subconceptos.SelectedItem;
                        // Subconcepts tied to a unit query with the owner. Only a cUnidadExterna
                        // changes cantidadUnidades from 1, using the owner's count from
                        // CantidadVigentes.
                        if (subconcepto.DerivacionAUnidad != null)
                        {
                            int cantidadUnidades = 1;
                            CLASES.cPropietario prop;
                            if (subconcepto.DerivacionAUnidad is CLASES.cUnidadExterna)
                            {
                                CONTROLADORA.ctrlUnidadesExternas ctrlUni = new CONTROLADORA.ctrlUnidadesExternas();
                                prop=((CLASES.cUnidadExterna)subconcepto.DerivacionAUnidad).oPropietario();
                                cantidadUnidades = ctrlUni.CantidadVigentes(prop);
                            }
                            else
                            {
                                CONTROLADORA.ctrlAdicionales ctrlAdi=new CONTROLADORA.ctrlAdicionales();
                                prop=((CLASES.cAdicional)(subconcepto.DerivacionAUnidad)).Propietario;
                                

                            }
                            ActualizarGrilla(ctrlConsul.OperacionesSubconcepto(subconcepto,prop, caja, cantidadUnidades));
                        }
                        else
                        {
                            // A subconcept ID of -1 makes the query cover the whole selected
                            // concept instead of one subconcept.
                            if (subconcepto.ID() != -1)
                                ActualizarGrilla(ctrlConsul.OperacionesSubconcepto(subconcepto, caja));
                            else
                            {
                                CLASES.cConcepto concepto = (CLASES.cConcepto)cb_conceptos.SelectedItem;
                                ActualizarGrilla(ctrlConsul.OperacionesConcepto(concepto, caja));
                            }
                        }
                    }

                    else
                    {
                        // Same branching as the cash-box path, but the queries take the two picker
                        // dates instead of a box.
                        this._titulo = "Desde: " + dtp_desde.Value.ToShortDateString() + " Hasta: " + dtp_hasta.Value.ToShortDateString();
                        CLASES.cSubconcepto subconcepto = (CLASES.cSubconcepto)cb_subconceptos.SelectedItem;
                        if (subconcepto.DerivacionAUnidad != null)
                        {
                            if (subconcepto.DerivacionAUnidad != null)
                            {
                                int cantidadUnidades = 1;
                                CLASES.cPropietario prop;
                                if (subconcepto.DerivacionAUnidad is CLASES.cUnidadExterna)
                                {
                                    CONTROLADORA.ctrlUnidadesExternas ctrlUni = new CONTROLADORA.ctrlUnidadesExternas();
                                    prop = ((CLASES.cUnidadExterna)subconcepto.DerivacionAUnidad).oPropietario();
                                    cantidadUnidades = ctrlUni.CantidadVigentes(prop);
                                }
                                else
                                {
                                    CONTROLADORA.ctrlAdicionales ctrlAdi = new CONTROLADORA.ctrlAdicionales();
                                    prop = ((CLASES.cAdicional)(subconcepto.DerivacionAUnidad)).Propietario;


                                }
                                ActualizarGrilla(ctrlConsul.OperacionesSubconcepto(subconcepto, prop, dtp_desde.Value, dtp_hasta.Value, cantidadUnidades));
                            }
                        }
                        else
                        {
                            if (subconcepto.ID() != -1)
                                ActualizarGrilla(ctrlConsul.OperacionesSubconcepto(subconcepto, dtp_desde.Value, dtp_hasta.Value));
                            else
                            {
                                CLASES.cConcepto concepto = (CLASES.cConcepto)cb_conceptos.SelectedItem;
                                ActualizarGrilla(ctrlConsul.OperacionesConcepto(concepto, dtp_desde.Value, dtp_hasta.Value));

                            }
                        }

                    }

                }
            }
            catch (Exception exc)
            {
                frm_confirmacion frmConf = new frm_confirmacion("Mensaje", exc.Message, true);
                frmConf.ShowDialog();
            }

        }
       
        /// <summary>
        /// Reads rows straight from the grid, so it needs the SubConcepto, Fecha and Importe
        /// columns of the last search.
        /// </summary>
        private void btn_grafico_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgrid_objetos.Rows.Count > 0)
                {
                    bool mostrarMeses=true;
                    // Spans longer than 60 whole days set mostrarMeses to false: 45 days keeps it
                    // true, 90 days turns it off.
                    if ((dtp_hasta.Value - dtp_desde.Value).Days > 60)
                        mostrarMeses=false;
                    string Titulo = "Operaciones de "+((CLASES.cConcepto)cb_conceptos.SelectedItem).Descripcion;
                    CLASES.cSubconcepto subConcepto = (CLASES.cSubconcepto)cb_subconceptos.SelectedItem;
                    // The -1 entry stands for the whole concept, so only a real subconcept is
                    // named in the title.
                    if (subConcepto.ID() != -1)
                    {
                        Titulo += " SubConcepto:"+subConcepto.Descripcion;
                    }
                    cGrafico grafico = new cGrafico(Titulo, mostrarMeses);
                    foreach(DataGridViewRow r in dgrid_objetos.Rows)
                    {
                        grafico.AgregarDato(r.Cells["SubConcepto"].Value.ToString(), Convert.ToDateTime(r.Cells["Fecha"].Value), Convert.ToDecimal(r.Cells["Importe"].Value));
                    }
                    frm_grafico frmGrafico = new frm_grafico(grafico);
                    frmGrafico.Show();
                }
            }
            catch (Exception exc)
            {
                frm_confirmacion frmConf = new frm_confirmacion("Mensaje", exc.Message, true);
                frmConf.ShowDialog();
            }
        }

       

       

        /// <summary>
        /// Exactly one of the two filter panels is visible at a time; p_cajas starts hidden,
        /// matching the unchecked box.
        /// </summary>
        private void cb_configuracion_CheckedChanged(object sender, EventArgs e)
        {
            p_fechas.Visible = !cb_configuracion.Checked;
            p_cajas.Visible = cb_configuracion.Checked;
        }

        #endregion

        /// <summary>
        /// Excel cells are 1-based, so grid column j goes to sheet column j + 1. Grid row 0 lands
        /// on sheet row 2, below the headers.
        /// </summary>
        private void btn_exportarAExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // La grilla a una hoja de Excel: encabezados en la fila 1, como en frm_estadisticasCajas.
                Microsoft.Office.Interop.Excel.Application aplicacion = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel._Worksheet hoja = (Microsoft.Office.Interop.Excel._Worksheet)aplicacion.Workbooks.Add(Type.Missing).ActiveSheet;
                foreach (DataGridViewColumn dc in dgrid_objetos.Columns)
                    hoja.Cells[1, dc.Index + 1] = dc.Name;
                foreach (DataGridViewRow row in dgrid_objetos.Rows)
                    for (int j = 0; j < dgrid_objetos.Columns.Count; j++)
                        hoja.Cells[row.Index + 2, j + 1] = row.Cells[j].Value;
                hoja.Cells.ColumnWidth = 30;
                // The workbook stays open and is handed to the user instead of being saved or
                // closed here.
                aplicacion.Visible = true;
                aplicacion.UserControl = true;
            }
            catch (Exception exc)
            {
                new frm_confirmacion("Mensaje", exc.Message, true).ShowDialog();
            }
        }

        private void p_fechas_Paint(object sender, PaintEventArgs e)
        {

        }

        private void p_cajas_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lbl_total_Click(object sender, EventArgs e)
        {

        }

        #region IDisposable

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only disposes the designer container when called from Dispose; the base class then
            // releases the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_consultaConceptos));
            this.bs_conceptos = new System.Windows.Forms.BindingSource(this.components);
            this.cb_conceptos = new System.Windows.Forms.ComboBox();
            this.cb_subconceptos = new System.Windows.Forms.ComboBox();
            this.bs_subconceptos = new System.Windows.Forms.BindingSource(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtp_desde = new System.Windows.Forms.DateTimePicker();
            this.dtp_hasta = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_cajas = new System.Windows.Forms.ComboBox();
            this.cb_configuracion = new System.Windows.Forms.CheckBox();
            this.p_fechas = new System.Windows.Forms.Panel();
            this.p_cajas = new System.Windows.Forms.Panel();
            this.bs_cajas = new System.Windows.Forms.BindingSource(this.components);
            this.btn_buscar = new CONTROLES.ButtonImages();
            this.lbl_total = new System.Windows.Forms.Label();
            this.btn_exportarAExcel = new CONTROLES.ButtonImages();
            this.tt_subtotales = new System.Windows.Forms.ToolTip(this.components);
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_buscador.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.p_guardar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_conceptos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_subconceptos)).BeginInit();
            this.p_fechas.SuspendLayout();
            this.p_cajas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_cajas)).BeginInit();
            this.SuspendLayout();
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Margin = new System.Windows.Forms.Padding(12);
            this.p_izquierdo.Padding = new System.Windows.Forms.Padding(40, 37, 40, 37);
            this.p_izquierdo.Size = new System.Drawing.Size(1948, 690);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Location = new System.Drawing.Point(40, 37);
            this.p_interiorIzquierdo.Margin = new System.Windows.Forms.Padding(12);
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(1868, 616);
            // 
            // p_buscador
            // 
            this.p_buscador.Controls.Add(this.lbl_total);
            this.p_buscador.Controls.Add(this.btn_buscar);
            this.p_buscador.Controls.Add(this.p_cajas);
            this.p_buscador.Controls.Add(this.p_fechas);
            this.p_buscador.Controls.Add(this.cb_configuracion);
            this.p_buscador.Controls.Add(this.label3);
            this.p_buscador.Controls.Add(this.cb_subconceptos);
            this.p_buscador.Controls.Add(this.cb_conceptos);
            this.p_buscador.Margin = new System.Windows.Forms.Padding(12);
            this.p_buscador.Padding = new System.Windows.Forms.Padding(40, 37, 40, 37);
            this.p_buscador.Size = new System.Drawing.Size(1868, 202);
            this.p_buscador.Controls.SetChildIndex(this.lbl_busqueda, 0);
            this.p_buscador.Controls.SetChildIndex(this.cb_conceptos, 0);
            this.p_buscador.Controls.SetChildIndex(this.cb_subconceptos, 0);
            this.p_buscador.Controls.SetChildIndex(this.label3, 0);
            this.p_buscador.Controls.SetChildIndex(this.cb_configuracion, 0);
            this.p_buscador.Controls.SetChildIndex(this.p_fechas, 0);
            this.p_buscador.Controls.SetChildIndex(this.p_cajas, 0);
            this.p_buscador.Controls.SetChildIndex(this.btn_buscar, 0);
            this.p_buscador.Controls.SetChildIndex(this.lbl_total, 0);
            // 
            // lbl_busqueda
            // 
            this.lbl_busqueda.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_busqueda.Location = new System.Drawing.Point(40, 37);
            this.lbl_busqueda.Margin = new System.Windows.Forms.Padding(12, 0, 12, 0);
            this.lbl_busqueda.Size = new System.Drawing.Size(205, 54);
            this.lbl_busqueda.Text = "Concepto :";
            // 
            // p_abajo
            // 
            this.p_abajo.Controls.Add(this.btn_exportarAExcel);
            this.p_abajo.Location = new System.Drawing.Point(0, 690);
            this.p_abajo.Margin = new System.Windows.Forms.Padding(12);
            this.p_abajo.Padding = new System.Windows.Forms.Padding(40, 37, 40, 37);
            this.p_abajo.Size = new System.Drawing.Size(1948, 142);
            this.p_abajo.Controls.SetChildIndex(this.p_guardar, 0);
            this.p_abajo.Controls.SetChildIndex(this.btn_grafico, 0);
            this.p_abajo.Controls.SetChildIndex(this.btn_exportarAExcel, 0);
            // 
            // p_guardar
            // 
            this.p_guardar.Location = new System.Drawing.Point(1414, 37);
            this.p_guardar.Margin = new System.Windows.Forms.Padding(12);
            this.p_guardar.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.p_guardar.Size = new System.Drawing.Size(494, 68);
            // 
            // btn_salir
            // 
            this.btn_salir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_salir.BackgroundImage")));
            this.btn_salir.FlatAppearance.BorderSize = 0;
            this.btn_salir.Location = new System.Drawing.Point(274, 0);
            this.btn_salir.Margin = new System.Windows.Forms.Padding(12);
            this.btn_salir.Size = new System.Drawing.Size(220, 68);
            // 
            // btn_reporte
            // 
            this.btn_reporte.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_reporte.BackgroundImage")));
            this.btn_reporte.FlatAppearance.BorderSize = 0;
            this.btn_reporte.Location = new System.Drawing.Point(24, 0);
            this.btn_reporte.Size = new System.Drawing.Size(220, 68);
            // 
            // btn_grafico
            // 
            this.btn_grafico.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_grafico.BackgroundImage")));
            this.btn_grafico.FlatAppearance.BorderSize = 0;
            this.btn_grafico.Location = new System.Drawing.Point(40, 37);
            this.btn_grafico.Size = new System.Drawing.Size(220, 68);
            this.btn_grafico.Click += new System.EventHandler(this.btn_grafico_Click);
            // 
            // cb_conceptos
            // 
            this.cb_conceptos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_conceptos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_conceptos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_conceptos.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_conceptos.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_conceptos.FormattingEnabled = true;
            this.cb_conceptos.Location = new System.Drawing.Point(235, 41);
            this.cb_conceptos.Margin = new System.Windows.Forms.Padding(6);
            this.cb_conceptos.Name = "cb_conceptos";
            this.cb_conceptos.Size = new System.Drawing.Size(358, 48);
            this.cb_conceptos.TabIndex = 199;
            this.cb_conceptos.SelectedIndexChanged += new System.EventHandler(this.cb_concepto_SelectedIndexChanged);
            // 
            // cb_subconceptos
            // 
            this.cb_subconceptos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_subconceptos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_subconceptos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_subconceptos.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_subconceptos.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_subconceptos.FormattingEnabled = true;
            this.cb_subconceptos.Location = new System.Drawing.Point(840, 37);
            this.cb_subconceptos.Margin = new System.Windows.Forms.Padding(6);
            this.cb_subconceptos.Name = "cb_subconceptos";
            this.cb_subconceptos.Size = new System.Drawing.Size(424, 48);
            this.cb_subconceptos.TabIndex = 200;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label3.Location = new System.Drawing.Point(605, 38);
            this.label3.Margin = new System.Windows.Forms.Padding(6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(223, 47);
            this.label3.TabIndex = 201;
            this.label3.Text = "Subconcepto:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Margin = new System.Windows.Forms.Padding(6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 47);
            this.label1.TabIndex = 202;
            this.label1.Text = "Desde:";
            // 
            // dtp_desde
            // 
            this.dtp_desde.Dock = System.Windows.Forms.DockStyle.Left;
            this.dtp_desde.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.dtp_desde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_desde.Location = new System.Drawing.Point(132, 10);
            this.dtp_desde.Margin = new System.Windows.Forms.Padding(6);
            this.dtp_desde.Name = "dtp_desde";
            this.dtp_desde.Size = new System.Drawing.Size(224, 54);
            this.dtp_desde.TabIndex = 203;
            // 
            // dtp_hasta
            // 
            this.dtp_hasta.Dock = System.Windows.Forms.DockStyle.Left;
            this.dtp_hasta.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.dtp_hasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_hasta.Location = new System.Drawing.Point(466, 10);
            this.dtp_hasta.Margin = new System.Windows.Forms.Padding(6);
            this.dtp_hasta.Name = "dtp_hasta";
            this.dtp_hasta.Size = new System.Drawing.Size(224, 54);
            this.dtp_hasta.TabIndex = 205;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label2.Location = new System.Drawing.Point(356, 10);
            this.label2.Margin = new System.Windows.Forms.Padding(6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 47);
            this.label2.TabIndex = 204;
            this.label2.Text = "Hasta:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label4.Location = new System.Drawing.Point(10, 10);
            this.label4.Margin = new System.Windows.Forms.Padding(6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 47);
            this.label4.TabIndex = 209;
            this.label4.Text = "Caja:";
            // 
            // cb_cajas
            // 
            this.cb_cajas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_cajas.Dock = System.Windows.Forms.DockStyle.Left;
            this.cb_cajas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_cajas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_cajas.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_cajas.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_cajas.FormattingEnabled = true;
            this.cb_cajas.Location = new System.Drawing.Point(101, 10);
            this.cb_cajas.Margin = new System.Windows.Forms.Padding(6);
            this.cb_cajas.Name = "cb_cajas";
            this.cb_cajas.Size = new System.Drawing.Size(280, 48);
            this.cb_cajas.TabIndex = 208;
            // 
            // cb_configuracion
            // 
            this.cb_configuracion.AutoSize = true;
            this.cb_configuracion.BackColor = System.Drawing.Color.Transparent;
            this.cb_configuracion.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_configuracion.Location = new System.Drawing.Point(1289, 33);
            this.cb_configuracion.Margin = new System.Windows.Forms.Padding(6);
            this.cb_configuracion.Name = "cb_configuracion";
            this.cb_configuracion.Size = new System.Drawing.Size(278, 51);
            this.cb_configuracion.TabIndex = 210;
            this.cb_configuracion.Text = "Buscar por caja";
            this.cb_configuracion.UseVisualStyleBackColor = false;
            this.cb_configuracion.CheckedChanged += new System.EventHandler(this.cb_configuracion_CheckedChanged);
            // 
            // p_fechas
            // 
            this.p_fechas.Controls.Add(this.dtp_hasta);
            this.p_fechas.Controls.Add(this.label2);
            this.p_fechas.Controls.Add(this.dtp_desde);
            this.p_fechas.Controls.Add(this.label1);
            this.p_fechas.Dock = System.Windows.Forms.DockStyle.Left;
            this.p_fechas.Location = new System.Drawing.Point(40, 91);
            this.p_fechas.Margin = new System.Windows.Forms.Padding(6);
            this.p_fechas.Name = "p_fechas";
            this.p_fechas.Padding = new System.Windows.Forms.Padding(10);
            this.p_fechas.Size = new System.Drawing.Size(730, 74);
            this.p_fechas.TabIndex = 211;
            this.p_fechas.Paint += new System.Windows.Forms.PaintEventHandler(this.p_fechas_Paint);
            // 
            // p_cajas
            // 
            this.p_cajas.Controls.Add(this.cb_cajas);
            this.p_cajas.Controls.Add(this.label4);
            this.p_cajas.Dock = System.Windows.Forms.DockStyle.Left;
            this.p_cajas.Location = new System.Drawing.Point(770, 91);
            this.p_cajas.Margin = new System.Windows.Forms.Padding(6);
            this.p_cajas.Name = "p_cajas";
            this.p_cajas.Padding = new System.Windows.Forms.Padding(10);
            this.p_cajas.Size = new System.Drawing.Size(408, 74);
            this.p_cajas.TabIndex = 212;
            this.p_cajas.Visible = false;
            this.p_cajas.Paint += new System.Windows.Forms.PaintEventHandler(this.p_cajas_Paint);
            // 
            // btn_buscar
            // 
            this.btn_buscar.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_buscar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_buscar.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_buscar.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_buscar.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_buscar.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_buscar.BackgroundImage = global::BookerPlus.Properties.Resources.Actualizar;
            this.btn_buscar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_buscar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_buscar.FlatAppearance.BorderSize = 0;
            this.btn_buscar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_buscar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_buscar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_buscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_buscar.ImageEnableFalse = null;
            this.btn_buscar.ImageOnMouseDown = global::BookerPlus.Properties.Resources.Actualizar1;
            this.btn_buscar.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.Actualizar1;
            this.btn_buscar.ImageOnNothing = global::BookerPlus.Properties.Resources.Actualizar;
            this.btn_buscar.Location = new System.Drawing.Point(1178, 91);
            this.btn_buscar.Margin = new System.Windows.Forms.Padding(6);
            this.btn_buscar.Name = "btn_buscar";
            this.btn_buscar.Size = new System.Drawing.Size(220, 74);
            this.btn_buscar.TabIndex = 213;
            this.btn_buscar.Text = "      Buscar";
            this.btn_buscar.UseVisualStyleBackColor = false;
            this.btn_buscar.Click += new System.EventHandler(this.btn_buscar_Click);
            // 
            // lbl_total
            // 
            this.lbl_total.AutoSize = true;
            this.lbl_total.BackColor = System.Drawing.Color.Transparent;
            this.lbl_total.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_total.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_total.Location = new System.Drawing.Point(1398, 91);
            this.lbl_total.Margin = new System.Windows.Forms.Padding(6);
            this.lbl_total.Name = "lbl_total";
            this.lbl_total.Size = new System.Drawing.Size(94, 47);
            this.lbl_total.TabIndex = 214;
            this.lbl_total.Text = "Total:";
            this.lbl_total.Click += new System.EventHandler(this.lbl_total_Click);
            // 
            // btn_exportarAExcel
            // 
            this.btn_exportarAExcel.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_exportarAExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_exportarAExcel.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_exportarAExcel.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_exportarAExcel.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_exportarAExcel.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_exportarAExcel.BackgroundImage = global::BookerPlus.Properties.Resources.guardar;
            this.btn_exportarAExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_exportarAExcel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_exportarAExcel.FlatAppearance.BorderSize = 0;
            this.btn_exportarAExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_exportarAExcel.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_exportarAExcel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_exportarAExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_exportarAExcel.ImageEnableFalse = null;
            this.btn_exportarAExcel.ImageOnMouseDown = global::BookerPlus.Properties.Resources.guardar_hover;
            this.btn_exportarAExcel.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.guardar_hover;
            this.btn_exportarAExcel.ImageOnNothing = global::BookerPlus.Properties.Resources.guardar;
            this.btn_exportarAExcel.Location = new System.Drawing.Point(260, 37);
            this.btn_exportarAExcel.Margin = new System.Windows.Forms.Padding(6);
            this.btn_exportarAExcel.Name = "btn_exportarAExcel";
            this.btn_exportarAExcel.Size = new System.Drawing.Size(220, 68);
            this.btn_exportarAExcel.TabIndex = 214;
            this.btn_exportarAExcel.Text = "     Exportar";
            this.btn_exportarAExcel.UseVisualStyleBackColor = false;
            this.btn_exportarAExcel.Click += new System.EventHandler(this.btn_exportarAExcel_Click);
            // 
            // frm_consultaConceptos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.ClientSize = new System.Drawing.Size(1948, 832);
            this.Margin = new System.Windows.Forms.Padding(12);
            this.Name = "frm_consultaConceptos";
            this.Text = "";
            this.Shown += new System.EventHandler(this.frm_consultaCaja_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_buscador.ResumeLayout(false);
            this.p_buscador.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            this.p_guardar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_conceptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_subconceptos)).EndInit();
            this.p_fechas.ResumeLayout(false);
            this.p_fechas.PerformLayout();
            this.p_cajas.ResumeLayout(false);
            this.p_cajas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_cajas)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        
    }

}
