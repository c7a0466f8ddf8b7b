/*
 * A Windows Forms query screen where the user picks a range of closed cash registers and loads
 * statistics for that range into the inherited grid. The constructor flag decides whether billing
 * figures or register operation results are queried, and it also sets the window title and the
 * chart title prefix. The Shown handler binds both combo boxes to lists of closed registers and
 * only then hooks their selection handler. The grid's DataTable feeds the chart button, which
 * reads columns 0 to 2 as date, label and amount, and the export button, which copies the grid
 * cell by cell into a new Excel workbook.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BookerPlus
{
    public class frm_estadisticasCajas : frm_consultaBase
    {
        #region METODOS  PRIVADOS
        /// <summary>
        /// Set once by the constructor. It chooses between Facturaciones and Resultados, the window
        /// title and the chart title prefix.
        /// </summary>
        private bool _facturacion;
        private CONTROLADORA.ctrlCajas _cajas=new CONTROLADORA.ctrlCajas();
        protected System.Windows.Forms.ComboBox cb_cajasHasta;
        protected System.Windows.Forms.ComboBox cb_cajasDesde;
        protected System.Windows.Forms.Label label13;
        private System.Windows.Forms.BindingSource bs_cajasDesde;
        private System.Windows.Forms.BindingSource bs_cajasHasta;
        protected CONTROLES.ButtonImages btn_mostrar;
        private System.Windows.Forms.CheckBox cb_detallado;
        #endregion
        #region CONSTRUCTOR
        public frm_estadisticasCajas(bool facturacion)
        {
            InitializeComponent();
            this._facturacion = facturacion;
        }
        // Guardado a 12x25 como frm_consultaConceptos: Mono no escala Padding.
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            // Type.GetType("Mono.Runtime") is non-null only under Mono, so the extra Padding
            // scaling runs only there, after the base scaling.
            if (Type.GetType("Mono.Runtime") != null) frm_consultaConceptos.EscalarPadding(this.Controls, factor);
        }
        #endregion
        #region EVENTOS
        private void ActualizarGrilla(DataTable dt)
        {
            // Replaces the shared bs_objetos source. btn_grafico_Click later casts that source to
            // DataTable, so a chart needs this method to have run.
            bs_objetos.ResetBindings(true);
            bs_objetos.DataSource = dt;
            dgrid_objetos.DataSource = bs_objetos;
        }
        private void btn_mostrar_Click(object sender, EventArgs e)
        {
            try
            {
                // The selected items are cast to cCaja as they are, so an empty combo passes null.
                // Any exception from the query is shown in a frm_confirmacion dialog.
                if(_facturacion)
                    this.ActualizarGrilla(_cajas.Facturaciones((CLASES.cCaja)cb_cajasDesde.SelectedItem, (CLASES.cCaja)cb_cajasHasta.SelectedItem, cb_detallado.Checked));
                else
                    {this.ActualizarGrilla(_cajas.Resultados((CLASES.cCaja)cb_cajasDesde.SelectedItem, (CLASES.cCaja)cb_cajasHasta.SelectedItem,cb_detallado.Checked)); }

            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        
        }
        private void cb_cajasDesde_SelectedIndexChanged(object sender, EventArgs e)
        {
            CLASES.cCaja caj = (CLASES.cCaja)cb_cajasDesde.SelectedItem;
            CLASES.cCaja cah=(CLASES.cCaja)cb_cajasHasta.SelectedItem;
            // Hooked to both combos and keeps from ≤ to by date. For example, picking a "from"
            // register dated the 10th while "to" is dated the 5th makes the DropDownList select
            // the item whose text matches the "from" register. That selection fires this handler
            // again, but the dates are now equal, so it stops.
            if (caj != null && cah != null && caj.Fecha > cah.Fecha)
                cb_cajasHasta.Text = caj.ToString();
        }
        private void frm_estadisticasCajas_Shown(object sender, EventArgs e)
        {
            if(_facturacion)
                this.Text="Estadísticas de las facturaciones";
            else
                this.Text=" Estadísticas de las operaciones de la caja";
            // Each combo has its own BindingSource, so their current positions move independently.
            bs_cajasDesde.ResetBindings(true);
            bs_cajasDesde.DataSource = _cajas.DevolverListaCerradas();
            cb_cajasDesde.DataSource = bs_cajasDesde;
            bs_cajasHasta.ResetBindings(true);
            bs_cajasHasta.DataSource = _cajas.DevolverListaCerradas();
            cb_cajasHasta.DataSource = bs_cajasHasta;
            // The handler is attached only after binding, so index changes raised while the lists
            // load don't trigger the date correction.
            cb_cajasDesde.SelectedIndexChanged += new EventHandler(cb_cajasDesde_SelectedIndexChanged);
            cb_cajasHasta.SelectedIndexChanged += new EventHandler(cb_cajasDesde_SelectedIndexChanged);
        }
        private void btn_grafico_Click(object sender, EventArgs e)
        {
            try
            {
                string titulo="";
                if (_facturacion) titulo = "Facturación de ";
                else
                    titulo = "Operaciones de ";
                   // For example, with the same register in both combos the title is "Facturación
                   // de X", otherwise it is "Facturación de X a Y".
                   if( cb_cajasDesde.Text==cb_cajasHasta.Text)
                       titulo+=cb_cajasHasta.Text;
                   else
                       titulo = titulo + cb_cajasDesde.Text+" a " + cb_cajasHasta.Text;
                cGrafico cGrafico = new cGrafico(titulo,false);
                frm_grafico frm;
                foreach (DataRow dr in ((DataTable)bs_objetos.DataSource).Rows)
                {
                // A row whose date or amount can't be converted aborts the whole chart, and its
                // message is shown instead.
                cGrafico.AgregarDato(dr[1].ToString(), Convert.ToDateTime(dr[0]), Convert.ToDecimal(dr[2]));
                }
                frm = new frm_grafico(cGrafico);
                frm.Show();
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
        public override void btn_reporte_Click(object sender, EventArgs e)
        {
            ExportarDataGridViewExcel();
        }

        private void ExportarDataGridViewExcel()
        {
            try
            {
                Excel.Application aplicacion;
                Excel._Workbook libros_trabajo;
                Excel._Worksheet hoja_trabajo;
                // Starts a new Excel instance, made visible at once, and writes into the default
                // sheet of a fresh workbook.
                aplicacion = new Excel.Application();
                aplicacion.Visible = true;
                libros_trabajo = aplicacion.Workbooks.Add(Type.Missing);
                hoja_trabajo =
                    (Excel._Worksheet)libros_trabajo.ActiveSheet;
                // Recorremos el DataGridView rellenando la hoja de trabajo

                //agrego encabezados
                foreach (DataGridViewColumn dc in this.dgrid_objetos.Columns)
                {
                    // Excel cells are 1-based, so grid column i goes to Excel column i+1. Row 1
                    // holds the column Name, not its header text.
                    hoja_trabajo.Cells[1, dc.Index + 1] = dc.Name;
                }

                //agrego filas
                foreach (DataGridViewRow row in dgrid_objetos.Rows)
                {
                    for (int j = 0; j < dgrid_objetos.Columns.Count; j++)
                    {
                        // Data starts on Excel row 2, below the headers, so grid row 0 lands on
                        // row 2.
                        hoja_trabajo.Cells[row.Index + 2, j + 1] = row.Cells[j].Value;
                    }
                }
                hoja_trabajo.Cells.ColumnWidth = 30;
                aplicacion.Visible = true;
                // UserControl = true leaves the Excel instance open under the user's control after
                // this method returns.
                aplicacion.UserControl = true;
            }
            catch (Exception ex)
            {
                // The exception's Source is appended so the message shows where the failure came
                // from.
                string mensaje = "Error: ";
                mensaje += ex.Message;
                mensaje += " Origen: ";
                mensaje += ex.Source;
                MessageBox.Show(mensaje, "Error");
            }
        }

        #endregion
    
        #region CODIGO GENERADO POR EL DISEÑADOR DE WINDOWS FORMS

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_estadisticasCajas));
            this.cb_cajasHasta = new System.Windows.Forms.ComboBox();
            this.cb_cajasDesde = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.bs_cajasDesde = new System.Windows.Forms.BindingSource(this.components);
            this.bs_cajasHasta = new System.Windows.Forms.BindingSource(this.components);
            this.btn_mostrar = new CONTROLES.ButtonImages();
            this.cb_detallado = new System.Windows.Forms.CheckBox();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_buscador.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.p_guardar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_cajasDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_cajasHasta)).BeginInit();
            this.SuspendLayout();
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Margin = new System.Windows.Forms.Padding(12);
            this.p_izquierdo.Padding = new System.Windows.Forms.Padding(40, 37, 40, 37);
            this.p_izquierdo.Size = new System.Drawing.Size(1546, 646);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Location = new System.Drawing.Point(40, 37);
            this.p_interiorIzquierdo.Margin = new System.Windows.Forms.Padding(12);
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(1466, 572);
            // 
            // p_buscador
            // 
            this.p_buscador.Controls.Add(this.cb_detallado);
            this.p_buscador.Controls.Add(this.btn_mostrar);
            this.p_buscador.Controls.Add(this.cb_cajasHasta);
            this.p_buscador.Controls.Add(this.cb_cajasDesde);
            this.p_buscador.Controls.Add(this.label13);
            this.p_buscador.Margin = new System.Windows.Forms.Padding(12);
            this.p_buscador.Padding = new System.Windows.Forms.Padding(40, 37, 40, 37);
            this.p_buscador.Size = new System.Drawing.Size(1466, 92);
            this.p_buscador.Controls.SetChildIndex(this.lbl_busqueda, 0);
            this.p_buscador.Controls.SetChildIndex(this.label13, 0);
            this.p_buscador.Controls.SetChildIndex(this.cb_cajasDesde, 0);
            this.p_buscador.Controls.SetChildIndex(this.cb_cajasHasta, 0);
            this.p_buscador.Controls.SetChildIndex(this.btn_mostrar, 0);
            this.p_buscador.Controls.SetChildIndex(this.cb_detallado, 0);
            // 
            // lbl_busqueda
            // 
            this.lbl_busqueda.Location = new System.Drawing.Point(40, 37);
            this.lbl_busqueda.Margin = new System.Windows.Forms.Padding(12, 0, 12, 0);
            this.lbl_busqueda.Size = new System.Drawing.Size(148, 54);
            this.lbl_busqueda.Text = "Desde :";
            // 
            // p_abajo
            // 
            this.p_abajo.Margin = new System.Windows.Forms.Padding(12);
            this.p_abajo.Padding = new System.Windows.Forms.Padding(40, 37, 40, 37);
            this.p_abajo.Size = new System.Drawing.Size(1546, 98);
            // 
            // p_guardar
            // 
            this.p_guardar.Location = new System.Drawing.Point(1038, 37);
            this.p_guardar.Margin = new System.Windows.Forms.Padding(12);
            this.p_guardar.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.p_guardar.Size = new System.Drawing.Size(468, 24);
            // 
            // btn_salir
            // 
            this.btn_salir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_salir.BackgroundImage")));
            this.btn_salir.FlatAppearance.BorderSize = 0;
            this.btn_salir.Size = new System.Drawing.Size(220, 24);
            // 
            // btn_reporte
            // 
            this.btn_reporte.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_reporte.BackgroundImage")));
            this.btn_reporte.FlatAppearance.BorderSize = 0;
            this.btn_reporte.Location = new System.Drawing.Point(24, 0);
            this.btn_reporte.Size = new System.Drawing.Size(220, 24);
            this.btn_reporte.Text = "     Exportar";
            // 
            // btn_grafico
            // 
            this.btn_grafico.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_grafico.BackgroundImage")));
            this.btn_grafico.FlatAppearance.BorderSize = 0;
            this.btn_grafico.Location = new System.Drawing.Point(40, 37);
            this.btn_grafico.Size = new System.Drawing.Size(220, 24);
            this.btn_grafico.Click += new System.EventHandler(this.btn_grafico_Click);
            // 
            // cb_cajasHasta
            // 
            this.cb_cajasHasta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_cajasHasta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_cajasHasta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_cajasHasta.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_cajasHasta.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_cajasHasta.FormattingEnabled = true;
            this.cb_cajasHasta.Location = new System.Drawing.Point(616, 21);
            this.cb_cajasHasta.Margin = new System.Windows.Forms.Padding(6);
            this.cb_cajasHasta.Name = "cb_cajasHasta";
            this.cb_cajasHasta.Size = new System.Drawing.Size(288, 48);
            this.cb_cajasHasta.TabIndex = 257;
            // 
            // cb_cajasDesde
            // 
            this.cb_cajasDesde.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_cajasDesde.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_cajasDesde.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_cajasDesde.Font = new System.Drawing.Font("Segoe UI Light", 11F);
            this.cb_cajasDesde.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_cajasDesde.FormattingEnabled = true;
            this.cb_cajasDesde.Location = new System.Drawing.Point(178, 21);
            this.cb_cajasDesde.Margin = new System.Windows.Forms.Padding(6);
            this.cb_cajasDesde.Name = "cb_cajasDesde";
            this.cb_cajasDesde.Size = new System.Drawing.Size(294, 48);
            this.cb_cajasDesde.TabIndex = 256;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label13.Location = new System.Drawing.Point(488, 23);
            this.label13.Margin = new System.Windows.Forms.Padding(6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 47);
            this.label13.TabIndex = 255;
            this.label13.Text = "Hasta:";
            // 
            // btn_mostrar
            // 
            this.btn_mostrar.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_mostrar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_mostrar.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_mostrar.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_mostrar.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_mostrar.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_mostrar.BackgroundImage = global::BookerPlus.Properties.Resources.guardar;
            this.btn_mostrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_mostrar.FlatAppearance.BorderSize = 0;
            this.btn_mostrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_mostrar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_mostrar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_mostrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_mostrar.ImageEnableFalse = null;
            this.btn_mostrar.ImageOnMouseDown = global::BookerPlus.Properties.Resources.guardar_hover;
            this.btn_mostrar.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.guardar_hover;
            this.btn_mostrar.ImageOnNothing = global::BookerPlus.Properties.Resources.guardar;
            this.btn_mostrar.Location = new System.Drawing.Point(1138, 19);
            this.btn_mostrar.Margin = new System.Windows.Forms.Padding(6);
            this.btn_mostrar.Name = "btn_mostrar";
            this.btn_mostrar.Size = new System.Drawing.Size(294, 62);
            this.btn_mostrar.TabIndex = 258;
            this.btn_mostrar.Text = "      Mostrar datos";
            this.btn_mostrar.UseVisualStyleBackColor = false;
            this.btn_mostrar.Click += new System.EventHandler(this.btn_mostrar_Click);
            // 
            // cb_detallado
            // 
            this.cb_detallado.AutoSize = true;
            this.cb_detallado.BackColor = System.Drawing.Color.Transparent;
            this.cb_detallado.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_detallado.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_detallado.Location = new System.Drawing.Point(920, 25);
            this.cb_detallado.Margin = new System.Windows.Forms.Padding(6);
            this.cb_detallado.Name = "cb_detallado";
            this.cb_detallado.Size = new System.Drawing.Size(192, 51);
            this.cb_detallado.TabIndex = 256;
            this.cb_detallado.Text = "Detallado";
            this.cb_detallado.UseVisualStyleBackColor = false;
            // 
            // frm_estadisticasCajas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.ClientSize = new System.Drawing.Size(1546, 744);
            this.Margin = new System.Windows.Forms.Padding(12);
            this.Name = "frm_estadisticasCajas";
            this.Text = "";
            this.Shown += new System.EventHandler(this.frm_estadisticasCajas_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_buscador.ResumeLayout(false);
            this.p_buscador.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            this.p_guardar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_cajasDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_cajasHasta)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
