/*
 * Exercises the reservations domain end to end on a rebuilt database. Tests go through the
 * controllers (ctrlReservas, ctrlClientes, ctrlProcesosReserva) and through forms whose private
 * fields and handlers are reached by reflection. Every test starts from Preparar, which seeds two
 * rooms, a garage and a logged-in user. Nueva creates a saved booking the way the wizard does.
 * Click and ConDialogos run handlers while collecting dialog texts and answering them. ConDialogo
 * handles a modal form of a given type by polling open forms with a timer.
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
    public class ReservasTests
    {
        /// <summary>
        /// Ten days ahead, so overlap and date rules are checked against future bookings.
        /// </summary>
        private static readonly DateTime D = DateTime.Today.AddDays(10);
        /// <summary>
        /// xUnit builds a new class instance per test, so each test gets its own controller.
        /// </summary>
        private readonly ctrlReservas _ctrl = new ctrlReservas();

        // Base nueva con dos habitaciones, una cochera y un usuario logueado.
        private static void Preparar()
        {
            BaseDePrueba.Rehacer();
            // Adds the garage type; "Cochera 1" below uses it as type 3, while 101 and 102 are
            // type 1 rooms.
            Datos.Ejecutar("INSERT INTO tipos_lugares (descripcion) VALUES ('Cocheras')");
            Datos.Ejecutar("INSERT INTO lugares (nombre, id_tipo_lugar) VALUES ('101', 1), ('102', 1), ('Cochera 1', 3)");
            Datos.Ejecutar("INSERT INTO usuarios (dni, nombre, id_localidad, id_permiso, password, id_interfaz) VALUES (1, 'Recepción', 1, 1, '1234', 1)");
            cConfiguracion.UsuarioLogueado = new ctrlUsuarios().DevolverLista()[0];
        }

        private static cLugar Lugar(string nombre)
        {
            return new ctrlTiposLugares().DevolverLugares().Find(l => l.Nombre == nombre);
        }

        private static cEstado Estado(string nombre)
        {
            return new ctrlEstados().DevolverLista().Find(e => e.Nombre == nombre);
        }

        // Lo que hace el asistente al finalizar: un huésped nuevo y una estadía.
        private static cReserva Nueva(int dni, string lugar, DateTime desde, DateTime hasta)
        {
            // The new booking starts in the "Reservada" state with one complex stay of 500 for 2
            // people.
            cReserva r = new cReserva { Estado = Estado("Reservada"), Creada = DateTime.Now };
            r.Estadias(new cEstadiaCompleja(Lugar(lugar), desde, hasta, "", 500, 2, null, null, false));
            // The customer's name is "Cliente " + dni and the mail is "c" + dni + "@mail.com";
            // later tests search on these. The returned booking is the saved one, so its Nro is
            // usable.
            return new ctrlProcesosReserva().CrearReserva(r, null, new cCliente(dni, "Cliente " + dni, "", "", "", "c" + dni + "@mail.com", null, "", DateTime.Today), false);
        }

        private static object Campo(Form f, string nombre)
        {
            // Throws if the form has no private instance field with that name.
            return f.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        private static List<string> Click(Form f, string handler, bool si = false)
        {
            // Returns the dialog texts collected while the handler ran; callers read [0] as the
            // first message shown.
            return BaseDePrueba.ConDialogos(() => f.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty }), si);
        }

        // Corre una acción que abre un diálogo T y lo atiende con responder cuando éste devuelve true.
        private static void ConDialogo<T>(Action accion, Func<T, bool> responder) where T : Form
        {
            // This is the WinForms timer, so its ticks run on the UI thread inside the modal
            // dialog's own message loop while accion is still blocked.
            Timer t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                // ToList takes a snapshot, because the responder may close a form and change
                // OpenForms while it is being enumerated.
                foreach (T f in Application.OpenForms.OfType<T>().ToList())
                    if (f.Visible && responder(f)) t.Stop();
            };
            t.Start();
            // The finally block stops and disposes the timer even when accion throws, so no stray
            // tick answers a later dialog.
            try { accion(); }
            finally { t.Stop(); t.Dispose(); }
        }

        [Fact]
        public void ElAsistenteGuardaHuespedEstadiasYAdicionalTrasPreguntarPorElHueco()
        {
            Preparar();
            frm_paso1reserva f = new frm_paso1reserva();
            BaseDePrueba.ConDialogos(f.Show);
            // With no stays, next only warns and saves nothing.
            Assert.Contains("No hay ninguna estadia", Click(f, "btn_siguiente_Click")[0]);
            ((TextBox)Campo(f, "txt_dni")).Text = "30111222";
            ((TextBox)Campo(f, "txt_nombre")).Text = "Ana Gómez";
            // La estadía nueva toma las fechas de la reserva y ofrece solo las unidades libres.
            ConDialogo<frm_incluirEstadiaCompleja>(() => Click(f, "cmsUnidad_Click"), d =>
            {
                ComboBox lugares = (ComboBox)Campo(d, "cb_lugares");
                // Returning false lets the timer try again on a later tick until the combo has
                // been filled.
                if (lugares.Items.Count == 0) return false;
                // Both rooms are free on the booking's dates, so exactly two are offered; the
                // garage, of another type, is not.
                Assert.Equal(2, lugares.Items.Count);
                ((NumericUpDown)Campo(d, "nud_importe")).Value = 1000;
                Click(d, "btn_guardar_Click");
                return true;
            });
            // Stays are built around today: 102 from +2 to +4, and the garage additional from
            // today to +1 with detail "101".
            DateTime hoy = DateTime.Today;
            f.Reserva.Estadias(new cEstadiaCompleja(Lugar("102"), hoy.AddDays(2), hoy.AddDays(4), "", 800, 2, null, null, false));
            f.Reserva.Estadias(new cEstadia(Lugar("Cochera 1"), hoy, hoy.AddDays(1), "101", 100));
            // Entre las dos estadías queda un día libre: con "No" no se guarda.
            Assert.Contains("hueco", Click(f, "btn_siguiente_Click")[0]);
            // Answering no to the gap question leaves no booking for that DNI.
            Assert.Null(_ctrl.DevolverReservaPorDNI(30111222));
            // The same button with the prompt answered yes saves the booking.
            Click(f, "btn_siguiente_Click", true);
            cReserva r = _ctrl.DevolverReservaPorDNI(30111222);
            Assert.Equal("Ana Gómez", r.Cliente.Nombre);
            // The complex stays come back in order, 101 first, then 102.
            Assert.Equal(new[] { "101", "102" }, r.EstadiasComplejas().ConvertAll(e => e.Lugar.Nombre));
            Assert.Equal("101", r.Adicionales()[0].Detalle);
            // 1900 = 1000 for 101 + 800 for 102 + 100 for the garage.
            Assert.Equal(1900m, r.Precio);
            // The booking ends at the latest Hasta among its stays, today + 4.
            Assert.Equal(hoy.AddDays(4), r.Hasta);
            // The booking is stamped with the logged-in user set in Preparar.
            Assert.Equal("Recepción", r.Usuario.Nombre);
            f.Close();
        }

        [Fact]
        public void UnLugarOcupadoSeRechazaSalvoPorUnaReservaCancelada()
        {
            Preparar();
            cReserva r = Nueva(1, "101", D, D.AddDays(3));
            // D+2..D+4 overlaps the first booking's D..D+3 on room 101, so it is rejected with a
            // message naming the room.
            Assert.Contains("101 está ocupado", Assert.Throws<Exception>(() => Nueva(2, "101", D.AddDays(2), D.AddDays(4))).Message);
            // The rejected booking leaves no customer 2 behind.
            Assert.Null(new ctrlClientes().Buscar(2));
            // El día de salida puede ser el de entrada de otra.
            Nueva(3, "101", D.AddDays(3), D.AddDays(4));
            // Once the first booking is cancelled, D+1..D+2 on 101 overlaps only that booking and
            // is accepted.
            _ctrl.ModificarEstado(r, Estado("Cancelada"));
            Nueva(2, "101", D.AddDays(1), D.AddDays(2));
        }

        [Fact]
        public void LaReservaCambiaFechasEstadiasClienteEstadoYSeCierraYAbre()
        {
            Preparar();
            cReserva r = Nueva(1, "101", D, D.AddDays(3));
            // Adds a garage additional of 50 over the same dates, with detail "101".
            _ctrl.AgregarEstadia(r, new cEstadia(Lugar("Cochera 1"), D, D.AddDays(3), "101", 50));
            // Equal entry and exit dates are rejected; the exit must be later than the entry.
            Assert.Contains("posterior", Assert.Throws<Exception>(() => _ctrl.ModificarFechas(r, D, D, "")).Message);
            // Moving to D+1..D+5 changes Desde and moves the Hasta of every stay, complex and
            // additional alike, to D+5.
            _ctrl.ModificarFechas(r, D.AddDays(1), D.AddDays(5), "");
            r = _ctrl.DevolverReservaPorID(r.Nro);
            Assert.Equal(D.AddDays(1), r.Desde);
            Assert.All(r.Estadias(), e => Assert.Equal(D.AddDays(5), e.Hasta));
            cEstadiaCompleja est = r.EstadiasComplejas()[0];
            // The replacement moves the stay to 102 at 700 for 3 people; the final true shows up
            // as Cuna() below.
            _ctrl.ModificarEstadia(est, new cEstadiaCompleja(Lugar("102"), est.Desde, est.Hasta, "", 700, 3, null, null, true));
            // The last complex stay of a booking cannot be deleted.
            Assert.Contains("al menos una", Assert.Throws<Exception>(() => _ctrl.Eliminar(est)).Message);
            // Additionals can be deleted freely.
            _ctrl.Eliminar(r.Adicionales()[0]);
            new ctrlClientes().Guardar(null, new cCliente(2, "Otro", "", "", "", "", null, "", DateTime.Today));
            _ctrl.ModificarCliente(r, new ctrlClientes().Buscar(2));
            _ctrl.ModificarEstado(r, Estado("Señada"));
            _ctrl.ModificarDesayuno(r, true);
            _ctrl.Cerrar(r);
            r = _ctrl.DevolverReservaPorID(r.Nro);
            est = r.EstadiasComplejas()[0];
            Assert.Equal("102", est.Lugar.Nombre);
            // The price is 700: the 50 additional is gone and the stay now costs 700.
            Assert.True(est.Cuna() && est.Importe == 700 && est.Personas == 3 && r.Precio == 700);
            Assert.Empty(r.Adicionales());
            Assert.True(r.Cliente.Nombre == "Otro" && r.Estado == Estado("Señada") && r.Desayuno() && r.Cerrada());
            _ctrl.Abrir(r);
            Assert.False(_ctrl.DevolverReservaPorID(r.Nro).Cerrada());
            // Comments are limited to 150 characters; 151 are rejected with a message quoting the
            // limit.
            Assert.Contains("150", Assert.Throws<Exception>(() => _ctrl.ModificarComentario(r, new string('x', 151))).Message);
        }

        [Fact]
        public void LasReservasSeEncuentranPorNumeroDniNombreMailUsuarioEstadoYAbiertas()
        {
            Preparar();
            cReserva r = Nueva(30111222, "101", D, D.AddDays(2));
            Nueva(40111222, "102", D, D.AddDays(2));
            ctrlClientes cli = new ctrlClientes();
            Assert.Equal(r.Nro, _ctrl.DevolverReservaPorID(r.Nro).Nro);
            // An unknown number returns null rather than throwing.
            Assert.Null(_ctrl.DevolverReservaPorID(999));
            Assert.Equal(r.Nro, _ctrl.DevolverReservaPorDNI(30111222).Nro);
            // Searching by name with the DNI as text finds exactly one customer.
            Assert.Single(cli.BuscarPorNombre("30111222"));
            // A mail prefix is enough to find the customer.
            Assert.Equal(r.Nro, _ctrl.DevolverReservasDeCliente((cCliente)cli.BuscarPorMail("c30111222@")[0])[0].Nro);
            // Both bookings belong to the logged-in user and both are in "Reservada".
            Assert.Equal(2, _ctrl.DevolverLista(cConfiguracion.UsuarioLogueado).Count);
            Assert.Equal(2, _ctrl.DevolverLista(Estado("Reservada")).Count);
            _ctrl.Cerrar(r);
            // After closing r, passing true returns exactly one booking.
            Assert.Single(_ctrl.DevolverLista(true));
            // Both bookings span D..D+2, so both of their stays fall in D+1..D+2.
            Assert.Equal(2, _ctrl.EstadiasEntre(D.AddDays(1), D.AddDays(2)).Count);
        }

        [Fact]
        public void LosClientesSeAgreganModificanYBorranSiNoTienenReservas()
        {
            Preparar();
            ctrlClientes cli = new ctrlClientes();
            // A name made only of spaces is rejected.
            Assert.Contains("nombre", Assert.Throws<Exception>(() => cli.Guardar(null, new cCliente(5, " ", "", "", "", "", null, "", DateTime.Today))).Message);
            cReserva r = Nueva(5, "101", D, D.AddDays(1));
            // Saving a new customer with an existing DNI is rejected.
            Assert.Contains("Ya existe", Assert.Throws<Exception>(() => cli.Guardar(null, new cCliente(5, "Otro", "", "", "", "", null, "", DateTime.Today))).Message);
            // Se guarda sobre la misma instancia y las reservas siguen al DNI nuevo.
            cCliente c = cli.Buscar(5);
            // The DNI changes from 5 to 6, together with profession and birth date.
            cli.Guardar(c, new cCliente(6, "Eva Díaz", "221", "", "", "eva@mail.com", null, "Médica", new DateTime(1980, 5, 1)));
            Assert.Equal("Eva Díaz", c.Nombre);
            Assert.Equal(r.Nro, _ctrl.DevolverReservaPorDNI(6).Nro);
            Assert.Equal("Médica", cli.DevolverLista("eva")[0].Profesion());
            // The photo is stored as raw bytes; reading it back gives 3.
            cli.GuardarImagen(c, new byte[] { 1, 2, 3 });
            Assert.Equal(3, cli.Buscar(6).FotoDNI.Length);
            // A customer cannot be deleted while any booking still refers to them; removing the
            // booking first allows it.
            Assert.Contains("tiene reservas", Assert.Throws<Exception>(() => cli.Eliminar(c)).Message);
            _ctrl.Eliminar(r);
            cli.Eliminar(c);
            Assert.Empty(cli.DevolverLista());
        }

        [Fact]
        public void QuitarOAgregarUnaEstadiaOUnAdicionalNoDaErrorYLosTotalesLaSiguen()
        {
            // Built before Preparar, so the database rebuild comes after the window's constructor
            // has read its connection file, as in the startup tests.
            Frm_index principal = new Frm_index();
            Preparar();
            // Pedro es dueño del Depto A y de la cochera (su adicional automático).
            Datos.Ejecutar("INSERT INTO propietarios (dni, nombre) VALUES (500, 'Pedro'); INSERT INTO lugares (nombre, id_tipo_lugar, dni_propietario) VALUES ('Depto A', 2, 500);"
                + "UPDATE lugares SET dni_propietario = 500 WHERE nombre = 'Cochera 1'");
            BaseDePrueba.ConDialogos(principal.Show);
            // The booking holds 101 at 500, 102 at 350 and the garage at 65.
            cReserva r = Nueva(1, "101", D, D.AddDays(2));
            _ctrl.AgregarEstadia(r, new cEstadiaCompleja(Lugar("102"), D, D.AddDays(2), "", 350, 2, null, null, false));
            _ctrl.AgregarEstadia(r, new cEstadia(Lugar("Cochera 1"), D, D.AddDays(2), "101", 65));
            BaseDePrueba.ConDialogos(() => frm_reserva.AbrirFormulario(r));
            Form f = Application.OpenForms.Cast<Form>().Single(x => x is frm_reserva);
            // Clic derecho sobre una fila: Modificar y Eliminar quedan en el menú aunque el clic llegue después que el de la celda.
            DataGridView g = (DataGridView)Campo(f, "dgrid_estadias");
            System.Drawing.Rectangle celda = g.GetCellDisplayRectangle(0, 0, false);
            MouseEventArgs derecho = new MouseEventArgs(MouseButtons.Right, 1, celda.X + 5, celda.Y + 5, 0);
            // A right click at (5, 5) inside the first cell is simulated. The cell handler runs
            // first and the grid's mouse handler after it, the order in which the clicks arrive.
            f.GetType().GetMethod("dgrid_estadias_CellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { g, new DataGridViewCellMouseEventArgs(0, 0, 5, 5, derecho) });
            f.GetType().GetMethod("dgrid_adicionales_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { g, derecho });
            Assert.True(((ToolStripMenuItem)Campo(f, "cmsModificar")).Available && ((ToolStripMenuItem)Campo(f, "cmsEliminar")).Available);
            ((ContextMenuStrip)Campo(f, "cms_opciones")).Close();
            // Solo la pregunta de "Esta seguro", sin error al quitar ni al volver a la ventana.
            Assert.Single(BaseDePrueba.Quitar(f, "dgrid_estadias", 1));
            Assert.Empty(BaseDePrueba.ConDialogos(() => f.GetType().GetMethod("frm_reserva_Activated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty })));
            // Stays total 500 (only 101 left); the amount left is 565 = 500 + 65 for the garage.
            Assert.Equal(500m, decimal.Parse(((Label)Campo(f, "lbl_totalEstadias")).Text));
            Assert.Equal(565m, decimal.Parse(((Label)Campo(f, "lbl_totalRestante")).Text));
            // Nueva › Unidad: la 102 vuelve por 300 y los totales la cuentan sin esperar otra acción.
            ConDialogo<frm_incluirEstadiaCompleja>(() => Click(f, "cmsUnidad_Click"), d =>
            {
                ((NumericUpDown)Campo(d, "nud_importe")).Value = 300;
                Click(d, "btn_guardar_Click");
                return true;
            });
            // Adding 102 back at 300 gives 800 for stays and 865 left to pay.
            Assert.Equal(800m, decimal.Parse(((Label)Campo(f, "lbl_totalEstadias")).Text));
            Assert.Equal(865m, decimal.Parse(((Label)Campo(f, "lbl_totalRestante")).Text));
            f.Close();
            // En el asistente, con los totales de sus grillas.
            frm_paso1reserva p = new frm_paso1reserva();
            BaseDePrueba.ConDialogos(p.Show);
            // The overload is chosen by parameter type, because another ActualizarGrilla takes
            // List<cEstadiaCompleja>.
            MethodInfo grilla = typeof(frm_paso1reserva).GetMethod("ActualizarGrilla", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(List<cEstadia>) }, null);
            p.Reserva.Estadias(new cEstadia(Lugar("Cochera 1"), D, D.AddDays(1), "", 65));
            p.Reserva.Estadias(new cEstadia(Lugar("Cochera 1"), D.AddDays(1), D.AddDays(2), "", 70));
            // Two garage additionals, 65 and 70, are shown; removing row 1 (the 70 one) leaves a
            // total of 65.
            grilla.Invoke(p, new object[] { p.Reserva.Adicionales() });
            Assert.Single(BaseDePrueba.Quitar(p, "dgrid_adicionales", 1));
            Assert.Equal("65", ((Label)Campo(p, "lbl_totalAdicionales")).Text);
            // Con adicionales automáticos, quitar la estadía del Depto A quita también la cochera que trajo.
            cConfiguracion.IncluirAdicionales = true;
            cEstadiaCompleja depto = new cEstadiaCompleja(Lugar("Depto A"), D.AddDays(3), D.AddDays(5), "", 800, 2, null, null, false);
            p.Reserva.Estadias(depto);
            // Adds Pedro's garage as an additional for the Depto A stay and reports it with a
            // message beginning "Se incluyeron".
            Assert.StartsWith("Se incluyeron", new ctrlProcesosReserva().IncluirAdicionales(depto, p.Reserva));
            typeof(frm_paso1reserva).GetMethod("ActualizarGrilla", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(List<cEstadiaCompleja>) }, null).Invoke(p, new object[] { p.Reserva.EstadiasComplejas() });
            // Row 0 is the Depto A stay, the only complex stay in the wizard.
            Assert.Single(BaseDePrueba.Quitar(p, "dgrid_estadias", 0));
            // Only the 65 additional remains; the garage brought by Depto A went with it, and the
            // grid shows one row.
            Assert.Single(p.Reserva.Adicionales());
            Assert.Single(((DataGridView)Campo(p, "dgrid_adicionales")).Rows);
            p.Close();
            principal.Close();
        }

        [Fact]
        public void LaSeniaVencidaPasaLaReservaAVencidaYCadaReservaAbreUnaSolaVentana()
        {
            Preparar();
            cReserva r = Nueva(1, "101", D, D.AddDays(2)), otra = Nueva(2, "102", D, D.AddDays(2));
            // Each operation is a pending deposit of 300; its fecha works as the due date checked
            // below.
            string sql = "INSERT INTO operaciones (fecha, id_concepto, id_subconcepto, importe, id_forma_pago, id_reserva, senia, pendiente) VALUES (@p0, 1, 2, 300, 1, @p1, 1, 1)";
            // Due yesterday, so this one is past due.
            Datos.Ejecutar(sql, DateTime.Today.AddDays(-1), r.Nro);
            Datos.Ejecutar(sql, DateTime.Today.AddDays(3), otra.Nro);
            Assert.Equal(2, _ctrl.ReservasSeniasPendientes().Count);
            // Only r, whose deposit fell due yesterday, moves to the expired state; otra, due in
            // three days, stays "Reservada".
            _ctrl.VerificarVencimientos();
            Assert.Equal(r.Nro, _ctrl.DevolverLista(cConfiguracion.EstadoVencido).Single().Nro);
            Assert.Equal("Reservada", _ctrl.DevolverReservaPorID(otra.Nro).Estado.Nombre);
            BaseDePrueba.ConDialogos(delegate
            {
                frm_reserva.AbrirFormulario(_ctrl.DevolverReservaPorID(otra.Nro));
                // Opening the same booking twice leaves a single frm_reserva, as Single below
                // asserts.
                frm_reserva.AbrirFormulario(_ctrl.DevolverReservaPorID(otra.Nro));
            });
            Form f = Application.OpenForms.Cast<Form>().Single(x => x is frm_reserva);
            // The booking window shows the due date of the pending deposit, three days from today.
            Assert.Equal("Vence el: " + DateTime.Today.AddDays(3).ToShortDateString(), ((Label)Campo(f, "lbl_vencimiento")).Text);
            f.Close();
        }
    }
}
