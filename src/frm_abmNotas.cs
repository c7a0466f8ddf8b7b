/*
 * Dialog that writes a new note or edits one passed in. On save it builds a cNota from the form
 * and closes, and callers read it through Nota. On Shown it fills the recipient list with users
 * and copies in an existing note's text and recipient. In maintenance mode it picks the logged-in
 * user and hides the list.
 */
using CONTROLADORA;
using CONTROLES;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CLASES;

namespace BookerPlus
{
    public partial class frm_abmNotas : frm_abmBaseChico
    {
        private ctrlNotas _ctrl = new ctrlNotas();
        private ctrlUsuarios _usuarios = new ctrlUsuarios();
        private cNota _nota;
        /// <summary>
        /// Holds the note passed in, or after a save the note built from the form.
        /// </summary>
        public cNota Nota
        {
            get { return _nota; }
        }
        /// <summary>
        /// Set by the first constructor, and on Shown replaced by the edited note's M().
        /// </summary>
        private bool _mantenimiento;

        public frm_abmNotas(bool obj)
        {
            InitializeComponent();
            this._mantenimiento = obj;
        }

        public frm_abmNotas(cNota obj) 
        {
            this.InitializeComponent();
            this._nota = obj;
        }

        private void ActualizarCB(List<cUsuario> lista)
        {
            this.bs_receptores.ResetBindings(true);
            this.bs_receptores.DataSource = lista;
            this.cb_receptores.DataSource = bs_receptores;
        }

        private void frm_abmNotas_Shown(object sender, EventArgs e)
        {
            this.ActualizarCB(this._usuarios.DevolverLista());
            if (!(this._nota == null))
            {
                this.txt_nota.Text = this._nota.Nota;
                // Setting Text on this drop-down list selects the entry whose text matches the
                // name.
                this.cb_receptores.Text = ((cPersona)this._nota.Receptor()).Nombre;
                this._mantenimiento = this._nota.M();
            }
            if (this._mantenimiento)
            {
                this.cb_receptores.Text = ((cPersona)cConfiguracion.UsuarioLogueado).Nombre;
                this.cb_receptores.Visible = false;
            }
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // A new note gets the current time for both dates. An edited note keeps its ID and
                // Escrito(), and only the second date becomes now.
                if (this._nota == null)
                {
                    this._nota = new CLASES.cNota(CLASES.cConfiguracion.UsuarioLogueado, (cUsuario)this.cb_receptores.SelectedItem, System.DateTime.Now, System.DateTime.Now, this.txt_nota.Text, "", this._mantenimiento, false);
                }
                else
                {
                    this._nota = new cNota(this._nota.ID(), cConfiguracion.UsuarioLogueado, (cUsuario)this.cb_receptores.SelectedItem, this._nota.Escrito(), System.DateTime.Now, this.txt_nota.Text, "", this._mantenimiento, false);
                }
                // The form only closes here, and Nota carries the result.
                this.Close();
            }
            catch (System.Exception ex)
            {
                frm_confirmacion frm_confirmacion = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm_confirmacion.ShowDialog();
            }
        }
    }
}
