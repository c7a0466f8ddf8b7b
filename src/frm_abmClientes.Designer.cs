namespace BookerPlus
{
    partial class frm_abmClientes
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_abmClientes));
            this.label1 = new System.Windows.Forms.Label();
            this.dtp_nacimiento = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_profesion = new System.Windows.Forms.TextBox();
            this.btn_importar = new CONTROLES.ButtonImages();
            this.btn_enviarEncuestas = new CONTROLES.ButtonImages();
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
            this.SuspendLayout();
            // 
            // cb_localidades
            // 
            this.cb_localidades.Location = new System.Drawing.Point(222, 456);
            this.cb_localidades.Margin = new System.Windows.Forms.Padding(12);
            // 
            // txt_nombre
            // 
            this.txt_nombre.Margin = new System.Windows.Forms.Padding(12);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(36, 462);
            this.label3.Margin = new System.Windows.Forms.Padding(12, 0, 12, 0);
            // 
            // txt_cel
            // 
            this.txt_cel.Margin = new System.Windows.Forms.Padding(12);
            // 
            // txt_dni
            // 
            this.txt_dni.Margin = new System.Windows.Forms.Padding(12);
            // 
            // txt_mail
            // 
            this.txt_mail.Margin = new System.Windows.Forms.Padding(12);
            this.txt_mail.MaxLength = 60;
            // 
            // txt_direccion
            // 
            this.txt_direccion.Margin = new System.Windows.Forms.Padding(12);
            // 
            // txt_tel
            // 
            this.txt_tel.Margin = new System.Windows.Forms.Padding(12);
            // 
            // btn_eliminar
            // 
            this.btn_eliminar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_eliminar.BackgroundImage")));
            this.btn_eliminar.FlatAppearance.BorderSize = 0;
            this.btn_eliminar.Location = new System.Drawing.Point(232, 0);
            this.btn_eliminar.Size = new System.Drawing.Size(220, 0);
            this.btn_eliminar.Click += new System.EventHandler(this.btn_eliminar_Click);
            // 
            // btn_modificar
            // 
            this.btn_modificar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_modificar.BackgroundImage")));
            this.btn_modificar.FlatAppearance.BorderSize = 0;
            this.btn_modificar.Size = new System.Drawing.Size(220, 0);
            this.btn_modificar.Click += new System.EventHandler(this.btn_modificar_Click);
            // 
            // btn_agregar
            // 
            this.btn_agregar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_agregar.BackgroundImage")));
            this.btn_agregar.FlatAppearance.BorderSize = 0;
            this.btn_agregar.Size = new System.Drawing.Size(220, 0);
            // 
            // btn_salir
            // 
            this.btn_salir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_salir.BackgroundImage")));
            this.btn_salir.FlatAppearance.BorderSize = 0;
            this.btn_salir.Location = new System.Drawing.Point(2504, 0);
            this.btn_salir.Margin = new System.Windows.Forms.Padding(24, 23, 24, 23);
            this.btn_salir.Size = new System.Drawing.Size(220, 0);
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Margin = new System.Windows.Forms.Padding(24, 23, 24, 23);
            this.p_izquierdo.Padding = new System.Windows.Forms.Padding(80, 71, 80, 71);
            this.p_izquierdo.Size = new System.Drawing.Size(2884, 1569);
            // 
            // p_derecho
            // 
            this.p_derecho.Location = new System.Drawing.Point(2096, 0);
            this.p_derecho.Margin = new System.Windows.Forms.Padding(240, 215, 240, 215);
            this.p_derecho.Padding = new System.Windows.Forms.Padding(80, 71, 80, 71);
            this.p_derecho.Size = new System.Drawing.Size(788, 1569);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Location = new System.Drawing.Point(80, 71);
            this.p_interiorIzquierdo.Margin = new System.Windows.Forms.Padding(24, 23, 24, 23);
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(2724, 1427);
            // 
            // p_interiorDerecho
            // 
            this.p_interiorDerecho.Controls.Add(this.label7);
            this.p_interiorDerecho.Controls.Add(this.txt_profesion);
            this.p_interiorDerecho.Controls.Add(this.label1);
            this.p_interiorDerecho.Controls.Add(this.dtp_nacimiento);
            this.p_interiorDerecho.Location = new System.Drawing.Point(80, 71);
            this.p_interiorDerecho.Margin = new System.Windows.Forms.Padding(24, 23, 24, 23);
            this.p_interiorDerecho.Size = new System.Drawing.Size(628, 1427);
            this.p_interiorDerecho.Controls.SetChildIndex(this.txt_tel, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.label4, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.txt_direccion, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.txt_mail, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.label9, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.label2, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.label5, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.label8, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.label6, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.txt_dni, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.txt_cel, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.label3, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.txt_nombre, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.cb_localidades, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.dtp_nacimiento, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.label1, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.txt_profesion, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.label7, 0);
            // 
            // btn_guardar
            // 
            this.btn_guardar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_guardar.BackgroundImage")));
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.Location = new System.Drawing.Point(48, 0);
            this.btn_guardar.Size = new System.Drawing.Size(220, 0);
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.BackgroundImage")));
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.Size = new System.Drawing.Size(220, 0);
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // p_abajo
            // 
            this.p_abajo.Location = new System.Drawing.Point(0, 1569);
            this.p_abajo.Margin = new System.Windows.Forms.Padding(24, 23, 24, 23);
            this.p_abajo.Padding = new System.Windows.Forms.Padding(20);
            this.p_abajo.Size = new System.Drawing.Size(2884, 110);
            // 
            // lbl_busqueda
            // 
            this.lbl_busqueda.Location = new System.Drawing.Point(80, 71);
            // 
            // txt_buscar
            // 
            this.txt_buscar.Location = new System.Drawing.Point(625, 71);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(24, 23, 24, 23);
            this.txt_buscar.Size = new System.Drawing.Size(2019, 53);
            this.txt_buscar.TextChanged += new System.EventHandler(this.txt_busqueda_TextChanged);
            // 
            // p_abm
            // 
            this.p_abm.Controls.Add(this.btn_enviarEncuestas);
            this.p_abm.Controls.Add(this.btn_importar);
            this.p_abm.Location = new System.Drawing.Point(80, 71);
            this.p_abm.Margin = new System.Windows.Forms.Padding(24, 23, 24, 23);
            this.p_abm.Size = new System.Drawing.Size(2724, 0);
            this.p_abm.Controls.SetChildIndex(this.btn_salir, 0);
            this.p_abm.Controls.SetChildIndex(this.btn_agregar, 0);
            this.p_abm.Controls.SetChildIndex(this.p_modElim, 0);
            this.p_abm.Controls.SetChildIndex(this.btn_importar, 0);
            this.p_abm.Controls.SetChildIndex(this.btn_enviarEncuestas, 0);
            // 
            // p_modElim
            // 
            this.p_modElim.Size = new System.Drawing.Size(476, 0);
            // 
            // p_guardar
            // 
            this.p_guardar.Location = new System.Drawing.Point(2336, 71);
            this.p_guardar.Margin = new System.Windows.Forms.Padding(24, 23, 24, 23);
            this.p_guardar.Padding = new System.Windows.Forms.Padding(48, 0, 0, 0);
            this.p_guardar.Size = new System.Drawing.Size(468, 0);
            // 
            // p_buscador
            // 
            this.p_buscador.Location = new System.Drawing.Point(0, 1335);
            this.p_buscador.Margin = new System.Windows.Forms.Padding(24, 23, 24, 23);
            this.p_buscador.Padding = new System.Windows.Forms.Padding(20);
            this.p_buscador.Size = new System.Drawing.Size(2724, 92);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label1.Location = new System.Drawing.Point(36, 606);
            this.label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(334, 47);
            this.label1.TabIndex = 201;
            this.label1.Text = "Fecha de nacimiento:";
            // 
            // dtp_nacimiento
            // 
            this.dtp_nacimiento.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.dtp_nacimiento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_nacimiento.Location = new System.Drawing.Point(470, 604);
            this.dtp_nacimiento.Margin = new System.Windows.Forms.Padding(6);
            this.dtp_nacimiento.Name = "dtp_nacimiento";
            this.dtp_nacimiento.Size = new System.Drawing.Size(252, 54);
            this.dtp_nacimiento.TabIndex = 200;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label7.Location = new System.Drawing.Point(36, 533);
            this.label7.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(165, 47);
            this.label7.TabIndex = 203;
            this.label7.Text = "Profesión:";
            // 
            // txt_profesion
            // 
            this.txt_profesion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_profesion.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_profesion.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_profesion.Location = new System.Drawing.Point(222, 527);
            this.txt_profesion.Margin = new System.Windows.Forms.Padding(6);
            this.txt_profesion.MaxLength = 100;
            this.txt_profesion.Name = "txt_profesion";
            this.txt_profesion.Size = new System.Drawing.Size(500, 54);
            this.txt_profesion.TabIndex = 202;
            // 
            // btn_importar
            // 
            this.btn_importar.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_importar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_importar.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_importar.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_importar.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_importar.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_importar.BackgroundImage = global::BookerPlus.Properties.Resources.salir;
            this.btn_importar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_importar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_importar.FlatAppearance.BorderSize = 0;
            this.btn_importar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_importar.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_importar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_importar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_importar.ImageEnableFalse = null;
            this.btn_importar.ImageOnMouseDown = global::BookerPlus.Properties.Resources.salir_hover;
            this.btn_importar.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.salir_hover;
            this.btn_importar.ImageOnNothing = global::BookerPlus.Properties.Resources.salir;
            this.btn_importar.Location = new System.Drawing.Point(696, 0);
            this.btn_importar.Margin = new System.Windows.Forms.Padding(6);
            this.btn_importar.Name = "btn_importar";
            this.btn_importar.Size = new System.Drawing.Size(290, 0);
            this.btn_importar.TabIndex = 10;
            this.btn_importar.Text = "     Exportar mails";
            this.btn_importar.UseVisualStyleBackColor = false;
            this.btn_importar.Click += new System.EventHandler(this.btn_importar_Click);
            // 
            // btn_enviarEncuestas
            // 
            this.btn_enviarEncuestas.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_enviarEncuestas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_enviarEncuestas.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_enviarEncuestas.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_enviarEncuestas.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_enviarEncuestas.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_enviarEncuestas.BackgroundImage = global::BookerPlus.Properties.Resources.salir;
            this.btn_enviarEncuestas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_enviarEncuestas.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_enviarEncuestas.FlatAppearance.BorderSize = 0;
            this.btn_enviarEncuestas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_enviarEncuestas.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_enviarEncuestas.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_enviarEncuestas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_enviarEncuestas.ImageEnableFalse = null;
            this.btn_enviarEncuestas.ImageOnMouseDown = global::BookerPlus.Properties.Resources.salir_hover;
            this.btn_enviarEncuestas.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.salir_hover;
            this.btn_enviarEncuestas.ImageOnNothing = global::BookerPlus.Properties.Resources.salir;
            this.btn_enviarEncuestas.Location = new System.Drawing.Point(986, 0);
            this.btn_enviarEncuestas.Margin = new System.Windows.Forms.Padding(6);
            this.btn_enviarEncuestas.Name = "btn_enviarEncuestas";
            this.btn_enviarEncuestas.Size = new System.Drawing.Size(306, 0);
            this.btn_enviarEncuestas.TabIndex = 11;
            this.btn_enviarEncuestas.Text = "     Enviar Encuesta";
            this.btn_enviarEncuestas.UseVisualStyleBackColor = false;
            this.btn_enviarEncuestas.Click += new System.EventHandler(this.btn_enviarEncuestas_Click);
            // 
            // frm_abmClientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.ClientSize = new System.Drawing.Size(2200, 1400);
            this.Margin = new System.Windows.Forms.Padding(24, 23, 24, 23);
            this.MinimumSize = new System.Drawing.Size(1844, 881);
            this.Name = "frm_abmClientes";
            this.Text = "ADM Clientes";
            this.Load += new System.EventHandler(this.frm_abmClientes_Load);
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
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtp_nacimiento;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_profesion;
        protected CONTROLES.ButtonImages btn_importar;
        protected CONTROLES.ButtonImages btn_enviarEncuestas;
    }
}
