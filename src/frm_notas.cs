/*
 * A grid of notes for the logged-in user, filtered by the maintenance flag given to ctrlNotas.
 * Cargar records which user it loaded for and stores each cNota in its row's Tag. Shown and
 * Activated reload only when cConfiguracion.UsuarioLogueado is no longer that user. Adding and
 * modifying open frm_abmNotas modally, pass any result to ctrlNotas and reload; double-clicking a
 * row runs Modificar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;
using CONTROLES;

namespace BookerPlus
{
    // Tablero de notas del usuario logueado: mantenimiento (true) o novedades (false).
    public class frm_notas : Form
    {
        private Panel p_izquierdo;
        private DataGridView dgrid_notas;
        private Panel p_abajo;
        private ButtonImages btn_agregar;
        private ButtonImages btn_modificar;
        private ButtonImages btn_salir;
        private ctrlNotas _ctrl = new ctrlNotas();
        /// <summary>
        /// Sets the title and is passed to both DevolverLista and frm_abmNotas.
        /// </summary>
        private bool _mantenimiento;
        // Usuario de la última carga: al activarse se recarga si cambió la sesión.
        private cUsuario _cargadoPara;

        public frm_notas(bool mantenimiento)
        {
            InitializeComponent();
            _mantenimiento = mantenimiento;
            this.Text = mantenimiento ? "Mantenimientos" : "Novedades";
        }

        // Notas escritas o recibidas por el usuario logueado.
        private void Cargar()
        {
            // The user is recorded before the try block. After a failed load or a null user the
            // form counts as loaded, so it does not retry until the user changes.
            _cargadoPara = cConfiguracion.UsuarioLogueado;
            // The grid is cleared before the null check, so after logging out the grid is left
            // empty.
            dgrid_notas.Rows.Clear();
            try
            {
                if (_cargadoPara == null) return;
                foreach (cNota n in _ctrl.DevolverLista(_cargadoPara, _mantenimiento))
                {
                    // A note with no receptor shows an empty Para cell. Rows.Add returns the new
                    // row's index, which is used to attach the note.
                    int i = dgrid_notas.Rows.Add(n.Emisor().Nombre, n.Receptor() == null ? "" : n.Receptor().Nombre, n.Modificado().ToString("dd/MM/yyyy HH:mm"), n.Nota);
                    dgrid_notas.Rows[i].Tag = n;
                }
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje", ex.Message, true).ShowDialog();
            }
        }

        private void frm_notas_Activated(object sender, EventArgs e)
        {
            // A reference comparison: another cUsuario object for the same person still triggers a
            // reload.
            if (_cargadoPara != cConfiguracion.UsuarioLogueado) Cargar();
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            try
            {
                if (cConfiguracion.UsuarioLogueado == null) throw new Exception("Inicie sesión para escribir notas.");
                frm_abmNotas frm = new frm_abmNotas(_mantenimiento);
                frm.ShowDialog();
                // Al cancelar una nota nueva, Nota queda en null.
                if (frm.Nota != null) _ctrl.Agregar(frm.Nota);
                // Reloads even after a cancel, which also picks up changes made by others.
                Cargar();
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            try
            {
                // With no row selected the click does nothing.
                if (dgrid_notas.CurrentRow == null) return;
                cNota nota = (cNota)dgrid_notas.CurrentRow.Tag;
                // Ownership is checked by DNI, and a null logged-in user is rejected before DNI is
                // read.
                if (cConfiguracion.UsuarioLogueado == null || nota.Emisor().DNI != cConfiguracion.UsuarioLogueado.DNI)
                    throw new Exception("Solo puede modificar las notas que escribió.");
                frm_abmNotas frm = new frm_abmNotas(nota);
                frm.ShowDialog();
                // Al cancelar, Nota sigue siendo la nota original.
                if (frm.Nota != nota) _ctrl.Modificar(frm.Nota);
                Cargar();
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void btn_salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The Fill panel is added before the Bottom panel, so the button bar is docked first and
        /// the grid takes the remaining space. In the double-click handler, RowIndex -1 (the
        /// header) is ignored.
        /// </summary>
        private void InitializeComponent()
        {
            this.p_izquierdo = new Panel();
            this.dgrid_notas = new DataGridView();
            this.p_abajo = new Panel();
            this.btn_agregar = frm_abmBase.NuevoBoton("btn_agregar", "      Nueva", global::BookerPlus.Properties.Resources.nuevo, global::BookerPlus.Properties.Resources.nuevo_hover, DockStyle.Left);
            this.btn_modificar = frm_abmBase.NuevoBoton("btn_modificar", "      Modificar", global::BookerPlus.Properties.Resources.config, global::BookerPlus.Properties.Resources.config, DockStyle.Left);
            this.btn_salir = frm_abmBase.NuevoBoton("btn_salir", "      Salir", global::BookerPlus.Properties.Resources.salir, global::BookerPlus.Properties.Resources.salir_hover, DockStyle.Right);
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_notas)).BeginInit();
            this.p_izquierdo.SuspendLayout();
            this.p_abajo.SuspendLayout();
            this.SuspendLayout();
            // p_izquierdo
            this.p_izquierdo.BackColor = Color.FromArgb(166, 70, 134);
            this.p_izquierdo.Controls.Add(this.dgrid_notas);
            this.p_izquierdo.Dock = DockStyle.Fill;
            this.p_izquierdo.Padding = new Padding(10);
            // dgrid_notas
            this.dgrid_notas.AllowUserToAddRows = false;
            this.dgrid_notas.AllowUserToDeleteRows = false;
            this.dgrid_notas.AllowUserToResizeRows = false;
            this.dgrid_notas.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgrid_notas.BackgroundColor = Color.FromArgb(64, 64, 64);
            this.dgrid_notas.BorderStyle = BorderStyle.None;
            this.dgrid_notas.DefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
            this.dgrid_notas.DefaultCellStyle.ForeColor = Color.WhiteSmoke;
            this.dgrid_notas.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgrid_notas.Dock = DockStyle.Fill;
            this.dgrid_notas.Font = new Font("Segoe UI", 12F);
            this.dgrid_notas.MultiSelect = false;
            this.dgrid_notas.ReadOnly = true;
            this.dgrid_notas.RowHeadersVisible = false;
            this.dgrid_notas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgrid_notas.Columns.Add("De", "De");
            this.dgrid_notas.Columns.Add("Para", "Para");
            this.dgrid_notas.Columns.Add("Fecha", "Fecha");
            this.dgrid_notas.Columns.Add("Nota", "Nota");
            this.dgrid_notas.Columns[0].Width = 130;
            this.dgrid_notas.Columns[1].Width = 130;
            this.dgrid_notas.Columns[2].Width = 150;
            this.dgrid_notas.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgrid_notas.CellDoubleClick += delegate (object s, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) btn_modificar.PerformClick(); };
            // p_abajo
            this.p_abajo.BackColor = Color.FromArgb(64, 64, 64);
            this.p_abajo.Controls.Add(this.btn_modificar);
            this.p_abajo.Controls.Add(this.btn_agregar);
            this.p_abajo.Controls.Add(this.btn_salir);
            this.p_abajo.Dock = DockStyle.Bottom;
            this.p_abajo.Padding = new Padding(10);
            this.p_abajo.Size = new Size(760, 57);
            this.btn_agregar.Click += new EventHandler(this.btn_agregar_Click);
            this.btn_modificar.Click += new EventHandler(this.btn_modificar_Click);
            this.btn_salir.Click += new EventHandler(this.btn_salir_Click);
            // frm_notas
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(64, 64, 64);
            this.ClientSize = new Size(760, 420);
            this.Controls.Add(this.p_izquierdo);
            this.Controls.Add(this.p_abajo);
            this.MinimumSize = new Size(500, 300);
            this.Name = "frm_notas";
            this.StartPosition = FormStartPosition.CenterScreen;
            // Sin gestor de ventanas Activated no llega: también carga al mostrarse.
            this.Shown += new EventHandler(this.frm_notas_Activated);
            this.Activated += new EventHandler(this.frm_notas_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.dgrid_notas)).EndInit();
            this.p_izquierdo.ResumeLayout(false);
            this.p_abajo.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
