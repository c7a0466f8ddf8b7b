/*
 * Drives the cash, payment and bar windows the way a user would and checks the results against the
 * database through the controllers. Each test starts from a rebuilt database, sometimes with the
 * main window, room 101, an article and a logged-in user added by Preparar. Private fields and
 * handlers are reached through reflection with Miembro, Campo and Invocar. Modal windows are
 * answered by timers that poll Application.OpenForms: Con handles each new window of one type, and
 * BaseDePrueba.ConDialogos closes confirmations and returns their texts. Tests that show the main
 * window rebuild the database after constructing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;
using Xunit;

namespace BookerPlus.Tests
{
    public class CajaTests
    {
        /// <summary>
        /// Controllers used to read back what the windows saved; the tests call them only after
        /// each action has finished.
        /// </summary>
        private readonly ctrlCajas _cajas = new ctrlCajas();
        private readonly ctrlReservas _reservas = new ctrlReservas();

        // Base nueva con la ventana principal (su grilla), la habitación 101, un artículo y un usuario logueado.
        private static Frm_index Preparar()
        {
            // Open forms are copied to a list before disposing, because disposing changes
            // Application.OpenForms while it is being enumerated.
            List<Form> abiertas = new List<Form>();
            foreach (Form f in Application.OpenForms) abiertas.Add(f);
            foreach (Form f in abiertas) f.Dispose();
            BaseDePrueba.Rehacer();
            Frm_index principal = new Frm_index();
            // Rebuilding again after constructing Frm_index leaves the database at the bare schema
            // before the inserts below, whatever the constructor wrote.
            BaseDePrueba.Rehacer();
            Datos.Ejecutar("INSERT INTO lugares (nombre, id_tipo_lugar) VALUES ('101', 1)");
            Datos.Ejecutar("INSERT INTO articulos (nombre, precio) VALUES ('Gaseosa', 50)");
            Datos.Ejecutar("INSERT INTO usuarios (dni, nombre, id_localidad, id_permiso, password, id_interfaz) VALUES (1, 'Recepción', 1, 1, '1234', 1)");
            // The logged-in user is the first one the controller lists, read after the insert
            // above.
            cConfiguracion.UsuarioLogueado = new ctrlUsuarios().DevolverLista()[0];
            // Showing through ConDialogos closes any confirmation the main window raises on start,
            // answering Cancel since respuestaSi defaults to false.
            BaseDePrueba.ConDialogos(principal.Show);
            return principal;
        }

        // Una reserva de hoy a dos días en la 101, de $1000.
        private static cReserva Reserva()
        {
            cReserva r = new cReserva { Estado = new ctrlEstados().DevolverLista()[0], Creada = DateTime.Now };
            // One stay in the first place listed, from today to two days ahead, priced 1000; later
            // totals start from this figure.
            r.Estadias(new cEstadiaCompleja(new ctrlTiposLugares().DevolverLugares()[0], DateTime.Today, DateTime.Today.AddDays(2), "", 1000, 2, null, null, false));
            return new ctrlProcesosReserva().CrearReserva(r, null, new cCliente(7, "Ana", "", "", "", "", null, "", DateTime.Today), false);
        }

        // Campo o método privado, también de las clases base.
        private static MemberInfo Miembro(object o, string nombre)
        {
            // Walks up the base types with DeclaredOnly, since reflection does not return private
            // members declared in a base class when asked on the derived type.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MemberInfo[] m = t.GetMember(nombre, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (m.Length > 0) return m[0];
            }
            // A misspelled or renamed member fails the test here with its name, instead of as a
            // null reference later.
            throw new Exception("No existe " + nombre);
        }

        private static T Campo<T>(object o, string nombre)
        {
            // Casting to FieldInfo means a method name passed here throws InvalidCastException.
            return (T)((FieldInfo)Miembro(o, nombre)).GetValue(o);
        }

        // El manejador con el control que lo dispara (los del menú de pagos lo usan).
        private static void Invocar(object o, string handler, string control = null)
        {
            ((MethodInfo)Miembro(o, handler)).Invoke(o, new object[] { control == null ? null : Campo<object>(o, control), EventArgs.Empty });
        }

        /// <summary>
        /// Answers Yes to every confirmation by default, so handlers that ask before saving or
        /// deleting go ahead.
        /// </summary>
        private static List<string> Click(object o, string handler, bool si = true)
        {
            return BaseDePrueba.ConDialogos(() => Invocar(o, handler), si);
        }

        // Aprieta el botón de la ventana mostrada; devuelve los avisos.
        private static List<string> Boton(Form f, string nombre)
        {
            return BaseDePrueba.ConDialogos(() => Campo<Button>(f, nombre).PerformClick(), true);
        }

        // Corre la acción y atiende con enVentana cada ventana T que se abra (modal o no).
        private static List<string> Con<T>(Action accion, Action<T> enVentana, bool si = true) where T : Form
        {
            // Remembers every window already handled, so a window is answered once even though the
            // timer keeps ticking while it stays open.
            HashSet<Form> vistas = new HashSet<Form>();
            Timer t = new Timer { Interval = 50 };
            // The WinForms timer ticks on the UI thread, so it runs while the modal loop opened by
            // accion is pumping messages.
            t.Tick += delegate
            {
                List<Form> abiertas = new List<Form>();
                foreach (Form f in Application.OpenForms) abiertas.Add(f);
                // vistas.Add runs before enVentana, so a tick that re-enters while enVentana is
                // still working skips the same window.
                foreach (Form f in abiertas)
                    if (f is T && f.Visible && vistas.Add(f))
                    {
                        // Primero lo que la ventana hace al mostrarse (Shown).
                        Application.DoEvents();
                        enVentana((T)f);
                    }
            };
            t.Start();
            // Nested inside ConDialogos, whose own timer closes the confirmations enVentana
            // raises; the returned list holds their texts in order.
            try { return BaseDePrueba.ConDialogos(accion, si); }
            finally { t.Stop(); t.Dispose(); }
        }

        // La última ventana T abierta.
        private static T Abierta<T>() where T : Form
        {
            // Application.OpenForms keeps forms in opening order, so the last match is the newest;
            // returns null when none is open.
            T ultima = null;
            foreach (Form f in Application.OpenForms)
                if (f is T) ultima = (T)f;
            return ultima;
        }

        [Fact]
        public void AlArrancarHayUnaCajaDeHoyAunqueLaBaseEsteVacia()
        {
            BaseDePrueba.Rehacer();
            Frm_index principal = new Frm_index();
            BaseDePrueba.Rehacer();
            // Showing the main window on an empty base raises no confirmation at all.
            Assert.Empty(BaseDePrueba.ConDialogos(principal.Show));
            Assert.Equal(DateTime.Today, _cajas.TraerCajaActual().Fecha);
            // At this point there is exactly one open cash box, and it is today's.
            Assert.Single(_cajas.DevolverListaAbiertas());
            // La caja de un día anterior queda abierta y la rutina abre la de hoy.
            Datos.Ejecutar("UPDATE cajas SET fecha = @p0", DateTime.Today.AddDays(-1));
            _cajas.RutinaDeControl();
            // The box moved to yesterday stays open, so two are open and the current one is
            // today's.
            Assert.Equal(2, _cajas.DevolverListaAbiertas().Count);
            Assert.Equal(DateTime.Today, _cajas.TraerCajaActual().Fecha);
            principal.Close();
        }

        [Fact]
        public void ElAsistenteConSeniaGuardaLaReservaYSuSeniaPendiente()
        {
            Preparar();
            frm_paso1reserva p1 = new frm_paso1reserva();
            BaseDePrueba.ConDialogos(p1.Show);
            // Picks the state flagged Senia, which routes the wizard to a step that asks for a
            // deposit.
            Campo<ComboBox>(p1, "cb_estados").SelectedItem = new ctrlEstados().DevolverLista().Find(e => e.Senia);
            Campo<TextBox>(p1, "txt_dni").Text = "30111222";
            Campo<TextBox>(p1, "txt_nombre").Text = "Ana Gómez";
            p1.Reserva.Estadias(new cEstadiaCompleja(new ctrlTiposLugares().DevolverLugares()[0], DateTime.Today, DateTime.Today.AddDays(2), "", 1000, 2, null, null, false));
            // Next hides p1 and opens the operation step, found as the newest frm_paso3operacion.
            Click(p1, "btn_siguiente_Click");
            frm_paso3operacion p3 = Abierta<frm_paso3operacion>();
            Assert.False(p1.Visible);
            // Sin importe no se guarda nada.
            Assert.Contains("no es válido", Click(p3, "btn_guardar_Click")[0]);
            Assert.Null(_reservas.DevolverReservaPorDNI(30111222));
            Campo<TextBox>(p3, "txt_importe").Text = "300";
            Click(p3, "btn_guardar_Click");
            cReserva r = _reservas.DevolverReservaPorDNI(30111222);
            _reservas.CargarPagos(r);
            cSenia s = (cSenia)r.Pagos()[0];
            // A pending deposit of 300 is stored but does not count toward TotalPagos, which stays
            // 0.
            Assert.True(s.Pendiente && s.Importe == 300 && r.TotalPagos() == 0);
            // Saving the last step disposes both wizard windows.
            Assert.True(p1.IsDisposed && p3.IsDisposed);
            // Una seña pendiente todavía no entra a la caja.
            cCaja caja = _cajas.TraerCajaActual();
            _cajas.CargarOperaciones(caja);
            Assert.Empty(caja.Operaciones());
        }

        [Fact]
        public void UnPagoYUnaVentaSeSumanALaReservaYElSaldoLosSigue()
        {
            Preparar();
            cReserva r = Reserva();
            frm_reserva.AbrirFormulario(r);
            frm_reserva f = Abierta<frm_reserva>();
            // Inside the payment window, "abc" is rejected first and then 400 is saved; avisos[0]
            // is the rejection.
            List<string> avisos = Con<frm_opePago>(() => Invocar(f, "tsm_nuevoPago_Click"), p =>
            {
                Campo<TextBox>(p, "txt_importe").Text = "abc";
                Invocar(p, "btn_guardar_Click");
                Campo<TextBox>(p, "txt_importe").Text = "400";
                Invocar(p, "btn_guardar_Click");
            });
            Assert.Contains("no es válido", avisos[0]);
            Assert.Equal(400m, r.TotalPagos());
            frm_venta.AbrirFormulario(r.EstadiasComplejas()[0]);
            frm_venta v = Abierta<frm_venta>();
            // Two units of the article priced 50 make sales of 100.
            Campo<NumericUpDown>(v, "nud_cantidad").Value = 2;
            Click(v, "btn_guardar_Click");
            Assert.True(v.IsDisposed);
            // Activated recomputes the labels after the sale window closed.
            Click(f, "frm_reserva_Activated");
            Assert.Equal(100m, decimal.Parse(Campo<Label>(f, "lbl_totVentas").Text));
            // Remaining is 1000 - 400 paid + 100 sold = 700.
            Assert.Equal(700m, decimal.Parse(Campo<Label>(f, "lbl_totalRestante").Text));
            f.Close();
            // Vuelto a abrir, la reserva lee de la base lo mismo.
            r = _reservas.DevolverReservaPorID(r.Nro);
            _reservas.CargarPagos(r);
            _reservas.CargarVentas(r);
            Assert.Equal(700m, r.TotalRestante());
        }

        [Fact]
        public void UnaSeniaSeCargaModificaConfirmaYBorraYUnPagoSeVerifica()
        {
            Preparar();
            cReserva r = Reserva();
            frm_reserva.AbrirFormulario(r);
            frm_reserva f = Abierta<frm_reserva>();
            DataGridView pagos = Campo<DataGridView>(f, "dgrid_pagos");
            // Each call closes the selection window that opens first, then fills the deposit
            // window and saves; a null importe leaves the amount as shown.
            Action<string, string, string> senia = (handler, item, importe) => Con<frm_opeSenia>(() => Con<frm_seleccion>(() => Invocar(f, handler, item), s => s.Close()), o =>
            {
                if (importe != null) Campo<TextBox>(o, "txt_importe").Text = importe;
                Invocar(o, "btn_guardar_Click");
            });
            senia("tsm_nuevaSenia_Click", "tsm_nuevaSenia", "200");
            // Modify, confirm, delete and verify act on the grid's current row, so it is set
            // before each of them.
            pagos.CurrentCell = pagos.Rows[0].Cells[0];
            senia("tsm_modificarPago_Click", "tsm_modificarSenia", "250");
            // Modified to 250 and still pending, so nothing counts as paid yet.
            Assert.True(((cSenia)r.Pagos()[0]).Pendiente && r.Pagos()[0].Importe == 250 && r.TotalPagos() == 0);
            pagos.CurrentCell = pagos.Rows[0].Cells[0];
            senia("tsm_confirmarSenia_Click", "tsm_confirmarSenia", null);
            cSenia confirmada = (cSenia)r.Pagos()[0];
            Assert.False(confirmada.Pendiente);
            // Confirming moves the deposit's date to today and makes it count: 250 paid.
            Assert.Equal(DateTime.Today, confirmada.Fecha);
            Assert.Equal(250m, r.TotalPagos());
            senia("tsm_nuevaSenia_Click", "tsm_nuevaSenia", "100");
            pagos.CurrentCell = pagos.Rows[1].Cells[0];
            // The second deposit, on row 1, is deleted after a Yes answer, leaving only the
            // confirmed one.
            BaseDePrueba.ConDialogos(() => Invocar(f, "tsm_eliminarSenia_Click", "tsm_eliminarSenia"), true);
            Assert.Single(r.Pagos());
            pagos.CurrentCell = pagos.Rows[0].Cells[0];
            Click(f, "tsm_verificar_Click");
            Assert.True(confirmada.Vista);
            // The verified flag is also stored in the operaciones row.
            Assert.Equal(true, Convert.ToBoolean(Datos.Valor("SELECT vista FROM operaciones WHERE id = @p0", confirmada.ID())));
            f.Close();
        }

        [Fact]
        public void LaCajaMuestraSusOperacionesYTotalesPorFormaDePagoYAlCerrarlaQuedaEnCerradas()
        {
            Frm_index principal = Preparar();
            cReserva r = Reserva();
            ctrlFormasDePagos formas = new ctrlFormasDePagos();
            // Adds the "Tarjeta" payment form needed by the second operation.
            formas.Guardar(null, new cFormaDePago("Tarjeta", false, true, false, true, false, true, true, false));
            foreach (cSubconcepto sub in new[] { new ctrlConceptos().BuscarSubconcepto(1), cConfiguracion.SubconceptoACuenta })
            {
                // Subconcept 1 is paid 400 in "Efectivo"; the on-account subconcept is paid 100 by
                // "Tarjeta".
                cPago p = new cPago(DateTime.Now, sub.oConcepto(), sub, sub.ID() == 1 ? 400 : 100, formas.Buscar(sub.ID() == 1 ? "Efectivo" : "Tarjeta"), "", false);
                p.Ocupacion(r.EstadiasComplejas()[0]);
                _cajas.GuardarOperacion(null, p);
            }
            // The menu handler receives the "current box" item as sender, which opens frm_caja.
            BaseDePrueba.ConDialogos(() => Invocar(principal, "tsm_caja_Click", "tsm_verCajaActual"));
            frm_caja f = Abierta<frm_caja>();
            Assert.Equal(2, Campo<DataGridView>(f, "dgrid_operaciones").Rows.Count);
            DataGridView subtotales = Campo<DataGridView>(f, "dgrid_subtotales");
            // One subtotal row per payment form, in this order; amounts are printed without
            // decimals to compare.
            Assert.Equal(new[] { "Efectivo 400", "Tarjeta 100" }, new[] { 0, 1 }.Select(i => subtotales.Rows[i].Cells[0].Value + " " + Convert.ToDecimal(subtotales.Rows[i].Cells[1].Value).ToString("0")));
            // Removing ".00" makes the check pass whether or not the label shows cents: 400 + 100
            // = 500.
            Assert.Equal("Total: $500", Campo<Label>(f, "lbl_total").Text.Replace(".00", ""));
            // Plata a cuenta: lo cobrado a cuenta de cada reserva abierta.
            BaseDePrueba.ConDialogos(() => Invocar(principal, "tsm_plataAcuenta_Click"));
            DataGridView resumen = Campo<DataGridView>(Abierta<frm_consultaBase>(), "dgrid_objetos");
            Assert.Equal("Reserva " + r.Nro + " - Ana", resumen.Rows[0].Cells["Concepto"].Value);
            // Only the 100 charged on account appears, under a concept naming the reservation
            // number and the client.
            Assert.Equal(100m, Convert.ToDecimal(resumen.Rows[0].Cells["Importe"].Value));
            // Al cerrarla, lo siguiente va a otra caja y esta aparece en Cerradas con lo suyo.
            cCaja caja = _cajas.TraerCajaActual();
            // Closing the box is confirmed with Yes, so a new current box replaces it.
            Click(f, "btn_cerrarCaja_Click");
            Assert.NotEqual(caja.ID(), _cajas.TraerCajaActual().ID());
            ToolStripMenuItem cerradas = Campo<ToolStripMenuItem>(principal, "tsm_cajasCerradas");
            // MouseEnter fills the closed-boxes submenu, which the click below reads.
            Invocar(principal, "tsm_cajasCerradas_MouseEnter", "tsm_cajasCerradas");
            f.Close();
            // The first closed box item is passed as sender, which opens that box in a new
            // frm_caja.
            BaseDePrueba.ConDialogos(() => ((MethodInfo)Miembro(principal, "tsmCajaCerrada_Click")).Invoke(principal, new object[] { cerradas.DropDownItems[0], EventArgs.Empty }));
            f = Abierta<frm_caja>();
            Assert.Equal(caja + " (cerrada)", f.Text);
            Assert.Equal(2, Campo<DataGridView>(f, "dgrid_operaciones").Rows.Count);
            // A closed box is shown without its close button.
            Assert.False(Campo<Button>(f, "btn_cerrarCaja").Visible);
        }

        [Fact]
        public void LosArticulosYConsumosDelBarSeCarganEnSusVentanas()
        {
            Preparar();
            cReserva r = Reserva();
            frm_abmArticulos a = frm_abmArticulos.AbrirForm();
            BaseDePrueba.ConDialogos(a.Show);
            Boton(a, "btn_agregar");
            Campo<TextBox>(a, "txt_nombre").Text = "Agua";
            // Saving with a name but no price is rejected with the invalid-value warning.
            Assert.Contains("no es válido", Boton(a, "btn_guardar")[0]);
            Campo<TextBox>(a, "txt_precio").Text = "30";
            Boton(a, "btn_guardar");
            // Searching "agua" returns the article saved as "Agua".
            cArticulo agua = new ctrlArticulos().DevolverLista("agua")[0];
            Assert.Equal(30m, agua.Precio);
            // Los consumos se cargan a las estadías de hoy.
            frm_abmConsumos c = new frm_abmConsumos();
            BaseDePrueba.ConDialogos(c.Show);
            Boton(c, "btn_agregar");
            Campo<ComboBox>(c, "cb_articulos").SelectedItem = agua;
            Campo<TextBox>(c, "txt_precio").Text = "30";
            Campo<NumericUpDown>(c, "nud_cantidad").Value = 3;
            Boton(c, "btn_guardar");
            // Three units at 30 charged to today's stay add 90 to the reservation's sales.
            Assert.Equal(90m, _cajas.TotalVentas(r));
            Assert.Equal(1, Campo<DataGridView>(c, "dgrid_objetos").Rows.Count);
            // Un artículo vendido se da de baja pero la venta lo sigue nombrando.
            new ctrlArticulos().Eliminar(agua);
            Assert.Empty(new ctrlArticulos().DevolverLista("agua"));
            Assert.Equal("Agua", _cajas.DevolverVentas(r)[0].Articulo.Nombre);
            // Deletes the current sale row, bringing the reservation's sales back to 0.
            Boton(c, "btn_eliminar");
            Assert.Equal(0m, _cajas.TotalVentas(r));
            a.Close();
            c.Close();
        }

        [Fact]
        public void LasFormasDePagoSeCarganYUnaUsadaNoSeBorra()
        {
            Preparar();
            frm_abmFormasDePago f = frm_abmFormasDePago.AbrirForm();
            BaseDePrueba.ConDialogos(f.Show);
            Boton(f, "btn_agregar");
            Campo<TextBox>(f, "txt_nombre").Text = "Transferencia";
            // With egreso unchecked and banco checked, the saved form is checked for Ingreso and
            // Activa as well.
            Campo<CheckBox>(f, "chk_egreso").Checked = false;
            Campo<CheckBox>(f, "chk_banco").Checked = true;
            Boton(f, "btn_guardar");
            cFormaDePago t = new ctrlFormasDePagos().Buscar("Transferencia");
            Assert.True(t.Banco && t.Ingreso && !t.Egreso && t.Activa);
            // ListaParaComboBox(false) leaves this form out.
            Assert.DoesNotContain(t, new ctrlFormasDePagos().ListaParaComboBox(false));
            cPago p = new cPago(DateTime.Now, new ctrlConceptos().Buscar(1), new ctrlConceptos().BuscarSubconcepto(1), 10, t, "", false);
            p.Ocupacion(Reserva().EstadiasComplejas()[0]);
            _cajas.GuardarOperacion(null, p);
            // Once an operation uses the payment form, deleting it throws with this message.
            Assert.Contains("no se puede eliminar", Assert.Throws<Exception>(() => new ctrlFormasDePagos().Eliminar(t)).Message);
            f.Close();
        }

        [Fact]
        public void LosConceptosConSusSubconceptosYLosAsientosSeCarganEnSusVentanas()
        {
            Preparar();
            frm_abmConceptos f = frm_abmConceptos.AbrirForm();
            BaseDePrueba.ConDialogos(f.Show);
            Boton(f, "btn_agregar");
            Campo<TextBox>(f, "txt_descripcion").Text = "Gastos";
            Boton(f, "btn_guardar");
            ctrlConceptos ctrl = new ctrlConceptos();
            cConcepto gastos = ctrl.DevolverLista("Gastos")[0];
            DataGridView conceptos = Campo<DataGridView>(f, "dgrid_objetos");
            // Selects the grid row bound to the same instance the controller returned, so
            // Modificar works on "Gastos".
            conceptos.CurrentCell = conceptos.Rows.Cast<DataGridViewRow>().First(x => x.DataBoundItem == gastos).Cells[0];
            Boton(f, "btn_modificar");
            Campo<TextBox>(f, "txt_subconcepto").Text = "Limpieza";
            Boton(f, "btn_agregarSub");
            // The subconcept is already stored by btn_agregarSub; Cancel only leaves the editor.
            Boton(f, "btn_cancelar");
            Assert.Equal("Limpieza", ctrl.DevolverSubconceptos(gastos)[0].Descripcion);
            // Concept 1 cannot be deleted.
            Assert.Contains("no se puede eliminar", Assert.Throws<Exception>(() => ctrl.Eliminar(ctrl.Buscar(1))).Message);
            // Un asiento de egreso resta de su forma de pago en la caja actual.
            frm_abmAsientos a = frm_abmAsientos.AbrirForm();
            BaseDePrueba.ConDialogos(a.Show);
            Boton(a, "btn_agregar");
            Campo<ComboBox>(a, "cb_conceptos").SelectedItem = gastos;
            // An empty amount is rejected before anything is stored.
            Campo<TextBox>(a, "txt_importe").Text = "";
            Assert.Contains("no es válido", Boton(a, "btn_guardar")[0]);
            Campo<TextBox>(a, "txt_importe").Text = "50";
            Boton(a, "btn_guardar");
            cCaja caja = _cajas.TraerCajaActual();
            _cajas.CargarOperaciones(caja);
            Assert.Equal("Limpieza", caja.Operaciones()[0].SubConcepto.Descripcion);
            // The expense of 50 shows as -50 in the first subtotal of the current box.
            Assert.Equal(-50m, caja.Subtotales()[0].Importe);
            Assert.Equal(1, Campo<DataGridView>(a, "dgrid_objetos").Rows.Count);
            f.Close();
            a.Close();
        }
    }
}
