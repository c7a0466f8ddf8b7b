/*
 * A Windows Forms editor for bank accounts built on frm_abmBase. When the form is shown it fills
 * the bank, owner and account-type combos from their controllers, then binds the grid, and Ver
 * copies a cCuenta into the fields and combos. Guardar builds a new cCuenta from the fields and
 * receives it together with _oCuenta, the row picked by Modificar and cleared by Cancelar; the
 * grid is then reloaded. If deleting throws an exception with an inner exception, the form offers
 * to deactivate the account instead. Committing a combo entry whose ID or DNI is -1 opens that
 * entity's editor and then reloads the combo.
 */
using CLASES;
using CONTROLADORA;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BookerPlus
{
    public partial class frm_abmCuentas : frm_abmBase
    {
        ctrlCuentas _ctrl = new ctrlCuentas();
        ctrlPropietarios _ctrlPropietarios = new ctrlPropietarios();
        ctrlBancos _ctrlBancos = new ctrlBancos();
        ctrlTiposCuentas _ctrlTiposCuentas = new ctrlTiposCuentas();

        /// <summary>
        /// The single instance handed out by AbrirForm; it is replaced only when it is null or has
        /// been disposed.
        /// </summary>
        private static frm_abmCuentas frm;
        /// <summary>
        /// The account being edited: set from the grid's current row by btn_modificar_Click, set to
        /// null by btn_cancelar_Click, and passed to Guardar as the first argument next to the
        /// newly built values.
        /// </summary>
        private cCuenta _oCuenta;

        #region Metodos de instancia

        public frm_abmCuentas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A new instance is created, with its right panel made visible, only when none exists or
        /// the last one was disposed; otherwise the existing form is focused and returned.
        /// </summary>
        public static frm_abmCuentas AbrirForm()
        {
            if (frm == null || frm.IsDisposed)
            {
                frm = new frm_abmCuentas();
                frm.DejarPanelDerechoVisible = true;
            }
            frm.Focus();

            return frm;
        }
        /// <summary>
        /// El diseño está guardado a 12x25. Al ajustar la escala .NET también escala Padding, Mono
        /// no: se escala aquí, si no los botones de abajo quedan aplastados.
        /// </summary>
        protected override void ScaleControl(System.Drawing.SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            // Type.GetType("Mono.Runtime") is non-null only under Mono, so on .NET the padding is
            // left to the base scaling.
            if (Type.GetType("Mono.Runtime") != null) EscalarPadding(this.Controls, factor);
        }
        /// <summary>
        /// Multiplies each control's padding by the factor and truncates the result, then recurses
        /// into its children, so nested panels are scaled too. For example, padding 40,37 with a
        /// factor of 0.5 becomes 20,18, because 18.5 is truncated.
        /// </summary>
        private static void EscalarPadding(Control.ControlCollection controles, System.Drawing.SizeF f)
        {
            foreach (Control c in controles)
            {
                Padding p = c.Padding;
                c.Padding = new Padding((int)(p.Left * f.Width), (int)(p.Top * f.Height), (int)(p.Right * f.Width), (int)(p.Bottom * f.Height));
                EscalarPadding(c.Controls, f);
            }
        }
        /// <summary>
        /// The Actualizar helpers all follow the same order: reset the bindings, put the new list
        /// into the binding source, then attach that source to the control.
        /// </summary>
        private void ActualizarGrilla(List<cCuenta> _lista)
        {
            this.bs_objetos.ResetBindings(false);
            this.bs_objetos.DataSource = _lista;
            this.dgrid_objetos.DataSource = this.bs_objetos;
        }
        private void ActualizarBanco(List<cBanco> _lista)
        {
            this.bs_bancos.ResetBindings(false);
            this.bs_bancos.DataSource = _lista;
            this.cb_bancos.DataSource = this.bs_bancos;
            // Ver relies on this display member, because it selects the bank by setting the
            // combo's Text to the bank's Nombre.
            this.cb_bancos.DisplayMember = "Nombre";
        }
        private void ActualizarTiposCuentas(List<cTipoCuenta> _lista)
        {
            this.bs_tiposCuentas.ResetBindings(false);
            this.bs_tiposCuentas.DataSource = _lista;
            this.cb_tiposCuentas.DataSource = this.bs_tiposCuentas;
            this.cb_tiposCuentas.DisplayMember = "Nombre";
        }
        private void ActualizarSucursal(List<cSucursal> _lista)
        {
            this.bs_sucursales.ResetBindings(false);
            this.bs_sucursales.DataSource = _lista;
            this.cb_sucursales.DataSource = this.bs_sucursales;
            // Branches are shown by Numero, which is why Ver selects them with Numero.ToString().
            this.cb_sucursales.DisplayMember = "Numero";
        }
        private void ActualizarPropietarios(List<cPropietario> _lista)
        {
            this.bs_propietarios.ResetBindings(false);
            this.bs_propietarios.DataSource = _lista;
            this.cb_propietarios.DataSource = this.bs_propietarios;
            this.cb_propietarios.DisplayMember = "Nombre";
        }
        public override void Ver(object o)
        {
            cCuenta _e = (cCuenta)o;
            this.txt_titular.Text = _e.Titular;
            this.txt_cuit.Text = _e.CUIT_CUIL;
            this.txt_cbu.Text = _e.CBU;
            this.txt_nroCuenta.Text = _e.NroCuenta;
            this.cb_propia.Checked = _e.Propia;
            // Each combo is selected by its display text, so the value only matches if its list
            // has already been loaded with the matching DisplayMember.
            this.cb_tiposCuentas.Text = _e.oTipoCuenta().Nombre;
            this.rb_cuit.Checked = _e.EsCuit();
            this.rb_cuil.Checked = !_e.EsCuit();
            // The bank is set before the branch because changing the bank fires
            // cb_bancos_CambioBanco, which reloads cb_sucursales with that bank's branches; the
            // branch number is then looked up in the correct list.
            this.cb_bancos.Text = _e.oBanco().Nombre;
            this.cb_propietarios.Text = _e.oPropietario().Nombre;
            this.cb_sucursales.Text = _e.oSucursal().Numero.ToString();
        }                
        #endregion

        #region Eventos
        private void btn_modificar_Click(object sender, EventArgs e)
        {
            // Only the row is remembered here; the fields show it through Ver.
            _oCuenta = (cCuenta)this.dgrid_objetos.CurrentRow.DataBoundItem;
            this.txt_titular.Focus();
        }
        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            _oCuenta = null;
            // Re-enables the button that btn_agregar_Click disables while a new account is being
            // added.
            this.btn_verBajas.Enabled = true;
        }
        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Casting SelectedItem from an empty combo yields null, and that null is passed on
                // to the cCuenta constructor.
                cBanco _banco = (cBanco)cb_bancos.SelectedItem;
                cSucursal _sucursal = (cSucursal)cb_sucursales.SelectedItem;
                cPropietario _propietario = (cPropietario)cb_propietarios.SelectedItem;
                cCuenta _m = new cCuenta(txt_titular.Text, txt_cuit.Text, txt_cbu.Text, txt_nroCuenta.Text, cb_propia.Checked,(cTipoCuenta)cb_tiposCuentas.SelectedItem, _sucursal, _banco, _propietario,rb_cuit.Checked);
                this._ctrl.Guardar(_oCuenta, _m);
                this.ActualizarGrilla(this._ctrl.DevolverLista());
                // Running the Cancel click clears _oCuenta and re-enables Ver Bajas, so the next
                // save is not tied to the previous row.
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
            // Declared outside the try block so the catch can offer DarDeBaja for the same
            // account.
            cCuenta o = null;
            try
            {
                o = (cCuenta)this.dgrid_objetos.CurrentRow.DataBoundItem;
                this._ctrl.Eliminar(o);
                this.ActualizarGrilla(this._ctrl.DevolverLista());
            }
            catch (Exception ex)
            {
                // An exception that carries an inner exception leads to a yes/no prompt for
                // DarDeBaja; any other exception only shows its message.
                if (ex.InnerException != null)
                {
                    frm_confirmacion frm = new frm_confirmacion("Dar Baja", ex.Message, false);
                    frm.ShowDialog();
                    if (frm.RespuestaSi)
                    {
                        try
                        {
                            this._ctrl.DarDeBaja(o);
                            this.ActualizarGrilla(this._ctrl.DevolverLista());
                        }
                        catch (Exception exc)
                        {
                            frm_confirmacion frm2 = new frm_confirmacion("Mensaje de error o aviso", exc.Message, true);
                            frm2.ShowDialog();
                        }
                    }
                }
                else
                {
                    frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                    frm.ShowDialog();
                }
            }
        }
        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The grid is filtered again with the controller's search on every change to the
                // text.
                this.ActualizarGrilla(this._ctrl.DevolverLista(this.txt_buscar.Text));
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Runs on SelectionChangeCommitted, so only when the user picks a bank. A bank with ID -1,
        /// or one with no branches, opens the bank editor modally and then reloads the bank list. A
        /// bank with no branches still loads its empty branch list first, so the branch combo is
        /// cleared.
        /// </summary>
        private void cb_bancos_SelectedIndexChanged(object sender, EventArgs e)
        {
            cBanco _oBanco = (cBanco)this.cb_bancos.SelectedItem;
            if (_oBanco != null)
            {
                bool _flag = false;
                if (_oBanco.ID() > -1)
                {
                    if (_oBanco.Sucursales().Count == 0)
                    {
                        _flag = true;
                        MessageBox.Show("El banco seleccionado no tiene ninguna sucursal. Agreguelas!");
                    }
                    this.ActualizarSucursal(_oBanco.Sucursales());
                }
                else
                    _flag = true;

                if (_flag)
                {
                    frm_abmBancos _frm = new frm_abmBancos();
                    _frm.ShowDialog();
                    this.ActualizarBanco(this._ctrlBancos.ListaParaComboBox());
                }
            }
        }
        // Al cambiar el banco, también desde Ver o al cargar, el combo muestra sus sucursales. Los
        // editores de los combos se abren solo cuando el usuario elige (SelectionChangeCommitted).
        private void cb_bancos_CambioBanco(object sender, EventArgs e)
        {
            // Unlike the committed-selection handler, this one also runs when the selection
            // changes through code.
            if (this.cb_bancos.SelectedItem != null)
                this.ActualizarSucursal(((cBanco)this.cb_bancos.SelectedItem).Sucursales());
        }
        private void cb_propietarios_SelectedIndexChanged(object sender, EventArgs e)
        {
            cPropietario _op = (cPropietario)this.cb_propietarios.SelectedItem;
            if (_op != null)
            {
                // An owner entry with DNI -1 opens the owner editor modally, after which the owner
                // list is reloaded from its controller.
                if (_op.DNI == -1)
                {
                    frm_abmPropietarios _frm = new frm_abmPropietarios();
                    _frm.ShowDialog();
                    this.ActualizarPropietarios(this._ctrlPropietarios.ListaParaComboBox());
                }
            }
        }
        private void btn_verBajas_Click(object sender, EventArgs e)
        {
            try
            {
                // The deactivated accounts are shown in frm_deBajas. The accounts chosen there are
                // passed to DarDeAlta, and the grid is reloaded only when that call returns true.
                frm_deBajas _frm = new frm_deBajas(this._ctrl.DevolverListaBajas(), "Cuentas");
                _frm.ShowDialog();
                if (this._ctrl.DarDeAlta(_frm.ListaParaAltas))
                    this.ActualizarGrilla(this._ctrl.DevolverLista());
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                frm.ShowDialog();
            }
        }
        private void btn_agregar_Click(object sender, EventArgs e)
        {
            // Ver Bajas stays disabled while adding until Cancel, or a save that triggers Cancel,
            // enables it again.
            this.btn_verBajas.Enabled = false;
        }
        private void cb_tiposCuentas_SelectedIndexChanged(object sender, EventArgs e)
        {
            cTipoCuenta _oBanco = (cTipoCuenta)this.cb_tiposCuentas.SelectedItem;
            if (_oBanco != null)
            {
                // An account type with ID -1 opens the account-type editor, and the combo is
                // reloaded when the editor closes.
                if (_oBanco.ID() == -1)
                {
                    frm_abmTiposCuentas _frm = new frm_abmTiposCuentas();
                    _frm.ShowDialog();
                    this.ActualizarTiposCuentas(this._ctrlTiposCuentas.ListaParaComboBox());
                }
            }
        }
        private void frm_abmCuentas_Shown(object sender, EventArgs e)
        {
            // The combos are filled before the grid so that Ver can find their entries by text.
            this.ActualizarBanco(this._ctrlBancos.ListaParaComboBox());
            this.ActualizarPropietarios(this._ctrlPropietarios.ListaParaComboBox());
            this.ActualizarTiposCuentas(this._ctrlTiposCuentas.ListaParaComboBox());
            // La grilla al final: al enlazarla se muestra la fila actual con Ver, que elige en los combos.
            this.ActualizarGrilla(this._ctrl.DevolverLista());
        }
        #endregion
    }
}
