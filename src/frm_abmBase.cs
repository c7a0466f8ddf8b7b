/*
 * Provides the list-and-editor form that ABM screens derive from: a grid bound through bs_objetos
 * with a search box, an editor panel on the right and a button bar. Two flags, _editando and
 * _dejarPanelDerechoVisible, drive the layout through ModoEdicion. Nuevo clears the editor's text
 * boxes and enters edit mode, Modificar shows the current row via Ver and enters it, and Cancelar
 * clears and leaves it. Outside edit mode, each selection change or rebind refreshes the buttons
 * and, if the right panel stays visible, the shown row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CONTROLES;

namespace BookerPlus
{
    /// <summary>
    /// Formulario base de los ABM: grilla y buscador a la izquierda, editor a la derecha y los
    /// botones abajo. Los derivados cargan la grilla, llenan el editor en Ver y guardan.
    /// </summary>
    public class frm_abmBase : Form
    {
        private System.ComponentModel.IContainer components = null;
        private bool _editando;
        private bool _dejarPanelDerechoVisible;

        protected Panel p_izquierdo;
        protected Panel p_derecho;
        protected Panel p_interiorIzquierdo;
        protected Panel p_interiorDerecho;
        protected Panel p_abajo;
        protected Panel p_abm;
        protected Panel p_modElim;
        protected Panel p_guardar;
        protected Panel p_buscador;
        protected BindingSource bs_objetos;
        protected DataGridView dgrid_objetos;
        protected ButtonImages btn_agregar;
        protected ButtonImages btn_modificar;
        protected ButtonImages btn_eliminar;
        protected ButtonImages btn_salir;
        protected ButtonImages btn_guardar;
        protected ButtonImages btn_cancelar;
        protected TextBox txt_buscar;
        protected Label lbl_busqueda;

        public frm_abmBase()
        {
            InitializeComponent();
            // Los manejadores de la base se suscriben aquí, así corren antes que los del derivado.
            this.btn_salir.Click += new EventHandler(this.Salir_Click);
            this.btn_agregar.Click += new EventHandler(this.Agregar_Click);
            this.btn_modificar.Click += new EventHandler(this.Modificar_Click);
            this.btn_cancelar.Click += new EventHandler(this.Cancelar_Click);
            this.bs_objetos.DataSourceChanged += new EventHandler(this.Objetos_DataSourceChanged);
            ((FuenteObjetos)this.bs_objetos).Grilla = this.dgrid_objetos;
            // SelectionChanged and DataBindingComplete share one handler, so the buttons and the
            // shown row follow a rebind as well as a click.
            this.dgrid_objetos.SelectionChanged += new EventHandler(this.Grilla_SelectionChanged);
            this.dgrid_objetos.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.Grilla_SelectionChanged);
            this.ModoEdicion(false);
        }

        /// <summary>
        /// Muestra el objeto en el editor. Lo redefinen los derivados; nunca recibe null.
        /// </summary>
        public virtual void Ver(object o)
        {
        }

        /// <summary>
        /// Si es true el panel derecho queda visible (deshabilitado) fuera de la edición, para
        /// ver lo que muestra Ver.
        /// </summary>
        public bool DejarPanelDerechoVisible
        {
            get { return _dejarPanelDerechoVisible; }
            set
            {
                _dejarPanelDerechoVisible = value;
                // Reapplies the current mode so the right panel's visibility follows the new value
                // at once.
                this.ModoEdicion(_editando);
                if (value && !_editando) this.VerFilaActual();
            }
        }

        /// <summary>
        /// En edición se ven Guardar/Cancelar y el editor se habilita; la grilla y los botones del
        /// ABM quedan bloqueados hasta Guardar o Cancelar.
        /// </summary>
        private void ModoEdicion(bool editando)
        {
            _editando = editando;
            this.p_guardar.Visible = editando;
            // With the flag set, the panel shows while disabled: editando false and
            // _dejarPanelDerechoVisible true give Visible true and Enabled false.
            this.p_derecho.Visible = editando || _dejarPanelDerechoVisible;
            this.p_interiorDerecho.Enabled = editando;
            this.p_interiorIzquierdo.Enabled = !editando;
            this.btn_agregar.Enabled = !editando;
            this.ActualizarBotones();
        }

        // Modificar y Eliminar solo con una fila actual y fuera de la edición.
        private void ActualizarBotones()
        {
            bool hayFila = this.dgrid_objetos.CurrentRow != null && this.dgrid_objetos.CurrentRow.DataBoundItem != null;
            this.btn_modificar.Enabled = hayFila && !_editando;
            this.btn_eliminar.Enabled = hayFila && !_editando;
        }

        private void VerFilaActual()
        {
            // Returns without a bound current row, so Ver never gets null. An exception from Ver
            // is shown in a dialog instead of reaching the event that called this.
            if (this.dgrid_objetos.CurrentRow == null || this.dgrid_objetos.CurrentRow.DataBoundItem == null)
                return;
            try
            {
                this.Ver(this.dgrid_objetos.CurrentRow.DataBoundItem);
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }

        // Vacía las cajas de texto del editor, también las de paneles internos.
        private void LimpiarEditor(Control contenedor)
        {
            foreach (Control c in contenedor.Controls)
            {
                // Only TextBoxBase descendants are cleared, so combos and radio buttons keep their
                // state and derived forms reset those themselves. Every other control is searched
                // recursively.
                if (c is TextBoxBase) c.Text = "";
                else this.LimpiarEditor(c);
            }
        }

        private void Grilla_SelectionChanged(object sender, EventArgs e)
        {
            this.ActualizarBotones();
            // Durante la edición no se pisa lo que se está escribiendo. Con el panel derecho
            // oculto no hace falta: Modificar muestra la fila al entrar en edición.
            if (!_editando && _dejarPanelDerechoVisible) this.VerFilaActual();
        }

        /// <summary>
        /// Cada vez que cambia la fuente la grilla se vuelve a enlazar, así genera las columnas
        /// del nuevo tipo de datos (Mono no lo hace si la grilla ya estaba enlazada).
        /// </summary>
        private void Objetos_DataSourceChanged(object sender, EventArgs e)
        {
            this.dgrid_objetos.DataSource = null;
            this.dgrid_objetos.DataSource = this.bs_objetos;
        }

        private void Salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Agregar_Click(object sender, EventArgs e)
        {
            // Clears before enabling, so a new entry starts with empty text boxes.
            this.LimpiarEditor(this.p_interiorDerecho);
            this.ModoEdicion(true);
        }

        private void Modificar_Click(object sender, EventArgs e)
        {
            // Shows the row while the editor is still disabled, then enables it. The button is
            // enabled only when there is a current row.
            this.VerFilaActual();
            this.ModoEdicion(true);
        }

        private void Cancelar_Click(object sender, EventArgs e)
        {
            // Lo escrito no queda para el próximo Nuevo o Modificar (p. ej. una contraseña).
            this.LimpiarEditor(this.p_interiorDerecho);
            this.ModoEdicion(false);
            // Al volver a la consulta se muestra de nuevo la fila actual, después de que el
            // derivado limpió lo suyo.
            if (this.IsHandleCreated) this.BeginInvoke(new Action(delegate { if (!this.IsDisposed && !_editando && _dejarPanelDerechoVisible) this.VerFilaActual(); }));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Botón con los colores de la casa (lo usan también las otras bases).
        internal static ButtonImages NuevoBoton(string nombre, string texto, Image imagen, Image imagenHover, DockStyle dock)
        {
            // Sets one look for the buttons made here: a base colour, a lighter one on mouse
            // enter, a darker one on mouse down and a grey one when disabled. The hover image is
            // also used on mouse down.
            ButtonImages b = new ButtonImages();
            b.Name = nombre;
            b.Text = texto;
            b.Dock = dock;
            b.Size = new Size(110, 37);
            b.Alineacion = ContentAlignment.MiddleCenter;
            b.BackColor = Color.FromArgb(166, 70, 134);
            b.BackcolorOnNothing = Color.FromArgb(166, 70, 134);
            b.BackcolorOnEnter = Color.FromArgb(192, 102, 242);
            b.BackcolorMouseDown = Color.FromArgb(125, 53, 101);
            b.BackcolorEnableFalse = Color.FromArgb(196, 204, 201);
            b.BackgroundImage = imagen;
            b.ImageOnNothing = imagen;
            b.ImageOnMouseEnter = imagenHover;
            b.ImageOnMouseDown = imagenHover;
            b.ImageEnableFalse = null;
            b.Font = new Font("Segoe UI", 12F);
            b.ForeColor = Color.WhiteSmoke;
            b.ImageAlign = ContentAlignment.MiddleLeft;
            return b;
        }

        /// <summary>
        /// En Mono la grilla falla (ArgumentOutOfRange "y") si la lista nueva es más corta que la
        /// fila actual: queda desatada hasta que la posición vuelve a ser válida.
        /// </summary>
        private class FuenteObjetos : BindingSource
        {
            /// <summary>
            /// The frm_abmBase constructor sets this after InitializeComponent; while it is null,
            /// OnListChanged only calls the base.
            /// </summary>
            public DataGridView Grilla;
            private bool _desatada;

            public FuenteObjetos(System.ComponentModel.IContainer c) : base(c) { }

            protected override void OnListChanged(System.ComponentModel.ListChangedEventArgs e)
            {
                // Example: current position 4 and a new list of 3 items gives 4 >= 3, so the grid
                // is unbound while base.OnListChanged raises ListChanged.
                if (Grilla != null && Grilla.DataSource == this && this.CurrencyManager.Position >= this.Count)
                {
                    Grilla.DataSource = null;
                    _desatada = true;
                }
                base.OnListChanged(e);
                // Rebinds only once the position is valid again. Otherwise _desatada stays true
                // and a later list change retries.
                if (_desatada && this.CurrencyManager.Position < this.Count)
                {
                    _desatada = false;
                    Grilla.DataSource = this;
                }
            }
        }

        /// <summary>
        /// Fill panels are added before edge panels because WinForms docks in reverse order of
        /// addition. p_abajo takes the bottom, p_derecho the right of what is left, and p_izquierdo
        /// the rest; the grid and the search bar follow the same rule. bs_objetos is created in
        /// components, so Dispose releases it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.p_izquierdo = new Panel();
            this.p_interiorIzquierdo = new Panel();
            this.dgrid_objetos = new DataGridView();
            this.p_buscador = new Panel();
            this.txt_buscar = new TextBox();
            this.lbl_busqueda = new Label();
            this.p_derecho = new Panel();
            this.p_interiorDerecho = new Panel();
            this.p_abajo = new Panel();
            this.p_abm = new Panel();
            this.p_modElim = new Panel();
            this.p_guardar = new Panel();
            this.bs_objetos = new FuenteObjetos(this.components);
            this.btn_agregar = NuevoBoton("btn_agregar", "      Nuevo", global::BookerPlus.Properties.Resources.nuevo, global::BookerPlus.Properties.Resources.nuevo_hover, DockStyle.Left);
            this.btn_modificar = NuevoBoton("btn_modificar", "      Modificar", global::BookerPlus.Properties.Resources.config, global::BookerPlus.Properties.Resources.config, DockStyle.Left);
            this.btn_eliminar = NuevoBoton("btn_eliminar", "      Eliminar", global::BookerPlus.Properties.Resources.cancelar, global::BookerPlus.Properties.Resources.cancelar_hover, DockStyle.Left);
            this.btn_salir = NuevoBoton("btn_salir", "      Salir", global::BookerPlus.Properties.Resources.salir, global::BookerPlus.Properties.Resources.salir_hover, DockStyle.Right);
            this.btn_guardar = NuevoBoton("btn_guardar", "      Guardar", global::BookerPlus.Properties.Resources.guardar, global::BookerPlus.Properties.Resources.guardar_hover, DockStyle.Left);
            this.btn_cancelar = NuevoBoton("btn_cancelar", "      Cancelar", global::BookerPlus.Properties.Resources.cancelar, global::BookerPlus.Properties.Resources.cancelar_hover, DockStyle.Right);
            this.p_izquierdo.SuspendLayout();
            this.p_interiorIzquierdo.SuspendLayout();
            this.p_buscador.SuspendLayout();
            this.p_derecho.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.p_abm.SuspendLayout();
            this.p_modElim.SuspendLayout();
            this.p_guardar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_objetos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).BeginInit();
            this.SuspendLayout();
            // p_izquierdo
            this.p_izquierdo.BackColor = Color.FromArgb(166, 70, 134);
            this.p_izquierdo.Controls.Add(this.p_interiorIzquierdo);
            this.p_izquierdo.Dock = DockStyle.Fill;
            this.p_izquierdo.Name = "p_izquierdo";
            this.p_izquierdo.Padding = new Padding(10);
            this.p_izquierdo.Size = new Size(919, 399);
            // p_interiorIzquierdo
            this.p_interiorIzquierdo.BackColor = Color.FromArgb(64, 64, 64);
            this.p_interiorIzquierdo.ForeColor = Color.WhiteSmoke;
            this.p_interiorIzquierdo.Controls.Add(this.dgrid_objetos);
            this.p_interiorIzquierdo.Controls.Add(this.p_buscador);
            this.p_interiorIzquierdo.Dock = DockStyle.Fill;
            this.p_interiorIzquierdo.Location = new Point(10, 10);
            this.p_interiorIzquierdo.Name = "p_interiorIzquierdo";
            this.p_interiorIzquierdo.Size = new Size(899, 379);
            // dgrid_objetos
            this.dgrid_objetos.AllowUserToAddRows = false;
            this.dgrid_objetos.AllowUserToDeleteRows = false;
            this.dgrid_objetos.AllowUserToResizeRows = false;
            this.dgrid_objetos.AutoGenerateColumns = true;
            this.dgrid_objetos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgrid_objetos.BackgroundColor = Color.FromArgb(64, 64, 64);
            this.dgrid_objetos.BorderStyle = BorderStyle.None;
            this.dgrid_objetos.DefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
            this.dgrid_objetos.DefaultCellStyle.ForeColor = Color.WhiteSmoke;
            this.dgrid_objetos.Dock = DockStyle.Fill;
            this.dgrid_objetos.MultiSelect = false;
            this.dgrid_objetos.Name = "dgrid_objetos";
            this.dgrid_objetos.ReadOnly = true;
            this.dgrid_objetos.RowHeadersVisible = false;
            this.dgrid_objetos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgrid_objetos.TabIndex = 0;
            // p_buscador
            this.p_buscador.Controls.Add(this.txt_buscar);
            this.p_buscador.Controls.Add(this.lbl_busqueda);
            this.p_buscador.Dock = DockStyle.Bottom;
            this.p_buscador.Name = "p_buscador";
            this.p_buscador.Padding = new Padding(10);
            this.p_buscador.Size = new Size(899, 48);
            // lbl_busqueda
            this.lbl_busqueda.AutoSize = true;
            this.lbl_busqueda.BackColor = Color.Transparent;
            this.lbl_busqueda.Dock = DockStyle.Left;
            this.lbl_busqueda.Font = new Font("Segoe UI Light", 13F);
            this.lbl_busqueda.Name = "lbl_busqueda";
            this.lbl_busqueda.Text = "Búsqueda :";
            // txt_buscar
            this.txt_buscar.BackColor = Color.FromArgb(64, 64, 64);
            this.txt_buscar.Dock = DockStyle.Fill;
            this.txt_buscar.Font = new Font("Segoe UI Light", 13F);
            this.txt_buscar.ForeColor = Color.WhiteSmoke;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.TabIndex = 1;
            // p_derecho
            this.p_derecho.BackColor = Color.FromArgb(166, 70, 134);
            this.p_derecho.Controls.Add(this.p_interiorDerecho);
            this.p_derecho.Dock = DockStyle.Right;
            this.p_derecho.Name = "p_derecho";
            this.p_derecho.Padding = new Padding(10);
            this.p_derecho.Size = new Size(276, 399);
            // p_interiorDerecho
            this.p_interiorDerecho.BackColor = Color.FromArgb(64, 64, 64);
            this.p_interiorDerecho.ForeColor = Color.WhiteSmoke;
            this.p_interiorDerecho.Dock = DockStyle.Fill;
            this.p_interiorDerecho.Location = new Point(10, 10);
            this.p_interiorDerecho.Name = "p_interiorDerecho";
            this.p_interiorDerecho.Size = new Size(256, 379);
            // p_abajo
            this.p_abajo.BackColor = Color.FromArgb(64, 64, 64);
            this.p_abajo.Controls.Add(this.p_abm);
            this.p_abajo.Controls.Add(this.p_guardar);
            this.p_abajo.Dock = DockStyle.Bottom;
            this.p_abajo.Name = "p_abajo";
            this.p_abajo.Padding = new Padding(10);
            this.p_abajo.Size = new Size(919, 57);
            // p_abm
            this.p_abm.Controls.Add(this.p_modElim);
            this.p_abm.Controls.Add(this.btn_agregar);
            this.p_abm.Controls.Add(this.btn_salir);
            this.p_abm.Dock = DockStyle.Fill;
            this.p_abm.Name = "p_abm";
            // p_modElim
            this.p_modElim.Controls.Add(this.btn_eliminar);
            this.p_modElim.Controls.Add(this.btn_modificar);
            this.p_modElim.Dock = DockStyle.Left;
            this.p_modElim.Name = "p_modElim";
            this.p_modElim.Padding = new Padding(6, 0, 6, 0);
            this.p_modElim.Size = new Size(238, 37);
            // p_guardar
            this.p_guardar.Controls.Add(this.btn_guardar);
            this.p_guardar.Controls.Add(this.btn_cancelar);
            this.p_guardar.Dock = DockStyle.Right;
            this.p_guardar.Name = "p_guardar";
            this.p_guardar.Padding = new Padding(12, 0, 0, 0);
            this.p_guardar.Size = new Size(234, 37);
            // frm_abmBase
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(64, 64, 64);
            this.ClientSize = new Size(919, 456);
            this.Controls.Add(this.p_izquierdo);
            this.Controls.Add(this.p_derecho);
            this.Controls.Add(this.p_abajo);
            this.Name = "frm_abmBase";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ABM";
            this.p_izquierdo.ResumeLayout(false);
            this.p_interiorIzquierdo.ResumeLayout(false);
            this.p_buscador.ResumeLayout(false);
            this.p_buscador.PerformLayout();
            this.p_derecho.ResumeLayout(false);
            this.p_abajo.ResumeLayout(false);
            this.p_abm.ResumeLayout(false);
            this.p_modElim.ResumeLayout(false);
            this.p_guardar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_objetos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_objetos)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
