namespace BookerPlus
{
    partial class frm_abmLeyendas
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_abmLeyendas));
            this.txt_leyDescripcion = new System.Windows.Forms.TextBox();
            this.cms_formato = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsDatosCuentas = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsCambiarEstado = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsCovid = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsAdjuntarArchivo = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsCambiarLugar = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTarjetaDeRegistro = new System.Windows.Forms.ToolStripMenuItem();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_leyTitulo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tt_indicador = new System.Windows.Forms.ToolTip(this.components);
            this.bs_estados = new System.Windows.Forms.BindingSource(this.components);
            this.bs_formasPagos = new System.Windows.Forms.BindingSource(this.components);
            this.p_izquierdo.SuspendLayout();
            this.p_derecho.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_interiorDerecho.SuspendLayout();
            this.p_abajo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).BeginInit();
            this.p_abm.SuspendLayout();
            this.p_modElim.SuspendLayout();
            this.p_guardar.SuspendLayout();
            this.p_buscador.SuspendLayout();
            this.cms_formato.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_estados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_formasPagos)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_eliminar
            // 
            this.btn_eliminar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_eliminar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_eliminar.BackgroundImage")));
            this.btn_eliminar.FlatAppearance.BorderSize = 0;
            this.btn_eliminar.Click += new System.EventHandler(this.btn_eliminar_Click);
            // 
            // btn_modificar
            // 
            this.btn_modificar.BackColor = System.Drawing.Color.FromArgb(166, 70, 134);
            this.btn_modificar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_modificar.BackgroundImage")));
            this.btn_modificar.FlatAppearance.BorderSize = 0;
            this.btn_modificar.Click += new System.EventHandler(this.btn_modificar_Click);
            // 
            // btn_agregar
            // 
            this.btn_agregar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_agregar.BackgroundImage")));
            this.btn_agregar.FlatAppearance.BorderSize = 0;
            this.btn_agregar.Click += new System.EventHandler(this.btn_agregar_Click);
            // 
            // btn_salir
            // 
            this.btn_salir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_salir.BackgroundImage")));
            this.btn_salir.FlatAppearance.BorderSize = 0;
            this.btn_salir.Location = new System.Drawing.Point(3416, 0);
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(3676, 1569);
            // 
            // p_derecho
            // 
            this.p_derecho.Location = new System.Drawing.Point(2818, 0);
            this.p_derecho.Size = new System.Drawing.Size(858, 1569);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(3636, 1531);
            // 
            // p_interiorDerecho
            // 
            this.p_interiorDerecho.Controls.Add(this.txt_leyDescripcion);
            this.p_interiorDerecho.Controls.Add(this.label5);
            this.p_interiorDerecho.Controls.Add(this.txt_leyTitulo);
            this.p_interiorDerecho.Controls.Add(this.label2);
            this.p_interiorDerecho.Padding = new System.Windows.Forms.Padding(10);
            this.p_interiorDerecho.Size = new System.Drawing.Size(818, 1531);
            // 
            // btn_guardar
            // 
            this.btn_guardar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_guardar.BackgroundImage")));
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.BackgroundImage")));
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // p_abajo
            // 
            this.p_abajo.Location = new System.Drawing.Point(0, 1569);
            this.p_abajo.Size = new System.Drawing.Size(3676, 98);
            // 
            // txt_buscar
            // 
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(12, 12, 12, 12);
            this.txt_buscar.Size = new System.Drawing.Size(3389, 53);
            this.txt_buscar.TextChanged += new System.EventHandler(this.txt_busqueda_TextChanged);
            // 
            // p_abm
            // 
            this.p_abm.Size = new System.Drawing.Size(3636, 60);
            // 
            // p_guardar
            // 
            this.p_guardar.Location = new System.Drawing.Point(3188, 19);
            // 
            // p_buscador
            // 
            this.p_buscador.Location = new System.Drawing.Point(0, 1439);
            this.p_buscador.Size = new System.Drawing.Size(3636, 92);
            // 
            // txt_leyDescripcion
            // 
            this.txt_leyDescripcion.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_leyDescripcion.ContextMenuStrip = this.cms_formato;
            this.txt_leyDescripcion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_leyDescripcion.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_leyDescripcion.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_leyDescripcion.Location = new System.Drawing.Point(10, 158);
            this.txt_leyDescripcion.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txt_leyDescripcion.MaxLength = 500;
            this.txt_leyDescripcion.Multiline = true;
            this.txt_leyDescripcion.Name = "txt_leyDescripcion";
            this.txt_leyDescripcion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_leyDescripcion.Size = new System.Drawing.Size(798, 1363);
            this.txt_leyDescripcion.TabIndex = 228;
            this.tt_indicador.SetToolTip(this.txt_leyDescripcion, "El texto se separa por los #. Utilice los estilos de menu con click derecho. Lo que no tenga estilo y solo empiece con # se tomara un estilo de parrafo por defecto.");
            // 
            // cms_formato
            // 
            this.cms_formato.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cms_formato.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.cms_formato.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsDatosCuentas,
            this.cmsCambiarEstado,
            this.cmsCovid,
            this.cmsAdjuntarArchivo,
            this.cmsCambiarLugar,
            this.cmsTarjetaDeRegistro});
            this.cms_formato.Name = "cms_opciones";
            this.cms_formato.ShowImageMargin = false;
            this.cms_formato.Size = new System.Drawing.Size(496, 304);
            // 
            // cmsDatosCuentas
            // 
            this.cmsDatosCuentas.Name = "cmsDatosCuentas";
            this.cmsDatosCuentas.Size = new System.Drawing.Size(495, 50);
            this.cmsDatosCuentas.Tag = "#DatosReserva";
            this.cmsDatosCuentas.Text = "Datos de Reserva";
            this.cmsDatosCuentas.Click += new System.EventHandler(this.cmsDatosCuentas_Click);
            // 
            // cmsCambiarEstado
            // 
            this.cmsCambiarEstado.Name = "cmsCambiarEstado";
            this.cmsCambiarEstado.Size = new System.Drawing.Size(495, 50);
            this.cmsCambiarEstado.Tag = "#DatosOperaciones";
            this.cmsCambiarEstado.Text = "Datos de operaciones";
            this.cmsCambiarEstado.Click += new System.EventHandler(this.cmsDatosCuentas_Click);
            // 
            // cmsCovid
            // 
            this.cmsCovid.Name = "cmsCovid";
            this.cmsCovid.Size = new System.Drawing.Size(495, 50);
            this.cmsCovid.Tag = "#AdjuntarCovid";
            this.cmsCovid.Text = "Adjuntar Formulario de Covid";
            this.cmsCovid.Click += new System.EventHandler(this.cmsDatosCuentas_Click);
            // 
            // cmsAdjuntarArchivo
            // 
            this.cmsAdjuntarArchivo.Name = "cmsAdjuntarArchivo";
            this.cmsAdjuntarArchivo.Size = new System.Drawing.Size(495, 50);
            this.cmsAdjuntarArchivo.Tag = "#AdjuntarTarjetaDeEntrada";
            this.cmsAdjuntarArchivo.Text = "Adjuntar tarjeta de entrada";
            this.cmsAdjuntarArchivo.Click += new System.EventHandler(this.cmsDatosCuentas_Click);
            // 
            // cmsCambiarLugar
            // 
            this.cmsCambiarLugar.Name = "cmsCambiarLugar";
            this.cmsCambiarLugar.Size = new System.Drawing.Size(495, 50);
            this.cmsCambiarLugar.Tag = "#<1>";
            this.cmsCambiarLugar.Text = "Estilo titulo";
            this.cmsCambiarLugar.Click += new System.EventHandler(this.cmsDatosCuentas_Click);
            // 
            // cmsTarjetaDeRegistro
            // 
            this.cmsTarjetaDeRegistro.Name = "cmsTarjetaDeRegistro";
            this.cmsTarjetaDeRegistro.Size = new System.Drawing.Size(495, 50);
            this.cmsTarjetaDeRegistro.Tag = "#<2>";
            this.cmsTarjetaDeRegistro.Text = "Estilo resaltado amarillo";
            this.cmsTarjetaDeRegistro.Click += new System.EventHandler(this.cmsDatosCuentas_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label5.Location = new System.Drawing.Point(10, 111);
            this.label5.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(300, 47);
            this.label5.TabIndex = 227;
            this.label5.Text = "Leyenda de envio :";
            // 
            // txt_leyTitulo
            // 
            this.txt_leyTitulo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_leyTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_leyTitulo.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_leyTitulo.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_leyTitulo.Location = new System.Drawing.Point(10, 57);
            this.txt_leyTitulo.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txt_leyTitulo.MaxLength = 100;
            this.txt_leyTitulo.Name = "txt_leyTitulo";
            this.txt_leyTitulo.Size = new System.Drawing.Size(798, 54);
            this.txt_leyTitulo.TabIndex = 226;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label2.Location = new System.Drawing.Point(10, 10);
            this.label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 47);
            this.label2.TabIndex = 225;
            this.label2.Text = "Título :";
            // 
            // frm_abmLeyendas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.ClientSize = new System.Drawing.Size(3676, 1667);
            this.Margin = new System.Windows.Forms.Padding(12, 12, 12, 12);
            this.MinimumSize = new System.Drawing.Size(1844, 875);
            this.Name = "frm_abmLeyendas";
            this.Text = "ABM Leyendas";
            this.Shown += new System.EventHandler(this.frm_abmLeyendas_Shown);
            this.Controls.SetChildIndex(this.p_abajo, 0);
            this.Controls.SetChildIndex(this.p_derecho, 0);
            this.Controls.SetChildIndex(this.p_izquierdo, 0);
            this.p_izquierdo.ResumeLayout(false);
            this.p_derecho.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorDerecho.ResumeLayout(false);
            this.p_interiorDerecho.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).EndInit();
            this.p_abm.ResumeLayout(false);
            this.p_modElim.ResumeLayout(false);
            this.p_guardar.ResumeLayout(false);
            this.p_buscador.ResumeLayout(false);
            this.p_buscador.PerformLayout();
            this.cms_formato.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_estados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_formasPagos)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox txt_leyDescripcion;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_leyTitulo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolTip tt_indicador;
        private System.Windows.Forms.BindingSource bs_estados;
        private System.Windows.Forms.BindingSource bs_formasPagos;
        private System.Windows.Forms.ContextMenuStrip cms_formato;
        private System.Windows.Forms.ToolStripMenuItem cmsDatosCuentas;
        private System.Windows.Forms.ToolStripMenuItem cmsCambiarEstado;
        private System.Windows.Forms.ToolStripMenuItem cmsCovid;
        private System.Windows.Forms.ToolStripMenuItem cmsAdjuntarArchivo;
        private System.Windows.Forms.ToolStripMenuItem cmsCambiarLugar;
        private System.Windows.Forms.ToolStripMenuItem cmsTarjetaDeRegistro;
    }
}
