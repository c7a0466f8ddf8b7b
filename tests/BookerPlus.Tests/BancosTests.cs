/*
 * xUnit tests that drive the bank, branch, owner, account, account-type and contract windows. They
 * reach the windows' private controls through reflection, click buttons on them and then read the
 * stored data back through the controllers. Each test first calls BaseDePrueba.Rehacer, then
 * builds its data either through the windows or with Cuenta(). A modal dialog opened by a click is
 * handled by a timer that finds it while ShowDialog runs its message loop. The message texts
 * returned by BaseDePrueba.ConDialogos are searched for the expected error.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;
using Xunit;

namespace BookerPlus.Tests
{
    public class BancosTests
    {
        // Campo (control) privado o heredado de la ventana.
        static T C<T>(object f, string campo)
        {
            // GetField does not return a private field declared on a base class when it is asked
            // on the derived type. So the loop checks each level of the hierarchy with
            // DeclaredOnly, from the runtime type upward, until the named control is found.
            for (Type t = f.GetType(); ; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(campo, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (fi != null) return (T)fi.GetValue(f);
            }
        }

        static void Click(Control f, string boton)
        {
            C<Button>(f, boton).PerformClick();
            // Processes messages queued during the click before the test continues.
            Application.DoEvents();
        }

        // Corre la acción y, cuando se abre un diálogo T, le aplica enVentana.
        static void ConVentana<T>(Action accion, Action<T> enVentana) where T : Form
        {
            // A WinForms Timer ticks on the UI thread. While the action is blocked in ShowDialog,
            // the modal loop still runs the ticks, so the handler can act on the dialog.
            Timer t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f is T && f.Visible && f.Modal) { t.Stop(); enVentana((T)f); return; }
            };
            t.Start();
            // The timer stops even if the action throws or no dialog ever opens; in that case
            // enVentana never runs.
            try { accion(); } finally { t.Stop(); t.Dispose(); }
        }

        // El usuario elige el ítem en la lista desplegable.
        static void Elegir(ComboBox cb, int indice)
        {
            cb.SelectedIndex = indice;
            // SelectionChangeCommitted is raised only for user changes, not when SelectedIndex is
            // set in code. The protected OnSelectionChangeCommitted is therefore invoked by
            // reflection to mimic the user's pick.
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cb, new object[] { EventArgs.Empty });
        }

        static void NuevaSucursal(Form f, string numero)
        {
            // Clicks the add-branch button on the bank window, then types the number in the modal
            // frm_abmSucursales dialog and saves it.
            ConVentana<frm_abmSucursales>(() => Click(f, "btn_agregarSucursal"), d => { C<TextBox>(d, "txt_numero").Text = numero; Click(d, "btn_guardar"); });
        }

        // Banco con sucursales 1 y 2, tipo, propietario de DNI 30 y su cuenta, hechos con las controladoras.
        static cCuenta Cuenta()
        {
            cBanco b = new cBanco("Nación");
            b.Sucursales().Add(new cSucursal(1));
            b.Sucursales().Add(new cSucursal(2));
            new ctrlBancos().Guardar(null, b);
            new ctrlTiposCuentas().Guardar(null, new cTipoCuenta(0, "Caja de ahorro"));
            // Needs at least one locality in the rebuilt data, since the owner takes the first
            // one.
            new ctrlPropietarios().Guardar(null, new cPropietario(30, "Ana Paz", "", "", "", "", new ctrlLocalidades().DevolverLista()[0], 0));
            // The account is built from the bank and owner as read back through the controllers.
            // Index [1] is branch 2, which later tests rely on.
            b = new ctrlBancos().DevolverLista()[0];
            new ctrlCuentas().Guardar(null, new cCuenta("Ana Paz", "27-30-1", "", "123", false, new ctrlTiposCuentas().DevolverLista()[0], b.Sucursales()[1], b, new ctrlPropietarios().Buscar(30), true));
            return new ctrlCuentas().DevolverLista()[0];
        }

        [Fact]
        public void VentanaDeBancosGuardaUnBancoConDosSucursales()
        {
            BaseDePrueba.Rehacer();
            frm_abmBancos f = frm_abmBancos.AbrirForm();
            f.Show();
            Click(f, "btn_agregar");
            C<TextBox>(f, "txt_nombre").Text = "Galicia";
            NuevaSucursal(f, "10");
            NuevaSucursal(f, "20");
            // Adding branch 20 a second time to the same bank is rejected with a message naming
            // that number.
            Assert.Contains("ya tiene la sucursal 20", string.Join("", BaseDePrueba.ConDialogos(() => NuevaSucursal(f, "20"))));
            Click(f, "btn_guardar");
            cBanco b = new ctrlBancos().DevolverLista()[0];
            Assert.Equal("Galicia", b.Nombre);
            Assert.Equal(new[] { 10, 20 }, b.Sucursales().ConvertAll(s => s.Numero));
            // Editando, la sucursal nueva se graba al momento, y se quita la elegida.
            Click(f, "btn_modificar");
            NuevaSucursal(f, "30");
            Assert.Equal(3, new ctrlBancos().DevolverLista()[0].Sucursales().Count);
            DataGridView g = C<DataGridView>(f, "dgrid_sucursales");
            g.CurrentCell = g.Rows[2].Cells[0];
            // Assert.Empty means removing that row shows no dialog at all, neither a confirmation
            // nor an error.
            Assert.Empty(BaseDePrueba.ConDialogos(() => Click(f, "btn_eliminarSucursal")));
            Click(f, "btn_cancelar");
            Assert.Equal(2, new ctrlBancos().DevolverLista()[0].Sucursales().Count);
            // Sin nombre no se guarda.
            Click(f, "btn_agregar");
            Assert.Contains("nombre del banco", string.Join("", BaseDePrueba.ConDialogos(() => Click(f, "btn_guardar"))));
            f.Close();
            // The failed save with an empty name added nothing; Galicia is still the only bank.
            Assert.Single(new ctrlBancos().DevolverLista());
        }

        [Fact]
        public void BancosYSucursalesConCuentasNoSeEliminan()
        {
            BaseDePrueba.Rehacer();
            cCuenta c = Cuenta();
            ctrlBancos ctrl = new ctrlBancos();
            // Assert.Throws needs the exact type Exception. The bank and branch 2 both hold the
            // account, so neither can be removed. Branch 1 has no account and is removed. A second
            // bank named Nación is rejected.
            Assert.Throws<Exception>(() => ctrl.Eliminar(c.oBanco()));
            Assert.Throws<Exception>(() => ctrl.EliminarSucursal(c.oBanco(), c.oSucursal()));
            ctrl.EliminarSucursal(c.oBanco(), c.oBanco().Sucursales()[0]);
            Assert.Equal(new[] { 2 }, ctrl.DevolverLista()[0].Sucursales().ConvertAll(s => s.Numero));
            Assert.Throws<Exception>(() => ctrl.Guardar(null, new cBanco("Nación")));
        }

        [Fact]
        public void VentanaDePropietariosDaDeBajaAlQueTieneCuentasYLoReactiva()
        {
            BaseDePrueba.Rehacer();
            Cuenta();
            frm_abmPropietarios f = new frm_abmPropietarios();
            f.Show();
            Click(f, "btn_agregar");
            C<TextBox>(f, "txt_nombre").Text = "Luis Sosa";
            // Without a DNI the save fails with some message, and the DNI is typed afterwards.
            Assert.NotEmpty(BaseDePrueba.ConDialogos(() => Click(f, "btn_guardar")));
            C<TextBox>(f, "txt_dni").Text = "40";
            C<RadioButton>(f, "rb_sueldo").Checked = true;
            Click(f, "btn_guardar");
            // The rb_sueldo choice is stored as Tipo 2.
            Assert.Equal(2, new ctrlPropietarios().Buscar(40).Tipo);
            C<TextBox>(f, "txt_buscar").Text = "Sosa";
            Assert.Single((List<cPropietario>)C<BindingSource>(f, "bs_objetos").DataSource);
            C<TextBox>(f, "txt_buscar").Text = "";
            // Ana Paz (primera por nombre) tiene una cuenta: se ofrece darla de baja.
            List<string> textos = BaseDePrueba.ConDialogos(() => Click(f, "btn_eliminar"), true);
            Assert.Contains("darlo de baja", textos[0]);
            Assert.Equal(new[] { "Luis Sosa" }, new ctrlPropietarios().DevolverLista().ConvertAll(p => p.Nombre));
            // Selects every row in the bajas window and reactivates them, bringing the list back
            // to two owners.
            ConVentana<frm_deBajas>(() => Click(f, "btn_verBajas"), d => { C<DataGridView>(d, "dgrid_objetos").SelectAll(); Click(d, "btn_alta"); });
            Assert.Equal(2, new ctrlPropietarios().DevolverLista().Count);
            f.Close();
        }

        [Fact]
        public void VentanaDeCuentasGuardaLaCuentaDeUnPropietarioEnUnaSucursal()
        {
            BaseDePrueba.Rehacer();
            Cuenta();
            frm_abmCuentas f = frm_abmCuentas.AbrirForm();
            f.Show();
            // Al abrir se ve la cuenta con su sucursal.
            Assert.Equal("2", C<ComboBox>(f, "cb_sucursales").Text);
            Click(f, "btn_agregar");
            C<TextBox>(f, "txt_titular").Text = "Ana Gil";
            Assert.Contains("número de cuenta", string.Join("", BaseDePrueba.ConDialogos(() => Click(f, "btn_guardar"))));
            C<TextBox>(f, "txt_nroCuenta").Text = "999";
            // Index 0 is branch 1, as checked on the stored account below.
            C<ComboBox>(f, "cb_sucursales").SelectedIndex = 0;
            Click(f, "btn_guardar");
            C<TextBox>(f, "txt_buscar").Text = "Gil";
            Assert.Single((List<cCuenta>)C<BindingSource>(f, "bs_objetos").DataSource);
            cCuenta c = new ctrlCuentas().DevolverLista().Find(x => x.NroCuenta == "999");
            // There is only one bank, one owner and one account type, so the window's default
            // picks fill in the rest of the new account.
            Assert.Equal(new object[] { "Nación", 1, 30, "Caja de ahorro" }, new object[] { c.oBanco().Nombre, c.oSucursal().Numero, c.oPropietario().DNI, c.oTipoCuenta().Nombre });
            f.Close();
        }

        [Fact]
        public void ElegirNuevoTipoAbreSuVentanaYElComboLoMuestra()
        {
            BaseDePrueba.Rehacer();
            frm_abmCuentas f = frm_abmCuentas.AbrirForm();
            // Con las tablas vacías, las entradas "Nuevo ..." no abren su editor al mostrarse.
            List<Form> abiertas = new List<Form>();
            // With T set to Form, any modal window that opens while the form is shown is recorded
            // and closed; none should appear.
            ConVentana<Form>(() => { f.Show(); Application.DoEvents(); }, d => { abiertas.Add(d); d.Close(); });
            Assert.Empty(abiertas);
            ComboBox cb = C<ComboBox>(f, "cb_tiposCuentas");
            // The last combo item is the "Nuevo ..." entry. Picking it opens the type editor, and
            // the type saved there becomes the combo's first item.
            ConVentana<frm_abmTiposCuentas>(() => Elegir(cb, cb.Items.Count - 1), d =>
            {
                Click(d, "btn_agregar");
                C<TextBox>(d, "txt_nombre").Text = "Cuenta corriente";
                Click(d, "btn_guardar");
                d.Close();
            });
            Assert.Equal("Cuenta corriente", cb.Items[0].ToString());
            f.Close();
        }

        [Fact]
        public void ContratoSobreLaCuentaSeListaComoAbiertoYLaCuentaSoloSeDaDeBaja()
        {
            BaseDePrueba.Rehacer();
            cCuenta c = Cuenta();
            frm_abmContratos f = frm_abmContratos.AbrirForm();
            f.Show();
            Click(f, "btn_agregar");
            Assert.Contains("descripción", string.Join("", BaseDePrueba.ConDialogos(() => Click(f, "btn_guardar"))));
            C<TextBox>(f, "txt_descripcion").Text = "Alquiler depto 3";
            Click(f, "btn_guardar");
            ctrlContratos ctrl = new ctrlContratos();
            // The new contract is tied to the account from Cuenta(), shown as holder and account
            // number, and nothing appears under DevolverLista(1).
            Assert.Equal("Ana Paz - 123", ctrl.DevolverLista(0)[0].Cuenta.ToString());
            Assert.Empty(ctrl.DevolverLista(1));
            // La cuenta con contrato solo se da de baja, y se vuelve a dar de alta.
            Exception ex = Assert.Throws<Exception>(() => new ctrlCuentas().Eliminar(c));
            // Eliminar fails with an inner exception. The account can then be set as a baja, which
            // empties the active list, and set back as active, where DarDeAlta returns true.
            Assert.NotNull(ex.InnerException);
            new ctrlCuentas().DarDeBaja(c);
            Assert.Empty(new ctrlCuentas().DevolverLista());
            Assert.True(new ctrlCuentas().DarDeAlta(new ctrlCuentas().DevolverListaBajas()));
            // No dialog is handled here, so the contract is removed from the window without any
            // confirmation step.
            Click(f, "btn_eliminar");
            Assert.Empty(ctrl.DevolverLista());
            f.Close();
        }
    }
}
