/*
 * Runs the web booking engine as a python3 process and checks both directions of sync between it
 * and the reservations app. Preparar rebuilds the base, starts the engine on a free loopback port
 * and stores its address in the configuration. It then builds and shows the main window and waits
 * until the port accepts connections, so Preparar must run before any handler call. Tests add
 * bookings either on the engine side, through a second process run with "agregar", or in the app
 * through private form handlers reached by reflection. They then poll the engine's JSON file
 * through Web(). Dispose closes the window, kills the engine and deletes that file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;
using CONTROLES;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BookerPlus.Tests
{
    // El motor de reservas web es el stand-in de stubs/motor, en un puerto libre y con su propio archivo.
    public class MotorTests : IDisposable
    {
        /// <summary>
        /// Binding flags shared by every reflective lookup of private handlers and fields on the
        /// forms.
        /// </summary>
        private static readonly BindingFlags Privado = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Ten days ahead, so the test bookings are always in the future whatever day the tests
        /// run.
        /// </summary>
        private static readonly DateTime D = DateTime.Today.AddDays(10);
        /// <summary>
        /// JSON file shared by the engine process and Web(); Preparar seeds it with "[]" so it
        /// starts as an empty array.
        /// </summary>
        private readonly string _archivo = Path.GetTempFileName();
        private Process _motor;
        private Frm_index _frm;

        // Base con los departamentos (unidades externas) 1 y 2, un usuario logueado y la dirección del motor.
        private void Preparar()
        {
            BaseDePrueba.Rehacer();
            Datos.Ejecutar("INSERT INTO lugares (nombre, id_tipo_lugar, id_tipo_reserva) VALUES ('Dpto 1', 2, 1), ('Dpto 2', 2, 1)");
            Datos.Ejecutar("INSERT INTO localidades (nombre) VALUES ('Mar del Plata')");
            Datos.Ejecutar("INSERT INTO usuarios (dni, nombre, id_localidad, id_permiso, password, id_interfaz) VALUES (1, 'Recepción', 1, 1, '1234', 1)");
            cConfiguracion.UsuarioLogueado = new ctrlUsuarios().DevolverLista()[0];
            File.WriteAllText(_archivo, "[]");
            // Binding to port 0 makes the OS pick a free port; the listener is stopped so the
            // engine can bind that same port.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int puerto = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            _motor = Motor("--puerto " + puerto);
            // Written before the window is built, because the window reads the configuration when
            // it opens.
            Datos.Ejecutar("UPDATE configuraciones SET motor_sitio = @p0", "http://127.0.0.1:" + puerto + "/MotorDeReservar/index.php");
            // La ventana principal lee la configuración al abrirse: así toma la dirección nueva.
            _frm = new Frm_index();
            new ctrlConfiguracion(Path.Combine(Path.GetTempPath(), "coneccion_" + BaseDePrueba.Nombre + ".txt"));
            BaseDePrueba.ConDialogos(_frm.Show);
            // Polls until a TCP connect succeeds, meaning the engine is listening; a refused
            // connection raises SocketException and counts as not ready.
            Esperar(() => { try { new TcpClient("127.0.0.1", puerto).Close(); return true; } catch (SocketException) { return false; } });
        }

        private Process Motor(string argumentos)
        {
            // Both the script path and the data file path are quoted in case they contain spaces;
            // extra arguments are appended raw. UseShellExecute false launches python3 directly
            // and returns the Process, so callers can wait on it or kill it.
            return Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(BaseDePrueba.Raiz(), "stubs", "motor", "motor.py") + "\" --archivo \"" + _archivo + "\" " + argumentos) { UseShellExecute = false });
        }

        private JArray Web()
        {
            // Re-reads the file on every call, so polling loops see what the engine wrote after
            // the last read.
            return JArray.Parse(File.ReadAllText(_archivo));
        }

        // Los avisos al motor terminan en el hilo de la ventana: se atienden sus mensajes mientras se espera.
        private static void Esperar(Func<bool> listo)
        {
            // At most 500 tries of 20 ms, about 10 s; DoEvents runs pending window messages
            // between checks. The final assert re-evaluates the condition, so a timeout fails the
            // test instead of passing silently.
            for (int i = 0; i < 500 && !listo(); i++) { Application.DoEvents(); Thread.Sleep(20); }
            Assert.True(listo());
        }

        private void Llamar(string handler, object sender, bool si = false)
        {
            // Runs the private handler with the given sender and EventArgs.Empty inside
            // ConDialogos; si is passed through so that confirmation prompts are answered yes.
            BaseDePrueba.ConDialogos(() => typeof(Frm_index).GetMethod(handler, Privado).Invoke(_frm, new object[] { sender, EventArgs.Empty }), si);
        }

        // Un item del menú de la ocupación: su Tag es el valor elegido y el de su padre el panel.
        private ToolStripMenuItem Item(object tag)
        {
            ToolStripMenuItem item = new ToolStripMenuItem { Tag = tag };
            // First throws if no occupancy panel is visible, so the main window must already show
            // one, as it does after btn_actualizar_Click.
            new ToolStripMenuItem { Tag = ((Panel)typeof(Frm_index).GetField("p_contenedorOcupaciones", Privado).GetValue(_frm)).Controls.OfType<PanelOcupacion>().First(p => p.Visible) }.DropDownItems.Add(item);
            return item;
        }

        private static cLugar Lugar(string nombre)
        {
            // Returns null when no place has that exact name.
            return new ctrlTiposLugares().DevolverLugares().Find(l => l.Nombre == nombre);
        }

        public void Dispose()
        {
            // The engine is killed and awaited before its data file is deleted, so the file is no
            // longer held open.
            if (_frm != null) _frm.Close();
            if (_motor != null) { _motor.Kill(); _motor.WaitForExit(); }
            File.Delete(_archivo);
        }

        [Fact]
        public void UnaReservaWebSeTraeAlActualizarConClienteUnidadYNotaYQuedaSincronizada()
        {
            Preparar();
            // The second engine process only appends a booking to the shared file; WaitForExit
            // makes sure it is written before the app refreshes.
            Motor("agregar DNI=30111222 Nombre=Ana Apellido=Gómez Localidad=\"Mar del Plata\" Unidad=\"Dpto 2\" Id_unidad=2 Precio=1500 Personas=3 Desde="
                + D.ToString("yyyy-MM-dd") + " Hasta=" + D.AddDays(3).ToString("yyyy-MM-dd")).WaitForExit();
            // Refreshing the main window pulls the web booking into the app.
            Llamar("btn_actualizar_Click", null);
            // The engine marks the entry Sincronizada once the app has acknowledged it.
            Esperar(() => (bool)Web()[0]["Sincronizada"]);
            cReserva r = new ctrlReservas().DevolverReservaPorDNI(30111222);
            // IdSistema on the engine side must carry the app's booking number.
            Assert.Equal(r.Nro, (int)Web()[0]["IdSistema"]);
            Assert.Equal("Ana Gómez", r.Cliente.Nombre);
            Assert.Equal("Mar del Plata", r.Cliente.oLocalidad().Nombre);
            // A booking brought from the web gets the first state of the state list.
            Assert.True(r.Desde == D && r.Hasta == D.AddDays(3) && r.Precio == 1500 && r.Estado == new ctrlEstados().DevolverLista()[0]);
            Assert.Equal("Dpto 2", r.EstadiasComplejas()[0].Lugar.Nombre);
            Assert.Equal(3, r.EstadiasComplejas()[0].Personas);
            // Expected note: "Reserva nueva: Dpto 2 Nro: " + number + " Cliente: Ana", using only
            // the first name.
            Assert.Equal("Reserva nueva: Dpto 2 Nro: " + r.Nro + " Cliente: Ana", new ctrlNotas().DevolverLista(cConfiguracion.UsuarioLogueado, false)[0].Nota);
        }

        [Fact]
        public void LaReservaNuevaSuCambioDeLugarDeFechasYSuCancelacionLleganAlMotor()
        {
            Preparar();
            frm_paso1reserva f = new frm_paso1reserva();
            BaseDePrueba.ConDialogos(f.Show);
            f.Controls.Find("txt_dni", true)[0].Text = "30111222";
            f.Controls.Find("txt_nombre", true)[0].Text = "Ana Gómez";
            f.Reserva.Estadias(new cEstadiaCompleja(Lugar("Dpto 1"), D, D.AddDays(2), "", 1000, 2, null, null, false));
            // Saving the booking through the wizard's next button is what sends it to the engine;
            // the wait below expects exactly one entry.
            BaseDePrueba.ConDialogos(() => typeof(frm_paso1reserva).GetMethod("btn_siguiente_Click", Privado).Invoke(f, new object[] { null, EventArgs.Empty }));
            cReserva r = new ctrlReservas().DevolverReservaPorDNI(30111222);
            Esperar(() => Web().Count == 1);
            Assert.Equal(r.Nro, (int)Web()[0]["IdSistema"]);
            // The engine keeps the unit as Id_unidad; here 1 stands for Dpto 1.
            Assert.Equal(1, (int)Web()[0]["Id_unidad"]);
            Assert.Equal(D.AddDays(2), (DateTime)Web()[0]["Hasta"]);
            // The refresh makes an occupancy panel visible, which Item needs before the
            // change-place menu can be simulated.
            Llamar("btn_actualizar_Click", null);
            Llamar("cmsCambiarLugar_Click", Item(Lugar("Dpto 2")));
            Esperar(() => (int)Web()[0]["Id_unidad"] == 2);
            frm_reserva fr = new frm_reserva(new ctrlReservas().DevolverReservaPorID(r.Nro));
            ((DateTimePicker)fr.Controls.Find("dtp_desde", true)[0]).Value = D;
            ((DateTimePicker)fr.Controls.Find("dtp_hasta", true)[0]).Value = D.AddDays(4);
            // Saving new dates from the booking window must move the engine's Hasta to D+4.
            BaseDePrueba.ConDialogos(() => typeof(frm_reserva).GetMethod("btn_guardarFechas_Click", Privado).Invoke(fr, new object[] { null, EventArgs.Empty }));
            fr.Close();
            Esperar(() => (DateTime)Web()[0]["Hasta"] == D.AddDays(4));
            Llamar("btn_actualizar_Click", null);
            // Choosing the cancelled state asks for confirmation, answered yes through the last
            // argument.
            Llamar("cmsCambiarEstado_Click", Item(new ctrlEstados().DevolverLista().Find(e => e.Cancelada)), true);
            Esperar(() => (bool)Web()[0]["Cancelada"]);
        }

        [Fact]
        public void LeerJsonMuestraCadaTokenConSuValor()
        {
            // Each token is written as "Token: X", with ", Value: v" added when the token has a
            // value, and a trailing " / " after every token. StartObject and EndObject carry no
            // value.
            Assert.Equal("Token: StartObject / Token: PropertyName, Value: ID / Token: Integer, Value: 7 / Token: EndObject / ", new JotaSon().LeerJson("{\"ID\": 7}"));
        }
    }
}
