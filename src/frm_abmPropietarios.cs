/*
 * Owner administration form built on a shared persons form. The grid is filled from controller
 * lists, and Ver copies a selected owner into the editing fields. Saving builds a new owner from
 * those fields and hands it to the controller together with _oPropietario, the row picked for
 * modification. The modify click sets that field, and cancel and every successful save clear it,
 * so a save with no modify in progress passes null as the original. A failed delete whose
 * exception carries an inner exception turns into an offer to deactivate instead, and deactivated
 * owners can be reactivated from a separate dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;
using CONTROLES;
using LOGISTICAS;

namespace BookerPlus
{
    public partial class frm_abmPropietarios : frm_abmPersonas
    {
        /// <summary>
        /// Controller behind every list, save, delete, deactivate and reactivate call on this form.
        /// </summary>
        private ctrlPropietarios _ctrl = new ctrlPropietarios();
        /// <summary>
        /// Single shared instance handed out by AbrirForm.
        /// </summary>
        private static frm_abmPropietarios frm;
        private cPropietario _oPropietario;
        protected ButtonImages btn_verBajas;
        private RadioButton rb_sueldo;
        private RadioButton rb_inmobiliaria;
        private RadioButton rb_propia;

        public frm_abmPropietarios()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates a new form only when none exists yet or the previous one was closed and
        /// disposed; otherwise it reuses and focuses the existing window.
        /// </summary>
        public static frm_abmPropietarios AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
            {
                frm = new frm_abmPropietarios();
            }

            frm.Focus();
            return frm;
        }

        /// <summary>
        /// The binding source is rebound to each new list and reassigned to the grid, so the grid
        /// always shows the latest list.
        /// </summary>
        private void ActualizarGrilla(List<cPropietario> _lista)
        {
            bs_objetos.ResetBindings(false);
            bs_objetos.DataSource = _lista;
            dgrid_objetos.DataSource = bs_objetos;
        }

        /// <summary>
        /// The owner's type number selects the radio button: 0 is inmobiliaria, 1 is propia and 2
        /// is sueldo. Any other value leaves all three unchecked.
        /// </summary>
        public override void Ver(object o)
        {
            cPropietario _propietario = (cPropietario)o;
            
            txt_dni.Text = _propietario.DNI.ToString();
            txt_nombre.Text = _propietario.Nombre;
            txt_mail.Text = _propietario.Mail();
            txt_tel.Text = _propietario.Telefono();
            txt_cel.Text = _propietario.Celular();
            rb_inmobiliaria.Checked = _propietario.Tipo == 0;
            rb_propia.Checked = 1 == _propietario.Tipo;
            rb_sueldo.Checked = 2 == _propietario.Tipo;
            txt_direccion.Text = _propietario.Direccion();
            cb_localidades.Text = _propietario.oLocalidad().Nombre;
        }

        void btn_modificar_Click(object sender, EventArgs e)
        {
            _oPropietario = (cPropietario)dgrid_objetos.CurrentRow.DataBoundItem;
            txt_nombre.Focus();
        }

        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            _oPropietario = null;
        }

        /// <summary>
        /// Reverse of the mapping in Ver. When neither propia nor sueldo is checked, the result
        /// falls back to 0, which matches the default check on rb_inmobiliaria.
        /// </summary>
        public short Tipo()
        {
            if (rb_propia.Checked) return 1;
            else if (rb_sueldo.Checked) return 2;
            else return 0;
        }

        void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                cLocalidad _localidad = (cLocalidad)cb_localidades.SelectedItem;

                // A DNI that is empty or not numeric, for example "12a", makes Convert.ToInt32
                // throw a FormatException. The catch below shows that message, and nothing is
                // saved.
                cPropietario _propietario = new cPropietario(Convert.ToInt32(txt_dni.Text), txt_nombre.Text, txt_tel.Text, txt_cel.Text, txt_direccion.Text, txt_mail.Text, _localidad, this.Tipo());
                _ctrl.Guardar(_oPropietario, _propietario);

                ActualizarGrilla(_ctrl.DevolverLista());
                // Raising the cancel click clears _oPropietario, so the next save is not tied to
                // the row that was just saved.
                btn_cancelar.PerformClick();
            }
            catch (Exception a)
            {
                frm_confirmacion conf = new frm_confirmacion("Mensaje de error o aviso", a.Message, true);
                conf.ShowDialog();
            }
        }

        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            cPropietario oPropietario = null;
            try
            {
                // With no current row this throws a NullReferenceException, which has no inner
                // exception and so ends in the plain error branch.
                oPropietario = (cPropietario)dgrid_objetos.CurrentRow.DataBoundItem;
                _ctrl.Eliminar(oPropietario);

                ActualizarGrilla(_ctrl.DevolverLista());
            }
            catch (Exception ex)
            {
                // An inner exception is the case that leads to a yes/no prompt (false flag)
                // offering to deactivate the owner instead of deleting it.
                if (ex.InnerException != null)
                {
                    frm_confirmacion conf = new frm_confirmacion("Dar Baja", ex.Message, false);
                    conf.ShowDialog();

                    if (conf.RespuestaSi)
                    {
                        try
                        {
                            _ctrl.DarDeBaja(oPropietario);

                            ActualizarGrilla(_ctrl.DevolverLista());
                        }
                        catch (Exception a)
                        {
                            frm_confirmacion conf2 = new frm_confirmacion("Mensaje de error o aviso", a.Message, true);
                            conf2.ShowDialog();
                        }
                    }
                }
                else
                {
                    frm_confirmacion conf = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                    conf.ShowDialog();
                }
            }
        }

        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ActualizarGrilla(_ctrl.DevolverLista(this.txt_buscar.Text));
            }
            catch (Exception a)
            {
                frm_confirmacion conf = new frm_confirmacion("Mensaje de error o aviso", a.Message, true);
                conf.ShowDialog();
            }
        }

        private void frm_abmPropietarios_Load(object sender, EventArgs e)
        {
            ActualizarGrilla(_ctrl.DevolverLista());
        }

        private void btn_verBajas_Click(object sender, EventArgs e)
        {
            try
            {
                frm_deBajas frm_deBajas = new frm_deBajas(_ctrl.DevolverListaBajas(), "propietarios");
                frm_deBajas.ShowDialog();

                // The grid is reloaded only when DarDeAlta reports true for the owners picked in
                // the dialog.
                if (_ctrl.DarDeAlta(frm_deBajas.ListaParaAltas)) ActualizarGrilla(_ctrl.DevolverLista());
            }
            catch (Exception ex)
            {
                frm_confirmacion conf = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                conf.ShowDialog();
            }
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {

        }
    }
}
