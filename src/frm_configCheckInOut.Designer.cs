namespace BookerPlus
{
    partial class frm_configCheckInOut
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_configCheckInOut));
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_checkOut = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_checkIn = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_textoCheckOut = new System.Windows.Forms.TextBox();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.SuspendLayout();
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(450, 332);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Controls.Add(this.label8);
            this.p_interiorIzquierdo.Controls.Add(this.txt_textoCheckOut);
            this.p_interiorIzquierdo.Controls.Add(this.label6);
            this.p_interiorIzquierdo.Controls.Add(this.label5);
            this.p_interiorIzquierdo.Controls.Add(this.txt_checkOut);
            this.p_interiorIzquierdo.Controls.Add(this.label3);
            this.p_interiorIzquierdo.Controls.Add(this.txt_checkIn);
            this.p_interiorIzquierdo.Controls.Add(this.label2);
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(430, 312);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.lbl_argumento, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.label2, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.txt_checkIn, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.label3, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.txt_checkOut, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.label5, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.label6, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.txt_textoCheckOut, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.label8, 0);
            // 
            // p_abajo
            // 
            this.p_abajo.Location = new System.Drawing.Point(0, 332);
            this.p_abajo.Size = new System.Drawing.Size(450, 57);
            // 
            // btn_guardar
            // 
            this.btn_guardar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_guardar.BackgroundImage")));
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.Location = new System.Drawing.Point(204, 13);
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.BackgroundImage")));
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.Location = new System.Drawing.Point(320, 13);
            // 
            // lbl_argumento
            // 
            this.lbl_argumento.Size = new System.Drawing.Size(80, 25);
            this.lbl_argumento.Text = "Horarios:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label6.Location = new System.Drawing.Point(391, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 25);
            this.label6.TabIndex = 212;
            this.label6.Text = "Hs";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label5.Location = new System.Drawing.Point(181, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 25);
            this.label5.TabIndex = 211;
            this.label5.Text = "Hs";
            // 
            // txt_checkOut
            // 
            this.txt_checkOut.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_checkOut.Font = new System.Drawing.Font("Segoe UI Light", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_checkOut.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_checkOut.Location = new System.Drawing.Point(318, 37);
            this.txt_checkOut.MaxLength = 200;
            this.txt_checkOut.Name = "txt_checkOut";
            this.txt_checkOut.Size = new System.Drawing.Size(67, 30);
            this.txt_checkOut.TabIndex = 210;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label3.Location = new System.Drawing.Point(220, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 25);
            this.label3.TabIndex = 209;
            this.label3.Text = "Check-Out :";
            // 
            // txt_checkIn
            // 
            this.txt_checkIn.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_checkIn.Font = new System.Drawing.Font("Segoe UI Light", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_checkIn.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_checkIn.Location = new System.Drawing.Point(108, 35);
            this.txt_checkIn.MaxLength = 200;
            this.txt_checkIn.Name = "txt_checkIn";
            this.txt_checkIn.Size = new System.Drawing.Size(67, 30);
            this.txt_checkIn.TabIndex = 208;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label2.Location = new System.Drawing.Point(13, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 25);
            this.label2.TabIndex = 207;
            this.label2.Text = "Check-In :";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label8.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label8.Location = new System.Drawing.Point(10, 68);
            this.label8.Margin = new System.Windows.Forms.Padding(3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(410, 33);
            this.label8.TabIndex = 229;
            this.label8.Text = "Texto check out";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_textoCheckOut
            // 
            this.txt_textoCheckOut.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_textoCheckOut.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_textoCheckOut.Font = new System.Drawing.Font("Segoe UI Light", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_textoCheckOut.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_textoCheckOut.Location = new System.Drawing.Point(10, 101);
            this.txt_textoCheckOut.MaxLength = 500;
            this.txt_textoCheckOut.Multiline = true;
            this.txt_textoCheckOut.Name = "txt_textoCheckOut";
            this.txt_textoCheckOut.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_textoCheckOut.Size = new System.Drawing.Size(410, 201);
            this.txt_textoCheckOut.TabIndex = 228;
            // 
            // frm_configCheckInOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(450, 389);
            this.Name = "frm_configCheckInOut";
            this.Text = "Configuración de CHECK IN / OUT";
            this.Shown += new System.EventHandler(this.frm_configCheckInOut_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_checkOut;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_checkIn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_textoCheckOut;
    }
}
