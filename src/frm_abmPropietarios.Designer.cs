namespace BookerPlus
{
    partial class frm_abmPropietarios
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_abmPropietarios));
            this.btn_verBajas = new CONTROLES.ButtonImages();
            this.rb_propia = new System.Windows.Forms.RadioButton();
            this.rb_inmobiliaria = new System.Windows.Forms.RadioButton();
            this.rb_sueldo = new System.Windows.Forms.RadioButton();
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
            this.cb_localidades.Font = new System.Drawing.Font("Segoe UI Light", 15F);
            this.cb_localidades.Location = new System.Drawing.Point(121, 269);
            this.cb_localidades.Size = new System.Drawing.Size(194, 36);
            // 
            // txt_nombre
            // 
            this.txt_nombre.Font = new System.Drawing.Font("Segoe UI Light", 15F);
            this.txt_nombre.Location = new System.Drawing.Point(20, 41);
            this.txt_nombre.Size = new System.Drawing.Size(295, 34);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Segoe UI Light", 15F);
            this.label3.Location = new System.Drawing.Point(15, 272);
            this.label3.Size = new System.Drawing.Size(100, 28);
            // 
            // txt_cel
            // 
            this.txt_cel.Font = new System.Drawing.Font("Segoe UI Light", 15F);
            this.txt_cel.Location = new System.Drawing.Point(121, 155);
            this.txt_cel.Size = new System.Drawing.Size(194, 34);
            this.txt_cel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_dni
            // 
            this.txt_dni.Font = new System.Drawing.Font("Segoe UI Light", 15F);
            this.txt_dni.Location = new System.Drawing.Point(121, 81);
            this.txt_dni.Size = new System.Drawing.Size(194, 34);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Segoe UI Light", 15F);
            this.label6.Location = new System.Drawing.Point(15, 121);
            this.label6.Size = new System.Drawing.Size(86, 28);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Segoe UI Light", 15F);
            this.label8.Location = new System.Drawing.Point(15, 84);
            this.label8.Size = new System.Drawing.Size(59, 28);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Segoe UI Light", 15F);
            this.label5.Location = new System.Drawing.Point(15, 158);
            this.label5.Size = new System.Drawing.Size(79, 28);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI Light", 15F);
            this.label2.Location = new System.Drawing.Point(15, 10);
            this.label2.Size = new System.Drawing.Size(174, 28);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Segoe UI Light", 15F);
            this.label9.Location = new System.Drawing.Point(15, 195);
            this.label9.Size = new System.Drawing.Size(99, 28);
            // 
            // txt_mail
            // 
            this.txt_mail.Font = new System.Drawing.Font("Segoe UI Light", 15F);
            this.txt_mail.Location = new System.Drawing.Point(121, 229);
            this.txt_mail.Size = new System.Drawing.Size(194, 34);
            // 
            // txt_direccion
            // 
            this.txt_direccion.Font = new System.Drawing.Font("Segoe UI Light", 15F);
            this.txt_direccion.Location = new System.Drawing.Point(121, 192);
            this.txt_direccion.Size = new System.Drawing.Size(194, 34);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Segoe UI Light", 15F);
            this.label4.Location = new System.Drawing.Point(15, 232);
            this.label4.Size = new System.Drawing.Size(65, 28);
            // 
            // txt_tel
            // 
            this.txt_tel.Font = new System.Drawing.Font("Segoe UI Light", 15F);
            this.txt_tel.Location = new System.Drawing.Point(121, 118);
            this.txt_tel.Size = new System.Drawing.Size(194, 34);
            this.txt_tel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            this.btn_modificar.Text = "    Modificar";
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
            this.btn_salir.Location = new System.Drawing.Point(908, 0);
            this.btn_salir.Size = new System.Drawing.Size(110, 31);
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(1038, 404);
            // 
            // p_derecho
            // 
            this.p_derecho.Location = new System.Drawing.Point(690, 0);
            this.p_derecho.Size = new System.Drawing.Size(348, 404);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(1018, 384);
            // 
            // p_interiorDerecho
            // 
            this.p_interiorDerecho.Controls.Add(this.rb_sueldo);
            this.p_interiorDerecho.Controls.Add(this.rb_inmobiliaria);
            this.p_interiorDerecho.Controls.Add(this.rb_propia);
            this.p_interiorDerecho.Size = new System.Drawing.Size(328, 384);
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
            this.p_interiorDerecho.Controls.SetChildIndex(this.rb_propia, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.rb_inmobiliaria, 0);
            this.p_interiorDerecho.Controls.SetChildIndex(this.rb_sueldo, 0);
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
            this.btn_cancelar.Text = "    Cancelar";
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // p_abajo
            // 
            this.p_abajo.Location = new System.Drawing.Point(0, 404);
            this.p_abajo.Size = new System.Drawing.Size(1038, 51);
            // 
            // txt_buscar
            // 
            this.txt_buscar.Font = new System.Drawing.Font("Segoe UI Light", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Size = new System.Drawing.Size(727, 34);
            this.txt_buscar.TextChanged += new System.EventHandler(this.txt_busqueda_TextChanged);
            // 
            // p_abm
            // 
            this.p_abm.Controls.Add(this.btn_verBajas);
            this.p_abm.Size = new System.Drawing.Size(1018, 31);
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
            this.p_guardar.Location = new System.Drawing.Point(794, 10);
            this.p_guardar.Size = new System.Drawing.Size(234, 31);
            // 
            // p_buscador
            // 
            this.p_buscador.Location = new System.Drawing.Point(0, 336);
            this.p_buscador.Size = new System.Drawing.Size(1018, 48);
            // 
            // btn_verBajas
            // 
            this.btn_verBajas.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_verBajas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_verBajas.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_verBajas.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_verBajas.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_verBajas.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_verBajas.BackgroundImage = global::BookerPlus.Properties.Resources.salir;
            this.btn_verBajas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_verBajas.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_verBajas.FlatAppearance.BorderSize = 0;
            this.btn_verBajas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_verBajas.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_verBajas.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_verBajas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_verBajas.ImageEnableFalse = null;
            this.btn_verBajas.ImageOnMouseDown = global::BookerPlus.Properties.Resources.salir_hover;
            this.btn_verBajas.ImageOnMouseEnter = global::BookerPlus.Properties.Resources.salir_hover;
            this.btn_verBajas.ImageOnNothing = global::BookerPlus.Properties.Resources.salir;
            this.btn_verBajas.Location = new System.Drawing.Point(348, 0);
            this.btn_verBajas.Name = "btn_verBajas";
            this.btn_verBajas.Size = new System.Drawing.Size(110, 31);
            this.btn_verBajas.TabIndex = 7;
            this.btn_verBajas.Text = "      Ver Bajas";
            this.btn_verBajas.UseVisualStyleBackColor = false;
            this.btn_verBajas.Click += new System.EventHandler(this.btn_verBajas_Click);
            // 
            // rb_propia
            // 
            this.rb_propia.AutoSize = true;
            this.rb_propia.Location = new System.Drawing.Point(20, 318);
            this.rb_propia.Name = "rb_propia";
            this.rb_propia.Size = new System.Drawing.Size(55, 17);
            this.rb_propia.TabIndex = 157;
            this.rb_propia.Tag = "1";
            this.rb_propia.Text = "Propio";
            this.rb_propia.UseVisualStyleBackColor = true;
            // 
            // rb_inmobiliaria
            // 
            this.rb_inmobiliaria.AutoSize = true;
            this.rb_inmobiliaria.Checked = true;
            this.rb_inmobiliaria.Location = new System.Drawing.Point(100, 319);
            this.rb_inmobiliaria.Name = "rb_inmobiliaria";
            this.rb_inmobiliaria.Size = new System.Drawing.Size(77, 17);
            this.rb_inmobiliaria.TabIndex = 158;
            this.rb_inmobiliaria.TabStop = true;
            this.rb_inmobiliaria.Tag = "0";
            this.rb_inmobiliaria.Text = "Inmobiliaria";
            this.rb_inmobiliaria.UseVisualStyleBackColor = true;
            // 
            // rb_sueldo
            // 
            this.rb_sueldo.AutoSize = true;
            this.rb_sueldo.Location = new System.Drawing.Point(210, 318);
            this.rb_sueldo.Name = "rb_sueldo";
            this.rb_sueldo.Size = new System.Drawing.Size(105, 17);
            this.rb_sueldo.TabIndex = 159;
            this.rb_sueldo.Tag = "2";
            this.rb_sueldo.Text = "Personal a cargo";
            this.rb_sueldo.UseVisualStyleBackColor = true;
            // 
            // frm_abmPropietarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1038, 455);
            this.MinimumSize = new System.Drawing.Size(935, 493);
            this.Name = "frm_abmPropietarios";
            this.Text = "ADM Propietarios";
            this.Load += new System.EventHandler(this.frm_abmPropietarios_Load);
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
    }
}
