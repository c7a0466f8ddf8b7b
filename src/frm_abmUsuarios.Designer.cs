namespace BookerPlus
{
    partial class frm_abmUsuarios
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_abmUsuarios));
            this.label7 = new System.Windows.Forms.Label();
            this.txt_pass = new CONTROLES.TextBox_Int();
            this.cb_permisos = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.bs_permisos = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txt_passMail = new System.Windows.Forms.TextBox();
            this.btn_verBajas = new CONTROLES.ButtonImages();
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
            ((System.ComponentModel.ISupportInitialize)(this.bs_permisos)).BeginInit();
            this.SuspendLayout();
            // 
            // cb_localidades
            // 
            this.cb_localidades.Location = new System.Drawing.Point(111, 274);
            this.cb_localidades.Size = new System.Drawing.Size(252, 31);
            this.cb_localidades.TabIndex = 151;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(18, 277);
            // 
            // btn_eliminar
            // 
            this.btn_eliminar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_eliminar.BackgroundImage")));
            this.btn_eliminar.FlatAppearance.BorderSize = 0;
            this.btn_eliminar.Size = new System.Drawing.Size(110, 31);
            this.btn_eliminar.Click += new System.EventHandler(this.btn_eliminar_Click);
            // 
            // btn_modificar
            // 
            this.btn_modificar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_modificar.BackgroundImage")));
            this.btn_modificar.FlatAppearance.BorderSize = 0;
            this.btn_modificar.Size = new System.Drawing.Size(110, 31);
            this.btn_modificar.Click += new System.EventHandler(this.btn_modificar_Click);
            // 
            // btn_agregar
            // 
            this.btn_agregar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_agregar.BackgroundImage")));
            this.btn_agregar.FlatAppearance.BorderSize = 0;
            this.btn_agregar.Size = new System.Drawing.Size(110, 31);
            this.btn_agregar.Click += new System.EventHandler(this.btn_agregar_Click);
            // 
            // btn_salir
            // 
            this.btn_salir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_salir.BackgroundImage")));
            this.btn_salir.FlatAppearance.BorderSize = 0;
            this.btn_salir.Size = new System.Drawing.Size(110, 31);
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(519, 416);
            // 
            // p_derecho
            // 
            this.p_derecho.Location = new System.Drawing.Point(519, 0);
            this.p_derecho.Size = new System.Drawing.Size(400, 416);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(499, 396);
            // 
            // p_interiorDerecho
            // 
            this.p_interiorDerecho.Controls.Add(this.txt_passMail);
            this.p_interiorDerecho.Controls.Add(this.label1);
            this.p_interiorDerecho.Controls.Add(this.label7);
            this.p_interiorDerecho.Controls.Add(this.txt_pass);
            this.p_interiorDerecho.Controls.Add(this.cb_permisos);
            this.p_interiorDerecho.Controls.Add(this.label10);
            this.p_interiorDerecho.Size = new System.Drawing.Size(380, 396);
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
            this.p_interiorDerecho.Controls.SetChildIndex(this.label10, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.cb_permisos, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.txt_pass, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.label7, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.label1, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.txt_passMail, 0);
            // 
            // btn_guardar
            // 
            this.btn_guardar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_guardar.BackgroundImage")));
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.Size = new System.Drawing.Size(110, 31);
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.BackgroundImage")));
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.Size = new System.Drawing.Size(110, 31);
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // p_abajo
            // 
            this.p_abajo.Location = new System.Drawing.Point(0, 416);
            this.p_abajo.Size = new System.Drawing.Size(919, 51);
            // 
            // txt_buscar
            // 
            this.txt_buscar.Size = new System.Drawing.Size(206, 30);
            this.txt_buscar.TextChanged += new System.EventHandler(this.txt_busqueda_TextChanged);
            // 
            // p_abm
            // 
            this.p_abm.Controls.Add(this.btn_verBajas);
            this.p_abm.Size = new System.Drawing.Size(665, 31);
            this.p_abm.Controls.SetChildIndex(this.btn_salir, 0);
            this.p_abm.Controls.SetChildIndex(this.btn_agregar, 0);
            this.p_abm.Controls.SetChildIndex(this.p_modElim, 0);
            this.p_abm.Controls.SetChildIndex(this.btn_verBajas, 0);
            // 
            // p_modElim
            // 
            this.p_modElim.Size = new System.Drawing.Size(238, 31);
            // 
            // p_guardar
            // 
            this.p_guardar.Size = new System.Drawing.Size(234, 31);
            // 
            // p_buscador
            // 
            this.p_buscador.Location = new System.Drawing.Point(0, 348);
            this.p_buscador.Size = new System.Drawing.Size(499, 48);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label7.Location = new System.Drawing.Point(18, 351);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 25);
            this.label7.TabIndex = 160;
            this.label7.Text = "Permiso :";
            // 
            // txt_pass
            // 
            this.txt_pass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_pass.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_pass.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_pass.Location = new System.Drawing.Point(263, 311);
            this.txt_pass.MaxLength = 4;
            this.txt_pass.Name = "txt_pass";
            this.txt_pass.PasswordChar = '*';
            this.txt_pass.Size = new System.Drawing.Size(98, 31);
            this.txt_pass.TabIndex = 152;
            this.txt_pass.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_pass.TextDefault = "";
            this.txt_pass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_passMail_KeyPress);
            // 
            // cb_permisos
            // 
            this.cb_permisos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cb_permisos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_permisos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_permisos.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_permisos.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_permisos.FormattingEnabled = true;
            this.cb_permisos.Location = new System.Drawing.Point(106, 348);
            this.cb_permisos.Name = "cb_permisos";
            this.cb_permisos.Size = new System.Drawing.Size(257, 31);
            this.cb_permisos.TabIndex = 153;
            this.cb_permisos.SelectedIndexChanged += new System.EventHandler(this.cb_permisos_SelectedIndexChanged);
            this.cb_permisos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_passMail_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label10.Location = new System.Drawing.Point(18, 314);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(246, 25);
            this.label10.TabIndex = 159;
            this.label10.Text = "Contraseña : ( Solo 4 números)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label1.Location = new System.Drawing.Point(18, 240);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 25);
            this.label1.TabIndex = 162;
            this.label1.Text = "Contraseña email:";
            // 
            // txt_passMail
            // 
            this.txt_passMail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_passMail.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_passMail.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_passMail.Location = new System.Drawing.Point(172, 237);
            this.txt_passMail.MaxLength = 40;
            this.txt_passMail.Name = "txt_passMail";
            this.txt_passMail.PasswordChar = '*';
            this.txt_passMail.Size = new System.Drawing.Size(191, 31);
            this.txt_passMail.TabIndex = 150;
            this.txt_passMail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_passMail_KeyPress);
            // 
            // btn_verBajas
            // 
            this.btn_verBajas.Alineacion = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_verBajas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_verBajas.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_verBajas.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_verBajas.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_verBajas.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_verBajas.BackgroundImage = global::BookerPlus.Properties.Resources.cancelar;
            this.btn_verBajas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_verBajas.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_verBajas.FlatAppearance.BorderSize = 0;
            this.btn_verBajas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_verBajas.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_verBajas.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_verBajas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_verBajas.ImageEnableFalse = null;
            this.btn_verBajas.ImageOnMouseDown = global::BookerPlus.Properties.Resources.cancelar_hover;
            this.btn_verBajas.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.cancelar_hover;
            this.btn_verBajas.ImageOnNothing = global::BookerPlus.Properties.Resources.cancelar;
            this.btn_verBajas.Location = new System.Drawing.Point(348, 0);
            this.btn_verBajas.Name = "btn_verBajas";
            this.btn_verBajas.Size = new System.Drawing.Size(110, 31);
            this.btn_verBajas.TabIndex = 11;
            this.btn_verBajas.Text = "     Ver bajas";
            this.btn_verBajas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_verBajas.UseVisualStyleBackColor = false;
            this.btn_verBajas.Click += new System.EventHandler(this.btn_verBajas_Click);
            // 
            // frm_abmUsuarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(919, 467);
            this.MinimumSize = new System.Drawing.Size(908, 493);
            this.Name = "frm_abmUsuarios";
            this.Text = "ADM Usuarios";
            this.Activated += new System.EventHandler(this.frm_abmUsuarios_Activated);
            this.Load += new System.EventHandler(this.frm_abmUsuarios_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.bs_permisos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label7;
        private CONTROLES.TextBox_Int txt_pass;
        private System.Windows.Forms.ComboBox cb_permisos;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.BindingSource bs_permisos;
        private System.Windows.Forms.Label label1;
        protected System.Windows.Forms.TextBox txt_passMail;
        protected CONTROLES.ButtonImages btn_verBajas;

    }
}
