/*
 * A user-management form built on frm_abmPersonas. It lists users from ctrlUsuarios in the grid
 * and saves, deletes, deactivates or reactivates them through that controller, reloading the grid
 * after each change. _oUsuario holds the user picked with Modificar, and Guardar passes it with
 * the new data to ctrlUsuarios.Guardar. Cancelar clears it, so a save with no Modificar before it
 * passes null. The permission combo is reloaded on load and on every activation, and errors are
 * shown in frm_confirmacion dialogs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    public partial class frm_abmUsuarios : frm_abmPersonas
    {
        
        public frm_abmUsuarios(Boolean nuevo)
        {
            InitializeComponent();
            this.ClickNuevo = nuevo;
        }
        private static frm_abmUsuarios frm;
        private ctrlUsuarios _ctrl = new ctrlUsuarios();
        private cUsuario _oUsuario;

        /// <summary>
        /// Keeps a single instance, building a new one with nuevo false only when none exists or
        /// the old one was disposed; it focuses the form but leaves showing it to the caller.
        /// </summary>
        public static frm_abmUsuarios AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
            {
                frm = new frm_abmUsuarios(false);
            }
            frm.Focus();
            return frm;
        }

        private void ActualizarGrilla(List<CLASES.cUsuario> _lista)
        {
            // Resets the bindings before swapping in the new list, then rebinds the grid to
            // bs_objetos.
            bs_objetos.ResetBindings(false);
            bs_objetos.DataSource = _lista;
            dgrid_objetos.DataSource = bs_objetos;
        }

        private void btn_modificar_Click(object sender, EventArgs e)
        {
            // Remembers the selected row's user, which the next Guardar passes as the existing
            // record alongside the edited data.
            _oUsuario = (cUsuario)dgrid_objetos.CurrentRow.DataBoundItem;
            txt_nombre.Focus();
        }

        public override void Ver(object o)
        {
            cUsuario usu = (cUsuario)o;

            this.txt_dni.Text = usu.DNI.ToString();
            this.txt_nombre.Text = usu.Nombre;
            this.txt_mail.Text = usu.Mail();
            this.txt_tel.Text = usu.Telefono();
            this.txt_cel.Text = usu.Celular();
            this.txt_direccion.Text = usu.Direccion();

            // The combos are set by Text, so the selection is matched by display name.
            this.cb_localidades.Text = usu.oLocalidad().Nombre;
            this.cb_permisos.Text = usu.Permiso.Nombre;
            this.txt_passMail.Text = usu.PasswordMail();
        }

        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            _oUsuario = null;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // The selected locality and permission are cast straight from the combos. The
                // password field, the mail password and the interface found under "Defecto" go
                // into the new cUsuario as well.
                cLocalidad oLocalidad = (cLocalidad)cb_localidades.SelectedItem;
                cPermiso oPermiso = (cPermiso)cb_permisos.SelectedItem;
                ctrlInterfaces _ctrlInte = new ctrlInterfaces();
                // Convert.ToInt32 throws on non-numeric DNI text; the catch below shows that
                // message.
                cUsuario oUsu = new cUsuario(Convert.ToInt32(txt_dni.Text), txt_nombre.Text, txt_tel.Text, txt_cel.Text, this.txt_direccion.Text,
                    this.txt_mail.Text, oLocalidad, oPermiso, txt_pass.Text, _ctrlInte.Buscar("Defecto"),txt_passMail.Text);

                _ctrl.Guardar(_oUsuario, oUsu);

                this.ActualizarGrilla(_ctrl.DevolverLista());
                // Clicking Cancelar clears _oUsuario, so the next save starts without an existing
                // record.
                btn_cancelar.PerformClick();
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
                _ctrl.Eliminar((cUsuario)dgrid_objetos.CurrentRow.DataBoundItem);
                this.ActualizarGrilla(_ctrl.DevolverLista());
            }
            catch (Exception ex)
            {
                // A failure that carries an inner exception turns into a question: its message is
                // shown with a yes/no choice, and on yes the same row is deactivated with DarBaja.
                // Other failures only show their message.
                if (ex.InnerException != null)
                {
                    frm_confirmacion frm = new frm_confirmacion("Dar Baja", ex.Message, false);
                    
                    frm.ShowDialog();
                    if (frm.RespuestaSi)
                    {
                        try
                        {
                            _ctrl.DarBaja((cUsuario)dgrid_objetos.CurrentRow.DataBoundItem);
                            this.ActualizarGrilla(_ctrl.DevolverLista());
                        }
                        catch (Exception ex2)
                        {
                            frm_confirmacion frm2 = new frm_confirmacion("Mensaje de error o aviso", ex2.Message, true);
                            frm2.ShowDialog();
                        }

                    }
                }
                else new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
        }
        }

        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Each change to the search text queries the controller again and rebinds the grid
                // with the filtered list.
                this.ActualizarGrilla(_ctrl.DevolverLista(txt_buscar.Text));
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }

        private void frm_abmUsuarios_Load(object sender, EventArgs e)
        {
            ActualizarGrilla(_ctrl.DevolverLista());
            // Sin gestor de ventanas (Mono sobre Xvfb) Activated no llega: los permisos se cargan aquí también.
            frm_abmUsuarios_Activated(sender, e);
        }

        private void frm_abmUsuarios_Activated(object sender, EventArgs e)
        {
            // The shown permission is saved first because replacing the DataSource changes the
            // selection; it is restored after rebinding.
            string permiso = cb_permisos.Text;
            ctrlPermisos _ctrl = new ctrlPermisos();
            bs_permisos.DataSource = _ctrl.ListaParaComboBox();
            cb_permisos.DataSource = bs_permisos;
            cb_permisos.DisplayMember = "Nombre";
            // Recargar no cambia el permiso elegido (salvo "Nuevo permiso", que volvería a abrir el ABM).
            if (permiso != "" && permiso != "Nuevo permiso") cb_permisos.Text = permiso;
        }

        private void cb_permisos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting the "Nuevo permiso" entry opens the permissions form, reusing its single
            // instance, without a modal wait.
            cPermiso oPer = (cPermiso)cb_permisos.SelectedItem;
            if (oPer != null)
                if (oPer.Nombre == "Nuevo permiso")
                {
                    frm_abmPermisos frm = frm_abmPermisos.AbrirForm();
                    frm.Show();
                }
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
        }

        private void txt_passMail_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The password, mail password and permission controls reuse the inherited
            // txt_nombre_KeyPress handling.
            txt_nombre_KeyPress(sender, e);
        }

        private void btn_reporte_Click(object sender, EventArgs e)
        {

        }

        private void btn_verBajas_Click(object sender, EventArgs e)
        {
            try
            {
                // The deactivated users are shown modally, and the grid is reloaded only when
                // DarDeAlta with the dialog's ListaParaAltas returns true.
                frm_deBajas frm = new frm_deBajas(_ctrl.DevolverListaBajas(), "usuarios");
                frm.ShowDialog();
                if (_ctrl.DarDeAlta(frm.ListaParaAltas))
                    this.ActualizarGrilla(_ctrl.DevolverLista());
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }

    }
}
