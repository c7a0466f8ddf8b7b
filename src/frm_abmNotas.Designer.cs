namespace BookerPlus
{
    partial class frm_abmNotas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_abmNotas));
            this.cb_receptores = new System.Windows.Forms.ComboBox();
            this.bs_receptores = new System.Windows.Forms.BindingSource(this.components);
            this.txt_nota = new System.Windows.Forms.TextBox();
            this.lbl_nota = new System.Windows.Forms.Label();
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_abajo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bs_receptores)).BeginInit();
            this.SuspendLayout();
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(384, 293);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Controls.Add(this.txt_nota);
            this.p_interiorIzquierdo.Controls.Add(this.lbl_nota);
            this.p_interiorIzquierdo.Controls.Add(this.cb_receptores);
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(364, 273);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.lbl_argumento, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.cb_receptores, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.lbl_nota, 0);
            this.p_interiorIzquierdo.Controls.SetChildIndex(this.txt_nota, 0);
            // 
            // p_abajo
            // 
            this.p_abajo.Location = new System.Drawing.Point(0, 293);
            this.p_abajo.Size = new System.Drawing.Size(384, 57);
            // 
            // btn_guardar
            // 
            this.btn_guardar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_guardar.BackgroundImage")));
            this.btn_guardar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.Location = new System.Drawing.Point(154, 10);
            this.btn_guardar.Size = new System.Drawing.Size(110, 37);
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.BackgroundImage")));
            this.btn_cancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.Location = new System.Drawing.Point(264, 10);
            this.btn_cancelar.Size = new System.Drawing.Size(110, 37);
            // 
            // lbl_argumento
            // 
            this.lbl_argumento.Size = new System.Drawing.Size(50, 25);
            this.lbl_argumento.Text = "Para:";
            // 
            // cb_receptores
            // 
            this.cb_receptores.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.cb_receptores.Dock = System.Windows.Forms.DockStyle.Top;
            this.cb_receptores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_receptores.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_receptores.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.cb_receptores.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cb_receptores.FormattingEnabled = true;
            this.cb_receptores.Location = new System.Drawing.Point(10, 35);
            this.cb_receptores.Name = "cb_receptores";
            this.cb_receptores.Size = new System.Drawing.Size(344, 31);
            this.cb_receptores.TabIndex = 230;
            // 
            // txt_nota
            // 
            this.txt_nota.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txt_nota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_nota.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_nota.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_nota.Location = new System.Drawing.Point(10, 91);
            this.txt_nota.MaxLength = 1000;
            this.txt_nota.Multiline = true;
            this.txt_nota.Name = "txt_nota";
            this.txt_nota.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_nota.Size = new System.Drawing.Size(344, 172);
            this.txt_nota.TabIndex = 236;
            // 
            // lbl_nota
            // 
            this.lbl_nota.AutoSize = true;
            this.lbl_nota.BackColor = System.Drawing.Color.Transparent;
            this.lbl_nota.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_nota.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.lbl_nota.Location = new System.Drawing.Point(10, 66);
            this.lbl_nota.Name = "lbl_nota";
            this.lbl_nota.Size = new System.Drawing.Size(58, 25);
            this.lbl_nota.TabIndex = 235;
            this.lbl_nota.Text = "Nota :";
            // 
            // frm_abmNotas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(384, 350);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(400, 350);
            this.Name = "frm_abmNotas";
            this.Text = "ADM Nota";
            this.Shown += new System.EventHandler(this.frm_abmNotas_Shown);
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.PerformLayout();
            this.p_abajo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bs_receptores)).EndInit();
            this.ResumeLayout(false);
        }

        protected System.Windows.Forms.ComboBox cb_receptores;
        private System.Windows.Forms.BindingSource bs_receptores;
        private System.Windows.Forms.TextBox txt_nota;
        protected System.Windows.Forms.Label lbl_nota;
    }
}
