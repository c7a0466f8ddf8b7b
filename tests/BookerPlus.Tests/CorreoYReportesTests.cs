/*
 * End-to-end tests for the mail, WhatsApp and report features of the main window and the forms it
 * opens. Each test rebuilds the test database, seeds rows with SQL and calls private event
 * handlers by reflection. Modal dialogs raised during a call are answered by a WinForms timer in
 * Con, which picks a row, accepts a date, captures a report or closes the form. Outgoing mail goes
 * to an in-process SMTP receiver on the loopback interface, whose host and port are written into
 * cConfiguracion, so assertions run on decoded message text. Report forms are read as text by
 * joining their labels with the rows of their grid's DataTable, and are then closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;
using CONTROLES;
using REPORTES;
using Xunit;

namespace BookerPlus.Tests
{
    /// <summary>
    /// xUnit calls Dispose after each test, which stops the receiver's listener so the next test
    /// can start its own.
    /// </summary>
    public class CorreoYReportesTests : IDisposable
    {
        /// <summary>
        /// Used for every reflective lookup of private handlers and fields in the forms under test.
        /// </summary>
        private static readonly BindingFlags Privado = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Every seeded date and every expected date is an offset from this one value, taken once
        /// when the type is initialised.
        /// </summary>
        private static readonly DateTime Hoy = DateTime.Today;
        private Frm_index _frm;
        private Receptor _smtp;
        /// <summary>
        /// Written from the timer tick in Con when a ReporteFrm is open modally, and read by the
        /// test after Con returns, since ShowDialog gives nothing back to assert on.
        /// </summary>
        private static string Modal; // el último reporte abierto con ShowDialog

        // Receptor SMTP mínimo en 127.0.0.1 (hace de servidor de correo): guarda cada mail decodificado.
        private sealed class Receptor
        {
            /// <summary>
            /// Port 0 lets the operating system choose a free port, and the constructor then reads
            /// the one actually bound.
            /// </summary>
            private readonly TcpListener _escucha = new TcpListener(IPAddress.Loopback, 0);
            /// <summary>
            /// Shared between the accept thread and the test thread, so appends are done under a
            /// lock.
            /// </summary>
            public readonly List<string> Mails = new List<string>();

            public Receptor()
            {
                _escucha.Start();
                // Points the global mail configuration at this listener and turns sending on.
                // Preparar creates the receiver last, after the main window is shown.
                cConfiguracion.ServerHost = "127.0.0.1";
                cConfiguracion.Puerto = ((IPEndPoint)_escucha.LocalEndpoint).Port;
                cConfiguracion.EnviarEmail = true;
                // A background thread, so it does not keep the test process alive. Clients are
                // served one at a time. Once Parar stops the listener, AcceptTcpClient throws and
                // the empty catch ends the loop.
                new Thread(() => { try { while (true) Atender(_escucha.AcceptTcpClient()); } catch { } }) { IsBackground = true }.Start();
            }

            /// <summary>
            /// Speaks just enough SMTP for the sender to go through: a 220 greeting, 250 for every
            /// command except DATA, and 354 for DATA. It then collects lines up to a lone "." and
            /// answers 221 on QUIT or when the stream ends.
            /// </summary>
            private void Atender(TcpClient c)
            {
                using (c)
                {
                    StreamReader r = new StreamReader(c.GetStream());
                    StreamWriter w = new StreamWriter(c.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
                    w.WriteLine("220 prueba");
                    for (string l = r.ReadLine(); l != null && !l.StartsWith("QUIT"); l = r.ReadLine())
                    {
                        if (!l.StartsWith("DATA")) { w.WriteLine("250 ok"); continue; }
                        w.WriteLine("354 seguir");
                        string m = "";
                        // ReadLine strips the CRLF, so body lines are joined with "\n". This is
                        // why every assertion on mail text uses "\n".
                        for (l = r.ReadLine(); l != "."; l = r.ReadLine()) m += l + "\n";
                        // Stored already decoded, so tests can search headers and attachments as
                        // plain text.
                        lock (Mails) Mails.Add(Decodificar(m));
                        w.WriteLine("250 ok");
                    }
                    w.WriteLine("221 chau");
                }
            }

            // Deja en texto los encabezados =?utf-8?Q?..?=, los adjuntos en base64 y las entidades HTML.
            private static string Decodificar(string m)
            {
                // In each Q-encoded word, underscores become spaces and each =XX hex pair becomes
                // a char with that byte value. The chars go back to bytes through code page 28591
                // and are read as UTF-8, so "Recepci=C3=B3n" becomes "Recepción".
                m = Regex.Replace(m, @"=\?utf-8\?Q\?([^?]*)\?=", x => Encoding.UTF8.GetString(Encoding.GetEncoding(28591).GetBytes(
                    Regex.Replace(x.Groups[1].Value.Replace('_', ' '), "=([0-9A-F]{2})", y => ((char)Convert.ToByte(y.Groups[1].Value, 16)).ToString()))), RegexOptions.IgnoreCase);
                // Matches a line ending in "base64", any further header lines, a blank line, then
                // a block of base64 lines. Only that block is replaced with its UTF-8 text, so
                // attachment headers such as the filename stay readable.
                m = Regex.Replace(m, @"base64\n(?:.+\n)*\n((?:[A-Za-z0-9+/=]+\n)+)", x => x.Value.Replace(x.Groups[1].Value, Encoding.UTF8.GetString(Convert.FromBase64String(x.Groups[1].Value.Replace("\n", ""))) + "\n"));
                // HTML entities are decoded last, so escaped text in the HTML body matches the
                // plain strings in the assertions.
                return WebUtility.HtmlDecode(m);
            }

            /// <summary>
            /// After this, new connections are refused. Tests use this to make sends fail and to
            /// check the warnings and the list of failed mails.
            /// </summary>
            public void Parar() { _escucha.Stop(); }
        }

        // Base nueva con la ventana principal, las habitaciones 101 y 102, la usuaria Recepción (con mail),
        // un usuario sin mail, la reserva 1 de Ana en la 102 de hoy a dentro de 2 días (2 personas, con
        // desayuno), la leyenda del estado Reservada y una particular; y el receptor de mails.
        private void Preparar()
        {
            // Application.OpenForms is process-wide, and Con and Reporte search it, so forms left
            // by an earlier test are disposed first.
            foreach (Form f in Abiertas()) f.Dispose();
            BaseDePrueba.Rehacer();
            _frm = new Frm_index();
            // Rebuilt again once the main window has been constructed, so the rows below go into a
            // fresh test database.
            BaseDePrueba.Rehacer();
            // On the fresh database these get ids 1 and 2. The stay below uses id_lugar 2, which
            // is place 102.
            Datos.Ejecutar("INSERT INTO lugares (nombre, id_tipo_lugar, id_tipo_condicion, id_tipo_reserva) VALUES ('101', 1, 1, 1), ('102', 1, 1, 1)");
            Datos.Ejecutar("INSERT INTO usuarios (dni, nombre, mail, id_localidad, id_permiso, password, id_interfaz) VALUES (1, 'Recepción', 'recepcion@hotel.com', 1, 1, '1234', 1), (2, 'Sin Mail', '', 1, 1, '1234', 1)");
            Datos.Ejecutar("INSERT INTO clientes (dni, nombre, celular, mail) VALUES (30111222, 'Ana Gómez', '+54 223 555-1234', 'ana@mail.com')");
            // Becomes reservation 1 in state 1, the state the first legend is bound to. desayuno =
            // 1 puts it in the breakfast report.
            Datos.Ejecutar("INSERT INTO reservas (desde, hasta, id_estado, dni_cliente, creada, modificada, desayuno) VALUES (@p0, @p1, 1, 30111222, NOW(), NOW(), 1)", Hoy, Hoy.AddDays(2));
            Datos.Ejecutar("INSERT INTO estadias (id_reserva, id_lugar, desde, hasta, importe, personas, id_tipo_reserva) VALUES (1, 2, @p0, @p1, 900, 2, 1)", Hoy, Hoy.AddDays(2));
            // The first legend is tied to state 1 and is used by the state mail. The second has no
            // state and appears as an entry of the send-mail submenu. The assertions show "#<1>"
            // text rendered as an h2 heading and "#<2>" text rendered as a yellow paragraph.
            Datos.Ejecutar("INSERT INTO leyendas (titulo, descripcion, id_estado) VALUES ('Reserva confirmada', '#<1>Bienvenida#Sus datos:#DatosReserva#AdjuntarCovid', 1), "
                + "('Promoción', '#<2>Descuento#DatosOperaciones', NULL)");
            // The first user returned is the one the tests expect as the default sender.
            cConfiguracion.UsuarioLogueado = new ctrlUsuarios().DevolverLista()[0];
            // Shown through ConDialogos so that messages raised while the grid is built are caught
            // rather than blocking.
            BaseDePrueba.ConDialogos(_frm.Show);
            _smtp = new Receptor();
        }

        /// <summary>
        /// _smtp is null in tests that never call Preparar, such as the contract reports test.
        /// </summary>
        public void Dispose() { if (_smtp != null) _smtp.Parar(); }

        /// <summary>
        /// A snapshot list, so forms can be closed while callers iterate over it.
        /// </summary>
        private static List<Form> Abiertas() { return Application.OpenForms.Cast<Form>().ToList(); }

        // Corre la acción contestando lo que abre: en frm_seleccion elige la fila con ese texto (null:
        // cierra sin elegir), en frm_eleccionFechas acepta la fecha (null: cancela) y cierra los MessageBox.
        // Devuelve los avisos de frm_confirmacion.
        private static List<string> Con(Action accion, string elegir = "Recepción", DateTime? fecha = null)
        {
            // A WinForms timer ticks on the UI thread even while a modal loop runs, so it can
            // reach and close the dialog the action is waiting on.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += delegate
            {
                // Handles each visible modal form in one tick. A ReporteFrm is captured into Modal
                // and closed. frm_confirmacion is left for ConDialogos, whose return value carries
                // its messages. Any other form, including a selection without elegir or a date
                // dialog without fecha, is closed, which cancels it.
                foreach (Form f in Abiertas().Where(x => x.Visible && x.Modal))
                {
                    DataGridView g = f.Controls.OfType<DataGridView>().FirstOrDefault();
                    if (f is frm_seleccion && elegir != null)
                    {
                        // Selects the row whose bound item's text equals elegir. First throws if
                        // no row matches.
                        g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.DataBoundItem.ToString() == elegir).Cells[0];
                        // Calls the form's private accept method, as its own button would.
                        typeof(frm_seleccion).GetMethod("Elegir", Privado).Invoke(f, null);
                    }
                    else if (f is frm_eleccionFechas && fecha != null)
                    {
                        // Setting DialogResult ends the date dialog's ShowDialog with OK and the
                        // chosen date.
                        f.Controls.OfType<DateTimePicker>().First().Value = fecha.Value;
                        f.DialogResult = DialogResult.OK;
                    }
                    else if (f is ReporteFrm) Modal = Reporte(f);
                    else if (!(f is frm_confirmacion)) f.Close();
                }
            };
            t.Start();
            // The finally block stops the timer even when the action throws, so it cannot answer
            // dialogs from a later test.
            try { return BaseDePrueba.ConDialogos(accion); }
            finally { t.Stop(); t.Dispose(); }
        }

        private List<string> Index(string handler, object sender, string elegir = "Recepción", DateTime? fecha = null)
        {
            // Looks up a private handler of Frm_index by name and calls it with the given sender
            // and EventArgs.Empty, under Con with the same answers.
            return Con(() => typeof(Frm_index).GetMethod(handler, Privado).Invoke(_frm, new object[] { sender, EventArgs.Empty }), elegir, fecha);
        }

        private T Campo<T>(string nombre) { return (T)typeof(Frm_index).GetField(nombre, Privado).GetValue(_frm); }

        // Click derecho sobre el panel de la reserva: Mono fija el control de origen y abre el menú (su Opening).
        private void MenuDeLaReserva()
        {
            // Picks the bar of a reservation stay, not the one of a cause.
            ContextMenuStrip menu = Campo<ContextMenuStrip>("cms_opcionesOcupacion");
            PanelOcupacion panel = Campo<Panel>("p_contenedorOcupaciones").Controls.OfType<PanelOcupacion>().First(p => p.Ocupacion is cEstadia);
            // Sets what SourceControl returns, because the Opening handler reads it. Show then
            // raises Opening, which stores the panel that later code reaches through the menu's
            // Tag.
            typeof(ContextMenuStrip).GetMethod("SetSourceControl", Privado).Invoke(menu, new object[] { panel });
            menu.Show(panel, Point.Empty);
            // Closed at once: only the side effects of Opening are needed.
            menu.Close();
        }

        // El título y la fecha del último reporte T abierto y sus filas, una por línea con las celdas separadas
        // por '|' (y lo cierra).
        private static string Reporte<T>() where T : Form { return Reporte(Abiertas().LastOrDefault(x => x is T)); }

        private static string Reporte(Form f)
        {
            if (f == null) return null;
            // The cast requires the first grid to be bound to a DataTable.
            DataTable d = (DataTable)f.Controls.OfType<DataGridView>().First().DataSource;
            // Labels are reversed so the title comes before the date, as the assertions expect.
            // ItemArray joins DBNull as empty text, which gives trailing "|" on rows with a null
            // last cell.
            string texto = string.Join("\n", f.Controls.OfType<Label>().Reverse().Select(l => l.Text).Concat(d.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray))));
            // Closed so a later Reporte<T> call finds only newer forms. It returns null when no
            // such form is open.
            f.Close();
            return texto;
        }

        [Fact]
        public void ElMailDeEstadoYElDeUnaLeyendaLleganConLosDatosDeLaReservaYLaAutorizacion()
        {
            // The state mail is sent first and the free legend second, so the mails are checked in
            // that order.
            Preparar();
            MenuDeLaReserva();
            Index("tsm_deEstado_Click", null);
            ToolStripMenuItem promocion = Campo<ToolStripMenuItem>("tsm_enviarCorreo").DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == "Promoción");
            Index("cmsEnviarCorreo_Click", promocion);
            // Exactly two mails: one per action, with no attachment-only or duplicate sends.
            Assert.Equal(2, _smtp.Mails.Count);
            string estado = _smtp.Mails[0], leyenda = _smtp.Mails[1];
            Assert.Contains("From: \"Recepción\" <recepcion@hotel.com>\nTo: \"Ana Gómez\" <ana@mail.com>\nSubject: Reserva confirmada", estado);
            Assert.Contains("<h2>Bienvenida</h2><p>Sus datos:</p><p>Reserva Nº 1 a nombre de Ana Gómez (Reservada)<br>", estado);
            // The stay line gives the place, the number of people and the start date in the short
            // date format.
            Assert.Contains("<br>102, 2 personas del " + Hoy.ToShortDateString(), estado);
            // La autorización adjunta.
            Assert.Contains("filename=Autorizacion.html", estado);
            // The attachment comes from the "#AdjuntarCovid" segment of the state legend and
            // includes the client's name and DNI. The free legend has no such segment.
            Assert.Contains("Ana Gómez, DNI 30111222", estado);
            // The "#DatosOperaciones" segment produces the "Pagado:" line after the yellow
            // heading.
            Assert.Contains("<p style=\"background-color:yellow\">Descuento</p><p>Pagado:", leyenda);
            Assert.DoesNotContain("Autorizacion.html", leyenda);
        }

        [Fact]
        public void SinMailDelUsuarioODelClienteOSinServidorAvisaYSinLeyendaOConElEnvioApagadoNoManda()
        {
            Preparar();
            MenuDeLaReserva();
            ToolStripMenuItem promocion = Campo<ToolStripMenuItem>("tsm_enviarCorreo").DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == "Promoción");
            // Choosing the user without an address as sender produces a warning naming that user,
            // and nothing is sent.
            Assert.Contains("Sin Mail no tiene cargado su mail", Index("tsm_deEstado_Click", null, "Sin Mail")[0]);
            // These calls, and the one below with sending turned off, must all leave the receiver
            // empty, which is checked after the state change.
            Index("cmsEnviarCorreo_Click", promocion, "Ninguno");
            Index("cmsEnviarCorreo_Click", promocion, null);
            cConfiguracion.EnviarEmail = false;
            Index("cmsEnviarCorreo_Click", promocion);
            cConfiguracion.EnviarEmail = true;
            // Señada no tiene leyenda: el mail de estado no sale.
            cReserva r = ((cEstadia)((PanelOcupacion)Campo<ContextMenuStrip>("cms_opcionesOcupacion").Tag).Ocupacion).Reserva();
            // Moves the reservation to the second state in the list, which has no legend, so the
            // state mail is skipped.
            new ctrlReservas().ModificarEstado(r, new ctrlEstados().DevolverLista()[1]);
            Index("tsm_deEstado_Click", null);
            Assert.Empty(_smtp.Mails);
            _smtp.Parar();
            // With the listener stopped, the send fails and the warning names the client's address
            // instead of throwing out of the handler.
            Assert.Contains("No se pudo enviar el mail a ana@mail.com", Index("cmsEnviarCorreo_Click", promocion)[0]);
            Datos.Ejecutar("UPDATE clientes SET mail = ''");
            // Called directly on cMail: with the client's mail blanked, it throws an Exception
            // whose message says the client has no mail.
            Assert.Contains("Ana Gómez no tiene mail", Assert.Throws<Exception>(() => new cMail().FormularMailyEnviar(new ctrlReservas().DevolverReservaPorID(1), (cLeyenda)promocion.Tag, cConfiguracion.UsuarioLogueado, true)).Message);
        }

        [Fact]
        public void LasSugerenciasSeMandanDesdeLaReserva()
        {
            Preparar();
            frm_reserva f = new frm_reserva(new ctrlReservas().DevolverReservaPorID(1));
            // Single also proves exactly one suggestions mail is sent.
            Con(() => typeof(frm_reserva).GetMethod("btn_reenviarSugerencias_Click", Privado).Invoke(f, new object[] { null, EventArgs.Empty }));
            Assert.Contains("Subject: Su opinión nos interesa. Posada Modelo", _smtp.Mails.Single());
            Assert.Contains("<h2>¡Gracias por elegirnos, Ana Gómez!</h2>", _smtp.Mails[0]);
        }

        [Fact]
        public void LaEncuestaYLaExportacionUsanCadaMailDeLasReservasDesdeLaFecha()
        {
            Preparar();
            Datos.Ejecutar("INSERT INTO clientes (dni, nombre, mail) VALUES (2, 'Beto', 'beto@mail.com'), (3, 'Caro', ''), (4, 'Dora', 'dora@mail.com')");
            // Each pair is a day offset from today and a client DNI. This makes reservations 2 to
            // 5, each starting and ending on that day.
            foreach (object[] v in new[] { new object[] { 10, 30111222 }, new object[] { 5, 2 }, new object[] { 6, 3 }, new object[] { -30, 4 } })
                Datos.Ejecutar("INSERT INTO reservas (desde, hasta, id_estado, dni_cliente, creada, modificada) VALUES (@p0, @p0, 1, @p1, NOW(), NOW())", Hoy.AddDays((int)v[0]), v[1]);
            frm_abmClientes f = new frm_abmClientes();
            // Every click answers the selection with the seeded user and the date dialog with
            // yesterday.
            Action<string> click = h => Con(() => typeof(frm_abmClientes).GetMethod(h, Privado).Invoke(f, new object[] { null, EventArgs.Empty }), "Recepción", Hoy.AddDays(-1));
            // The unpadded day-month-year suffix below matches how the export names its file.
            string escritorio = @"C:\\Users\\" + Environment.UserName + @"\Desktop\Mails-";
            click("btn_importar_Click");
            DateTime d = Hoy.AddDays(-1);
            // Only reservations from yesterday on that have a mail are exported. The DNI 3 client
            // has none, and the DNI 4 reservation is 30 days back. The first client has two
            // reservations but appears once.
            Assert.Equal(new[] { "ana@mail.com", "beto@mail.com" }, File.ReadAllLines(escritorio + d.Day + "-" + d.Month + "-" + d.Year + ".txt"));
            click("btn_enviarEncuestas_Click");
            // One mail is sent per exported address, and both carry the subject checked here.
            Assert.Equal(2, _smtp.Mails.Count(m => m.Contains("Subject: Promoción")));
            // Los que fallan quedan en Mails-Malos con su número de reserva.
            _smtp.Parar();
            click("btn_enviarEncuestas_Click");
            // Each failed send is written as reservation number, dash and address. The first
            // client is listed under reservation 2.
            Assert.Equal(new[] { "2-ana@mail.com", "3-beto@mail.com" }, File.ReadAllLines(escritorio + "Malos.txt"));
            // Removes the files the exports created in the working directory.
            foreach (string a in Directory.GetFiles(".", "C:*Mails-*")) File.Delete(a);
        }

        [Fact]
        public void ElWhatsappAbreElChatDelCelularConLaLeyenda()
        {
            Preparar();
            // The handler returns the link as a message. Non-digits are stripped from the phone
            // number, the "<1>" heading becomes *bold* text, and segments are separated by blank
            // lines. The link is unescaped before it is compared.
            MenuDeLaReserva();
            // Aquí ningún programa abre el enlace: llega en el aviso.
            Assert.Contains("https://wa.me/542235551234?text=*Bienvenida*\n\nSus datos:\n\nReserva Nº 1 a nombre de Ana Gómez", Uri.UnescapeDataString(Index("csmEnviarWhatsapp_Click", null)[0]));
        }

        [Fact]
        public void LasPlanillasDeImpresionesMuestranLasEstadiasDelDiaSinLasCanceladas()
        {
            Preparar();
            Datos.Ejecutar("INSERT INTO clientes (dni, nombre) VALUES (2, 'Beto'), (3, 'Cancelado')");
            // Reservation 2 runs from two days ago to today. Reservation 3 runs from today to
            // tomorrow in state 4, which must not appear in any sheet.
            Datos.Ejecutar("INSERT INTO reservas (desde, hasta, id_estado, dni_cliente, creada, modificada) VALUES (@p0, @p1, 1, 2, NOW(), NOW()), (@p1, @p2, 4, 3, NOW(), NOW())", Hoy.AddDays(-2), Hoy, Hoy.AddDays(1));
            // Both stays are in place id 1 (101). The second stay's client must be absent from
            // every report.
            Datos.Ejecutar("INSERT INTO estadias (id_reserva, id_lugar, desde, hasta, personas, id_tipo_reserva) VALUES (2, 1, @p0, @p1, 3, 1), (3, 1, @p1, @p2, 1, 1)", Hoy.AddDays(-2), Hoy, Hoy.AddDays(1));
            // Handlers that need a place type read it from the sender's Tag. This item carries the
            // first type.
            ToolStripMenuItem habitaciones = new ToolStripMenuItem { Tag = new ctrlTiposLugares().DevolverLista()[0] };
            Index("tsm_novedades_Click", null);
            string novedades = Reporte<NovedadesFrm>();
            // Today the DNI 2 stay leaves 101 with 3 people and the seeded stay enters 102 with 2.
            Assert.Contains("101|Sale|Beto|3", novedades);
            Assert.Contains("102|Entra|Ana Gómez|2", novedades);
            Assert.DoesNotContain("Cancelado", novedades);
            Index("tsm_planillaCambios_Click", null, fecha: Hoy);
            // The Check-In row includes the hour 14 and the client's phone.
            Assert.Contains("Check-In|14|102|Ana Gómez|+54 223 555-1234|2", Reporte<In_OutFrm>());
            // Cancelar la fecha no abre la planilla.
            Index("tsm_planillaCambios_Click", null);
            // The timer closed the date dialog, so no In_OutFrm was opened.
            Assert.Null(Reporte<In_OutFrm>());
            // The date is the seeded stay's last day, so the notice for 102 is generated.
            Index("tsm_retiroHotel_Click", habitaciones, fecha: Hoy.AddDays(2));
            Assert.Contains("102|Ana Gómez|Le recordamos que su estadía termina el " + Hoy.AddDays(2).ToShortDateString() + " y que debe dejar la unidad 102 a las 10 hs.", Reporte<AvisosDeRetiroFrm>());
            Index("tsm_mucama_Click", habitaciones, fecha: Hoy);
            // The last column of the row is null, so the line ends with "|".
            Assert.EndsWith("\n101|Doble|3|", Reporte<LavaderoFrm>());
            Index("tsm_cambiosUnidades_Click", null, fecha: Hoy);
            // Today has one departure and one arrival, each with its own task text.
            Assert.EndsWith("\n101|Salida: limpieza completa|Doble|3|\n102|Entrada: preparar la unidad|Doble|2|", Reporte<CambiosUnidadesFrm>());
            Index("tsm_bolsoPlayero_Click", null, fecha: Hoy);
            Assert.EndsWith("\n102|Ana Gómez|2", Reporte<BolsoPlayeroFrm>());
            // El desayuno es de quienes durmieron la noche anterior.
            Index("tsm_desayuno_Click", new ToolStripMenuItem { Tag = 2 }, fecha: Hoy.AddDays(1));
            // With Tag 2 and tomorrow's date, the 102 stay is listed because it covers tonight.
            Assert.EndsWith("\n102|Ana Gómez|2", Reporte<DesayunoFrm>());
            Index("tsm_desayuno_Click", new ToolStripMenuItem { Tag = 1 });
            // Here the date dialog is closed, and the report still opens with a zero total.
            Assert.EndsWith("Total: 0", Reporte<DesayunoFrm>());
            // Con un solo tipo de unidad, detrás de uno que no lo es, el aviso de retiro es el de ese tipo.
            Datos.Ejecutar("UPDATE tipos_lugares SET unidad = 0 WHERE id = 1");
            // Reloads configuration from the test connection file, so the changed unit flag is
            // read back.
            new ctrlConfiguracion(Path.Combine(Path.GetTempPath(), "coneccion_" + BaseDePrueba.Nombre + ".txt"));
            ToolStripMenuItem aviso = Campo<ToolStripMenuItem>("tsm_avisoRetiro");
            Index("avisoDeRetiroToolStripMenuItem_MouseEnter", aviso);
            Assert.Equal("Departamentos", ((cTipoLugar)aviso.Tag).Descripcion);
        }

        [Fact]
        public void LaTarjetaElEstadoDeCuentaYElComprobanteMuestranLaReserva()
        {
            Preparar();
            MenuDeLaReserva();
            // The menu item itself is passed as sender.
            Index("cmsTarjetaDeRegistro_Click", Campo<ToolStripMenuItem>("cmsTarjetaDeRegistro"));
            string tarjeta = Reporte<TarjetaRegistroFrm>();
            Assert.Contains("Apellido y nombre|Ana Gómez\nDNI|30111222", tarjeta);
            // The check-in date is followed by the hour 14.
            Assert.Contains("Unidad|102\nIngreso|" + Hoy.ToShortDateString() + " 14", tarjeta);
            cReserva r = new ctrlReservas().DevolverReservaPorID(1);
            // A payment of 300 is added only to the in-memory list of this reservation object,
            // which is the object passed to the forms below.
            cPago pago = new cPago(Hoy, null, null, 300, null, "Transferencia", false);
            r.Pagos().Add(pago);
            typeof(frm_reserva).GetMethod("btn_estadoCuenta_Click", Privado).Invoke(new frm_reserva(r), new object[] { null, EventArgs.Empty });
            string cuenta = Reporte<ResumenDeCuentaFrm>();
            Assert.StartsWith("Estado actual de cuenta\nReserva 1 - ", cuenta);
            Assert.Contains("\n" + Hoy.ToShortDateString() + "|102 hasta el " + Hoy.AddDays(2).ToShortDateString() + "|$ 900", cuenta);
            Assert.Contains("|$ -300", cuenta);
            // Balance: 900 for the stay minus the 300 payment gives 600.
            Assert.Contains("|Saldo|$ 600", cuenta);
            // Shown without a dialog; Reporte finds it in OpenForms, reads it and closes it.
            new PagoFrm(pago, r).Show();
            string comprobante = Reporte<PagoFrm>();
            Assert.Contains("Detalle|Transferencia\nImporte|$ 300", comprobante);
            Assert.Contains("Saldo de la reserva|$ 600", comprobante);
        }

        [Fact]
        public void LosReportesDeContratosMuestranSusSaldosYOperaciones()
        {
            // Pedro (cuenta ajena, contrato de este año) es dueño del Depto A: una estadía pagada por
            // transferencia (300) y un pago a él (egreso de 100, que en una cuenta ajena también suma).
            BaseDePrueba.Rehacer();
            // The contract runs from six months ago to six months ahead, and both operations are
            // dated today.
            Datos.Ejecutar("INSERT INTO propietarios (dni, nombre) VALUES (500, 'Pedro'); INSERT INTO lugares (nombre, id_tipo_lugar, dni_propietario) VALUES ('Depto A', 2, 500);"
                + "INSERT INTO bancos (nombre) VALUES ('Banco'); INSERT INTO sucursales (id_banco, numero) VALUES (1, 10); INSERT INTO tipos_cuentas (nombre) VALUES ('Ahorro');"
                + "INSERT INTO cuentas (titular, nro_cuenta, id_tipo_cuenta, id_banco, id_sucursal, dni_propietario) VALUES ('Pedro', '123', 1, 1, 1, 500);"
                + "INSERT INTO contratos (descripcion, id_cuenta, desde, hasta) VALUES ('Alquiler', 1, @p0, @p1); INSERT INTO formas_pago (nombre, banco) VALUES ('Transferencia', 1);"
                + "INSERT INTO subconceptos (id_concepto, descripcion, id_lugar) VALUES (1, 'Pago a Pedro', 1); INSERT INTO clientes (dni, nombre) VALUES (7, 'Ana');"
                + "INSERT INTO reservas (desde, hasta, id_estado, dni_cliente, creada, modificada) VALUES (@p2, @p2, 1, 7, @p2, @p2);"
                + "INSERT INTO estadias (id_reserva, id_lugar, desde, hasta, importe) VALUES (1, 1, @p2, @p2, 300);"
                + "INSERT INTO operaciones (fecha, id_concepto, id_subconcepto, importe, id_forma_pago, ingreso, id_reserva, id_estadia) VALUES (@p2, 1, 1, 300, 2, 1, 1, 1), (@p2, 1, 4, 100, 1, 0, NULL, NULL)",
                Hoy.AddMonths(-6), Hoy.AddMonths(6), Hoy);
            // Reloads configuration from the test connection file, since Preparar and the main
            // window are not used here.
            new ctrlConfiguracion(Path.Combine(Path.GetTempPath(), "coneccion_" + BaseDePrueba.Nombre + ".txt"));
            frm_consultaContratos f = new frm_consultaContratos();
            Con(() => typeof(frm_consultaContratos).GetMethod("btn_saldosContratos_Click", Privado).Invoke(f, new object[] { null, EventArgs.Empty }));
            // The balance adds the 300 transfer and the 100 paid to the owner: 300 + 100 = 400.
            Assert.Contains("\n1 - Alquiler|Pedro|" + Hoy.AddMonths(-6).ToShortDateString() + "|" + Hoy.AddMonths(6).ToShortDateString() + "|$ 400", Modal);
            // Shown modally, so the timer captures the report into Modal.
            Con(() => new ConsultaOperacionesFrm(new ctrlConsultas().OperacionesDepositos(new ctrlContratos().DevolverLista()[0]), "Depositos de 1 - Alquiler").ShowDialog());
            Assert.StartsWith("Depositos de 1 - Alquiler\n" + Hoy.ToLongDateString() + "\n", Modal);
            // Only the 300 income is listed as a deposit; the payment under the owner's subconcept
            // is not.
            Assert.Contains("|Pagos|1||300", Modal);
            Assert.DoesNotContain("Pago a Pedro", Modal);
            // Antes de la primera búsqueda no hay tabla ni contrato: el estado del contrato abre vacío.
            Con(() => f.btn_reporte_Click(null, EventArgs.Empty));
            // With no search run yet, the report shows an empty contract name and no rows.
            Assert.Equal("Estado del contrato \n", Modal);
        }
    }
}
