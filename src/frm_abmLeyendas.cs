/*
 * Lists, creates, edits and deletes legends, each a title plus a description, through
 * ctrlLeyendas, in a single shared form instance. The grid is reloaded from the controller when
 * the form is shown, after each successful save or delete, and on every change to the search box.
 * _oLeyenda holds the selected legend, if any, and is passed to Guardar together with a new object
 * built from the text boxes. Agregar and Cancelar reset it to null.
 */
using CONTROLADORA;
using CONTROLES;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CLASES;

namespace BookerPlus
{
    public partial class frm_abmLeyendas : frm_abmBase
    {
        /// <summary>
        /// AbrirForm reuses this instance until it is disposed, then builds a new one.
        /// </summary>
        private static frm_abmLeyendas frm;
        private ctrlLeyendas _ctrl = new ctrlLeyendas();
        private cLeyenda _oLeyenda;

        public frm_abmLeyendas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the existing instance, or creates one if there is none or it was disposed.
        /// DejarPanelDerechoVisible is set only on creation.
        /// </summary>
        public static frm_abmLeyendas AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
            {
                frm = new frm_abmLeyendas();
                frm.DejarPanelDerechoVisible = true;
            }
            frm.Focus();
            return frm;
        }

        private void ActualizarGrilla(List<cLeyenda> lista)
        {
            this.bs_objetos.ResetBindings(true);
            this.bs_objetos.DataSource = lista;
            dgrid_objetos.DataSource = bs_objetos;
        }


        private void Limpiar()
        {
            this._oLeyenda = null;
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            _oLeyenda = null;
            txt_leyTitulo.Focus();
        }

        public override void Ver(object o)
        {
            // The cast throws if the object is not a cLeyenda.
            cLeyenda leyenda = (cLeyenda)o;
            txt_leyDescripcion.Text = leyenda.Descripcion;
            txt_leyTitulo.Text = leyenda.Titulo;
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            // The selected row's bound object becomes the original that the next save passes to
            // Guardar, alongside the edited copy.
            _oLeyenda = (cLeyenda)(dgrid_objetos.CurrentRow.DataBoundItem);
            txt_leyTitulo.Focus();
        }

        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            Limpiar();
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // After a successful save, PerformClick runs Cancelar, which clears _oLeyenda so
                // the next save does not reuse the old original. On an exception, the grid and
                // _oLeyenda are left as they were.
                cLeyenda nuevo = new cLeyenda(txt_leyTitulo.Text, txt_leyDescripcion.Text);
                _ctrl.Guardar(_oLeyenda, nuevo);
                this.ActualizarGrilla(_ctrl.DevolverListaParticulares());
                btn_cancelar.PerformClick();
            }
            catch (Exception ex)
            {
                frm_confirmacion confirmacionfrm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                confirmacionfrm.ShowDialog();
            }
        }


        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                this._ctrl.Eliminar((cLeyenda)dgrid_objetos.CurrentRow.DataBoundItem);
                this.ActualizarGrilla(_ctrl.DevolverListaParticulares());
            }
            catch (Exception ex)
            {
                frm_confirmacion confirmacionfrm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                confirmacionfrm.ShowDialog();
            }
        }

        /// <summary>
        /// Every keystroke queries the controller again with the whole search text.
        /// </summary>
        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            this.ActualizarGrilla(_ctrl.DevolverListaParticulares(txt_buscar.Text));
        }

        private void frm_abmLeyendas_Shown(object sender, EventArgs e)
        {
            this.ActualizarGrilla(_ctrl.DevolverListaParticulares());
        }

        /// <summary>
        /// Shared handler for all six menu items: it inserts the item's Tag at the caret and puts
        /// the caret right after it. Example: text "Hola" with the caret at 2 and Tag "#&lt;1&gt;"
        /// gives "Ho#&lt;1&gt;la" with the caret at 6. Replacing Text resets the caret, so it is
        /// set again afterwards. Selected text is not replaced.
        /// </summary>
        private void cmsDatosCuentas_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem cms = (ToolStripMenuItem)sender;
            int pos = txt_leyDescripcion.SelectionStart;
            txt_leyDescripcion.Text = txt_leyDescripcion.Text.Insert(pos, cms.Tag.ToString());
            txt_leyDescripcion.SelectionStart = pos + cms.Tag.ToString().Length;
        }
    }
}
