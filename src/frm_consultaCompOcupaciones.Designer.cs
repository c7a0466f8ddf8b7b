namespace BookerPlus
{
    partial class frm_consultaCompOcupaciones
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_consultaCompOcupaciones));
            this.btn_buscar = new CONTROLES.ButtonImages();
            this.p_fechas = new System.Windows.Forms.Panel();
            this.dtp_hasta = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_desde = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonImages1 = new CONTROLES.ButtonImages();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_buscador.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.p_guardar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).BeginInit();
            this.p_fechas.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(781, 336);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(761, 316);
            // 
            // p_buscador
            // 
            this.p_buscador.Controls.Add(this.btn_buscar);
            this.p_buscador.Controls.Add(this.p_fechas);
            this.p_buscador.Padding = new System.Windows.Forms.Padding(5);
            this.p_buscador.Size = new System.Drawing.Size(761, 48);
            this.p_buscador.Controls.SetChildIndex(this.lbl_busqueda, 0);
            this.p_buscador.Controls.SetChildIndex(this.p_fechas, 0);
            this.p_buscador.Controls.SetChildIndex(this.btn_buscar, 0);
            // 
            // lbl_busqueda
            // 
            this.lbl_busqueda.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_busqueda.Location = new System.Drawing.Point(5, 5);
            // 
            // p_abajo
            // 
            this.p_abajo.Controls.Add(this.buttonImages1);
            this.p_abajo.Size = new System.Drawing.Size(781, 51);
            this.p_abajo.Controls.SetChildIndex(this.p_guardar, 0);
            this.p_abajo.Controls.SetChildIndex(this.btn_grafico, 0);
            this.p_abajo.Controls.SetChildIndex(this.buttonImages1, 0);
            // 
            // p_guardar
            // 
            this.p_guardar.Location = new System.Drawing.Point(537, 10);
            // 
            // btn_salir
            // 
            this.btn_salir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_salir.BackgroundImage")));
            this.btn_salir.FlatAppearance.BorderSize = 0;
            // 
            // btn_reporte
            // 
            this.btn_reporte.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_reporte.BackgroundImage")));
            this.btn_reporte.FlatAppearance.BorderSize = 0;
            // 
            // btn_grafico
            // 
            this.btn_grafico.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_grafico.BackgroundImage")));
            this.btn_grafico.FlatAppearance.BorderSize = 0;
            this.btn_grafico.Size = new System.Drawing.Size(144, 31);
            this.btn_grafico.Text = "      Gráfico Lineal";
            this.btn_grafico.Click += new System.EventHandler(this.buttonImages1_Click);
            // 
            // btn_buscar
            // 
            this.btn_buscar.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_buscar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_buscar.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.btn_buscar.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.btn_buscar.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.btn_buscar.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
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
            this.btn_buscar.Location = new System.Drawing.Point(474, 5);
            this.btn_buscar.Name = "btn_buscar";
            this.btn_buscar.Size = new System.Drawing.Size(91, 38);
            this.btn_buscar.TabIndex = 215;
            this.btn_buscar.Text = "      Buscar";
            this.btn_buscar.UseVisualStyleBackColor = false;
            this.btn_buscar.Click += new System.EventHandler(this.btn_buscar_Click);
            // 
            // p_fechas
            // 
            this.p_fechas.Controls.Add(this.dtp_hasta);
            this.p_fechas.Controls.Add(this.label2);
            this.p_fechas.Controls.Add(this.dtp_desde);
            this.p_fechas.Controls.Add(this.label1);
            this.p_fechas.Dock = System.Windows.Forms.DockStyle.Left;
            this.p_fechas.Location = new System.Drawing.Point(109, 5);
            this.p_fechas.Name = "p_fechas";
            this.p_fechas.Padding = new System.Windows.Forms.Padding(5);
            this.p_fechas.Size = new System.Drawing.Size(365, 38);
            this.p_fechas.TabIndex = 214;
            // 
            // dtp_hasta
            // 
            this.dtp_hasta.Dock = System.Windows.Forms.DockStyle.Left;
            this.dtp_hasta.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.dtp_hasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_hasta.Location = new System.Drawing.Point(240, 5);
            this.dtp_hasta.Name = "dtp_hasta";
            this.dtp_hasta.Size = new System.Drawing.Size(114, 31);
            this.dtp_hasta.TabIndex = 205;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label2.Location = new System.Drawing.Point(182, 5);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 25);
            this.label2.TabIndex = 204;
            this.label2.Text = "Hasta:";
            // 
            // dtp_desde
            // 
            this.dtp_desde.Dock = System.Windows.Forms.DockStyle.Left;
            this.dtp_desde.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.dtp_desde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_desde.Location = new System.Drawing.Point(68, 5);
            this.dtp_desde.Name = "dtp_desde";
            this.dtp_desde.Size = new System.Drawing.Size(114, 31);
            this.dtp_desde.TabIndex = 203;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 25);
            this.label1.TabIndex = 202;
            this.label1.Text = "Desde:";
            // 
            // buttonImages1
            // 
            this.buttonImages1.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonImages1.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.buttonImages1.BackcolorEnableFalse = System.Drawing.Color.FromArgb(196, 204, 201);
            this.buttonImages1.BackcolorMouseDown = System.Drawing.Color.FromArgb(125, 53, 101);
            this.buttonImages1.BackcolorOnEnter = System.Drawing.Color.FromArgb(192, 102, 242);
            this.buttonImages1.BackcolorOnNothing = System.Drawing.Color.FromArgb(166, 70, 134);
            this.buttonImages1.BackgroundImage = global::BookerPlus.Properties.Resources.Estadisticas;
            this.buttonImages1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonImages1.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImages1.FlatAppearance.BorderSize = 0;
            this.buttonImages1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImages1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.buttonImages1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.buttonImages1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImages1.ImageEnableFalse = null;
            this.buttonImages1.ImageOnMouseDown = global::BookerPlus.Properties.Resources.Estadisticas_32x32_flip30;
            this.buttonImages1.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.Estadisticas_32x32_flip30;
            this.buttonImages1.ImageOnNothing = global::BookerPlus.Properties.Resources.Estadisticas;
            this.buttonImages1.Location = new System.Drawing.Point(154, 10);
            this.buttonImages1.Name = "buttonImages1";
            this.buttonImages1.Size = new System.Drawing.Size(147, 31);
            this.buttonImages1.TabIndex = 216;
            this.buttonImages1.Text = "     Gráfico tortas";
            this.buttonImages1.UseVisualStyleBackColor = false;
            this.buttonImages1.Click += new System.EventHandler(this.btn_grafico_Click);
            // 
            // frm_consultaCompOcupaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(781, 387);
            this.Name = "frm_consultaCompOcupaciones";
            this.Text = "";
            this.Shown += new System.EventHandler(this.frm_consultaCompOcupaciones_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_buscador.ResumeLayout(false);
            this.p_buscador.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            this.p_guardar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).EndInit();
            this.p_fechas.ResumeLayout(false);
            this.p_fechas.PerformLayout();
            this.ResumeLayout(false);
        }

        protected CONTROLES.ButtonImages btn_buscar;
        private System.Windows.Forms.Panel p_fechas;
        private System.Windows.Forms.DateTimePicker dtp_hasta;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtp_desde;
        public System.Windows.Forms.Label label1;
        protected CONTROLES.ButtonImages buttonImages1;
    }
}
