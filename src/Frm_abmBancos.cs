/*
 * Lists banks in the inherited grid and edits one bank's name and its branches (cSucursal) in the
 * right-hand panel. _oBanco is null while a new bank is being created and holds the selected bank
 * while one is being edited. _sucursales holds the branch list being edited. Branch additions and
 * removals go to the controller right away for an existing bank, but only to the in-memory list
 * for a new bank, which btn_guardar_Click then attaches to the saved cBanco. After a save or a
 * cancel, both fields and the branch grid are reset.
 */
using CLASES;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BookerPlus
{
    public class frm_abmBancos : frm_abmBase
    {
        /// <summary>
        /// Single shared instance handed out by AbrirForm and replaced once it has been disposed.
        /// </summary>
        private static frm_abmBancos frm;
        private CONTROLADORA.ctrlBancos _ctrl = new CONTROLADORA.ctrlBancos();
        private CONTROLADORA.ctrlServicios _ctrlServicios = new CONTROLADORA.ctrlServicios();
        /// <summary>
        /// Passed as the first argument of Guardar; btn_modificar_Click sets it from the bank
        /// grid's current row.
        /// </summary>
        private cBanco _oBanco = null;
        /// <summary>
        /// Branch list that btn_guardar_Click attaches; it stays null until agregar, modificar or
        /// cancelar assigns it.
        /// </summary>
        private System.Collections.Generic.List<cSucursal> _sucursales;
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_nombre;
        private System.Windows.Forms.DataGridView dgrid_sucursales;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource bs_sucursales;
        protected CONTROLES.ButtonImages btn_eliminarSucursal;
        protected CONTROLES.ButtonImages btn_agregarSucursal;
        #endregion

        public frm_abmBancos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the form only when there is none or the old one was disposed, so
        /// DejarPanelDerechoVisible is set once per instance; callers get the same form back each
        /// time.
        /// </summary>
        public static frm_abmBancos AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
            {
                frm = new frm_abmBancos();
                frm.DejarPanelDerechoVisible = true;
            }
            frm.Focus();
            return frm;
        }

        /// <summary>
        /// Overload for the bank grid; the list type picks between this and the branch overload.
        /// </summary>
        private void ActualizarGrilla(System.Collections.Generic.List<cBanco> _lista)
        {
            this.bs_objetos.ResetBindings(false);
            this.bs_objetos.DataSource = _lista;
            this.dgrid_objetos.DataSource = bs_objetos;
        }

        private void ActualizarGrilla(System.Collections.Generic.List<cSucursal> _lista)
        {
            // Mono falla al reenlazar si la fila actual ya no está en la lista.
            this.bs_sucursales.DataSource = null;
            this.bs_sucursales.ResetBindings(true);
            this.bs_sucursales.DataSource = _lista;
            this.dgrid_sucursales.DataSource = bs_sucursales;
        }

        /// <summary>
        /// Leaves _sucursales untouched; btn_cancelar_Click replaces it before calling this.
        /// </summary>
        private void Limpiar()
        {
            this.txt_nombre.Clear();
            this._oBanco = null;
        }

        private void frm_abmBancos_Load(object sender, EventArgs e)
        {
            this.ActualizarGrilla(_ctrl.DevolverLista());
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            this._oBanco = null;
            this.txt_nombre.Focus();
            // A new bank starts with an empty list, so branches added now stay in memory until
            // Guardar.
            this._sucursales = new System.Collections.Generic.List<cSucursal>();
            this.ActualizarGrilla(_sucursales);
        }

        /// <summary>
        /// Fills only the name and branch grid; _oBanco keeps whatever value it had.
        /// </summary>
        public override void Ver(object o)
        {
            cBanco _banco = (cBanco)o;
            this.txt_nombre.Text = _banco.Nombre;
            this.ActualizarGrilla(_banco.Sucursales());
        }
        
        private void btn_modificar_Click(object sender, EventArgs e)
        {
            this._oBanco = (cBanco)this.dgrid_objetos.CurrentRow.DataBoundItem;            
            // From here on, branch changes go through the controller against _oBanco.
            this._sucursales = this._oBanco.Sucursales();
            this.txt_nombre.Focus();
            dgrid_sucursales.ClearSelection();
        }

        /// <summary>
        /// Public; btn_guardar_Click also reaches it through PerformClick to reset the editor.
        /// </summary>
        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            this._sucursales = new System.Collections.Generic.List<cSucursal>();
            ActualizarGrilla(_sucursales);
            this.Limpiar();
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Built fresh from the text box; Guardar receives the edited bank (null when new)
                // alongside this one.
                cBanco _banco = new cBanco(this.txt_nombre.Text);
                _banco.Sucursales(_sucursales);
                this._ctrl.Guardar(this._oBanco, _banco);
                this.ActualizarGrilla(this._ctrl.DevolverLista());
                // Runs the cancel handler so the branch list and name are cleared after a
                // successful save.
                this.btn_cancelar.PerformClick();
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                this._ctrl.Eliminar((cBanco)this.dgrid_objetos.CurrentRow.DataBoundItem);
                this.ActualizarGrilla(this._ctrl.DevolverLista());
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }

        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            // Reloads the grid with the controller's list filtered by the search text on every
            // change.
            this.ActualizarGrilla(this._ctrl.DevolverLista(this.txt_buscar.Text));
        }
        #region SUCURSALES
        private void dgrid_servicios_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell celda = this.dgrid_sucursales.CurrentCell;
            // Row index 0 keeps the delete button disabled; index 2, for example, enables it.
            if (celda.RowIndex > 0)
                this.btn_eliminarSucursal.Enabled = true;
            else
                this.btn_eliminarSucursal.Enabled = false;
        }

        private void btn_agregarSucursal_Click(object sender, EventArgs e)
        {
            try
            {
                // Modal branch editor; its Guardar flag tells whether the user confirmed.
                frm_abmSucursales frm = new frm_abmSucursales(0);
                frm.ShowDialog();
                if (frm.Guardar)
                {
                    
                    // Existing bank: the controller stores the branch and the grid reloads from
                    // the bank. New bank: the branch joins _sucursales only.
                    if (this._oBanco != null)
                    {
                        this._ctrl.AgregarSucursal(this._oBanco, new cSucursal(frm.Sucursal));
                        this.ActualizarGrilla(this._oBanco.Sucursales());
                    }
                    else
                    {
                        this._ctrl.AgregarSucursalEnMemoria(this._sucursales, new cSucursal(frm.Sucursal));
                        this.ActualizarGrilla(this._sucursales);
                    }
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }

        private void btn_eliminarSucursal_Click(object sender, EventArgs e)
        {
            try
            {
                cSucursal _sucursal = (cSucursal)this.dgrid_sucursales.CurrentRow.DataBoundItem;
                if (this._oBanco != null)
                {
                    this._ctrl.EliminarSucursal(this._oBanco, _sucursal);
                    this.ActualizarGrilla(this._oBanco.Sucursales());
                }
                else
                {
                    // List.Remove drops the first equal item and returns false if there is none,
                    // leaving the list as it was.
                    _sucursales.Remove(_sucursal); 
                    this.ActualizarGrilla(this._sucursales);
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }
#endregion
        private void dgrid_sucursales_SelectionChanged(object sender, EventArgs e)
        {
            // Only adjusts delete while adding is enabled; with MultiSelect off, at most one row
            // can be selected.
            if (this.btn_agregarSucursal.Enabled)
            {
                if (this.dgrid_sucursales.SelectedRows.Count == 0)
                    this.btn_eliminarSucursal.Enabled = false;
                else
                    this.btn_eliminarSucursal.Enabled = true;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer container along with the components it holds, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the branch panel, wires the click, search and selection handlers, and starts
        /// btn_eliminarSucursal disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_abmBancos));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_nombre = new System.Windows.Forms.TextBox();
            this.dgrid_sucursales = new System.Windows.Forms.DataGridView();
            this.btn_eliminarSucursal = new CONTROLES.ButtonImages();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_agregarSucursal = new CONTROLES.ButtonImages();
            this.bs_sucursales = new System.Windows.Forms.BindingSource(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_sucursales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_sucursales)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_eliminar
            // 
            this.btn_eliminar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_eliminar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_eliminar.BackgroundImage")));
            this.btn_eliminar.FlatAppearance.BorderSize = 0;
            this.btn_eliminar.Size = new System.Drawing.Size(110, 37);
            this.btn_eliminar.Click += new System.EventHandler(this.btn_eliminar_Click);
            // 
            // btn_modificar
            // 
            this.btn_modificar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_modificar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_modificar.BackgroundImage")));
            this.btn_modificar.FlatAppearance.BorderSize = 0;
            this.btn_modificar.Size = new System.Drawing.Size(110, 37);
            this.btn_modificar.Click += new System.EventHandler(this.btn_modificar_Click);
            // 
            // btn_agregar
            // 
            this.btn_agregar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_agregar.BackgroundImage")));
            this.btn_agregar.FlatAppearance.BorderSize = 0;
            this.btn_agregar.Size = new System.Drawing.Size(110, 37);
            this.btn_agregar.Click += new System.EventHandler(this.btn_agregar_Click);
            // 
            // btn_salir
            // 
            this.btn_salir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_salir.BackgroundImage")));
            this.btn_salir.FlatAppearance.BorderSize = 0;
            this.btn_salir.Location = new System.Drawing.Point(789, 0);
            this.btn_salir.Size = new System.Drawing.Size(110, 37);
            // 
            // p_izquierdo
            // 
            this.p_izquierdo.Size = new System.Drawing.Size(919, 399);
            // 
            // p_derecho
            // 
            this.p_derecho.Location = new System.Drawing.Point(643, 0);
            this.p_derecho.Size = new System.Drawing.Size(276, 399);
            // 
            // p_interiorIzquierdo
            // 
            this.p_interiorIzquierdo.Size = new System.Drawing.Size(899, 379);
            // 
            // p_interiorDerecho
            // 
            this.p_interiorDerecho.Controls.Add(this.btn_agregarSucursal);
            this.p_interiorDerecho.Controls.Add(this.label1);
            this.p_interiorDerecho.Controls.Add(this.btn_eliminarSucursal);
            this.p_interiorDerecho.Controls.Add(this.dgrid_sucursales);
            this.p_interiorDerecho.Controls.Add(this.label2);
            this.p_interiorDerecho.Controls.Add(this.txt_nombre);
            this.p_interiorDerecho.Size = new System.Drawing.Size(256, 379);
            // 
            // btn_guardar
            // 
            this.btn_guardar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_guardar.BackgroundImage")));
            this.btn_guardar.FlatAppearance.BorderSize = 0;
            this.btn_guardar.Size = new System.Drawing.Size(110, 37);
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.BackgroundImage")));
            this.btn_cancelar.FlatAppearance.BorderSize = 0;
            this.btn_cancelar.Size = new System.Drawing.Size(110, 37);
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // p_abajo
            // 
            this.p_abajo.Location = new System.Drawing.Point(0, 399);
            this.p_abajo.Size = new System.Drawing.Size(919, 57);
            // 
            // txt_buscar
            // 
            this.txt_buscar.Size = new System.Drawing.Size(775, 30);
            this.txt_buscar.TextChanged += new System.EventHandler(this.txt_busqueda_TextChanged);
            // 
            // p_abm
            // 
            this.p_abm.Size = new System.Drawing.Size(899, 37);
            // 
            // p_modElim
            // 
            this.p_modElim.Size = new System.Drawing.Size(238, 37);
            // 
            // p_guardar
            // 
            this.p_guardar.Size = new System.Drawing.Size(234, 37);
            // 
            // p_buscador
            // 
            this.p_buscador.Location = new System.Drawing.Point(0, 331);
            this.p_buscador.Size = new System.Drawing.Size(899, 48);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label2.Location = new System.Drawing.Point(16, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(155, 25);
            this.label2.TabIndex = 128;
            this.label2.Text = "Nombre del Banco";
            // 
            // txt_nombre
            // 
            this.txt_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_nombre.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.txt_nombre.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.txt_nombre.Location = new System.Drawing.Point(14, 40);
            this.txt_nombre.MaxLength = 100;
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.Size = new System.Drawing.Size(226, 31);
            this.txt_nombre.TabIndex = 127;
            // 
            // dgrid_sucursales
            // 
            this.dgrid_sucursales.AllowUserToAddRows = false;
            this.dgrid_sucursales.AllowUserToDeleteRows = false;
            this.dgrid_sucursales.AllowUserToResizeRows = false;
            this.dgrid_sucursales.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrid_sucursales.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgrid_sucursales.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgrid_sucursales.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgrid_sucursales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 12F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgrid_sucursales.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgrid_sucursales.Location = new System.Drawing.Point(0, 116);
            this.dgrid_sucursales.MultiSelect = false;
            this.dgrid_sucursales.Name = "dgrid_sucursales";
            this.dgrid_sucursales.ReadOnly = true;
            this.dgrid_sucursales.RowHeadersVisible = false;
            // Filas con alto para la letra de 12 (Mono no dibuja el texto que no entra).
            this.dgrid_sucursales.RowTemplate.Height = 30;
            this.dgrid_sucursales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgrid_sucursales.Size = new System.Drawing.Size(256, 214);
            this.dgrid_sucursales.TabIndex = 130;
            this.dgrid_sucursales.SelectionChanged += new System.EventHandler(this.dgrid_sucursales_SelectionChanged);
            // 
            // btn_eliminarSucursal
            // 
            this.btn_eliminarSucursal.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_eliminarSucursal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_eliminarSucursal.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_eliminarSucursal.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_eliminarSucursal.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_eliminarSucursal.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_eliminarSucursal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_eliminarSucursal.BackgroundImage")));
            this.btn_eliminarSucursal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_eliminarSucursal.Enabled = false;
            this.btn_eliminarSucursal.FlatAppearance.BorderSize = 0;
            this.btn_eliminarSucursal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_eliminarSucursal.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_eliminarSucursal.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_eliminarSucursal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_eliminarSucursal.ImageEnableFalse = null;
            this.btn_eliminarSucursal.ImageOnMouseDown = ((System.Drawing.Image)(resources.GetObject("btn_eliminarSucursal.ImageOnMouseDown")));
            this.btn_eliminarSucursal.ImageOnMouseEnter = ((System.Drawing.Image)(resources.GetObject("btn_eliminarSucursal.ImageOnMouseEnter")));
            this.btn_eliminarSucursal.ImageOnNothing = ((System.Drawing.Image)(resources.GetObject("btn_eliminarSucursal.ImageOnNothing")));
            this.btn_eliminarSucursal.Location = new System.Drawing.Point(130, 336);
            this.btn_eliminarSucursal.Name = "btn_eliminarSucursal";
            this.btn_eliminarSucursal.Size = new System.Drawing.Size(110, 32);
            this.btn_eliminarSucursal.TabIndex = 133;
            this.btn_eliminarSucursal.Text = "      Eliminar";
            this.btn_eliminarSucursal.UseVisualStyleBackColor = false;
            this.btn_eliminarSucursal.Click += new System.EventHandler(this.btn_eliminarSucursal_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 13F);
            this.label1.Location = new System.Drawing.Point(16, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(171, 25);
            this.label1.TabIndex = 136;
            this.label1.Text = "Sucursales del Banco";
            // 
            // btn_agregarSucursal
            // 
            this.btn_agregarSucursal.Alineacion = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_agregarSucursal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_agregarSucursal.BackcolorEnableFalse = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(201)))));
            this.btn_agregarSucursal.BackcolorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(53)))), ((int)(((byte)(101)))));
            this.btn_agregarSucursal.BackcolorOnEnter = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(102)))), ((int)(((byte)(242)))));
            this.btn_agregarSucursal.BackcolorOnNothing = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(70)))), ((int)(((byte)(134)))));
            this.btn_agregarSucursal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_agregarSucursal.BackgroundImage")));
            this.btn_agregarSucursal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_agregarSucursal.FlatAppearance.BorderSize = 0;
            this.btn_agregarSucursal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_agregarSucursal.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btn_agregarSucursal.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btn_agregarSucursal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_agregarSucursal.ImageEnableFalse = null;
            this.btn_agregarSucursal.ImageOnMouseDown = ((System.Drawing.Image)(resources.GetObject("btn_agregarSucursal.ImageOnMouseDown")));
            this.btn_agregarSucursal.ImageOnMouseEnter = ((System.Drawing.Image)(resources.GetObject("btn_agregarSucursal.ImageOnMouseEnter")));
            this.btn_agregarSucursal.ImageOnNothing = ((System.Drawing.Image)(resources.GetObject("btn_agregarSucursal.ImageOnNothing")));
            this.btn_agregarSucursal.Location = new System.Drawing.Point(14, 336);
            this.btn_agregarSucursal.Name = "btn_agregarSucursal";
            this.btn_agregarSucursal.Size = new System.Drawing.Size(110, 32);
            this.btn_agregarSucursal.TabIndex = 139;
            this.btn_agregarSucursal.Text = "      Nuevo";
            this.btn_agregarSucursal.UseVisualStyleBackColor = false;
            this.btn_agregarSucursal.Click += new System.EventHandler(this.btn_agregarSucursal_Click);
            // 
            // frm_abmBancos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(919, 456);
            this.MinimumSize = new System.Drawing.Size(935, 490);
            this.Name = "frm_abmBancos";
            this.Text = "Administrador de Bancos y Sucursales";
            this.Load += new System.EventHandler(this.frm_abmBancos_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_sucursales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_sucursales)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
