/*
 * xUnit tests that drive the program's Windows Forms screens end to end against a test database
 * that BaseDePrueba.Rehacer rebuilds. Private controls are read by reflection through C, and
 * private event handlers are run through Llamar. Any window opened during an action goes through
 * ConVentanas, where a timer hands each new form to a step callback while BaseDePrueba.ConDialogos
 * runs the action and collects the confirmation texts. The tests share
 * cConfiguracion.UsuarioLogueado and Application.OpenForms, so each one resets the login and
 * closes the windows it opened.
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
    /// <summary>
    /// xUnit runs the tests of one class one after another, which matters here because every test
    /// reads and writes the same static login and the same set of open forms.
    /// </summary>
    public class UsuariosTests
    {
        // Cada prueba empieza sin nadie logueado.
        public UsuariosTests()
        {
            // Each test gets a new instance, so this reset runs before every test and a login left
            // by an earlier test can't enable menus in the next one.
            cConfiguracion.UsuarioLogueado = null;
        }

        // Campo (control) privado o heredado.
        static T C<T>(object o, string campo)
        {
            // The loop walks up the base types because DeclaredOnly, together with the way private
            // fields of a base type are hidden, means each type must be asked separately. It has
            // no stop condition, so a missing name ends in an exception once BaseType runs out.
            for (Type t = o.GetType(); ; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(campo, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (fi != null) return (T)fi.GetValue(o);
            }
        }

        static void Click(object f, string boton)
        {
            // PerformClick runs the button's Click handlers synchronously. DoEvents then pumps
            // pending messages so queued UI work finishes before the test checks state.
            C<Button>(f, boton).PerformClick();
            Application.DoEvents();
        }

        static void Llamar(object o, string metodo, object sender = null)
        {
            // Handlers are assumed to take (object, EventArgs); sender defaults to null.
            // Exceptions thrown inside the handler arrive wrapped in TargetInvocationException.
            o.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { sender, EventArgs.Empty });
        }

        /// <summary>
        /// Corre la acción; cada ventana que aparece pasa por paso hasta que este devuelve true.
        /// Los avisos (frm_confirmacion) se cierran con "Si" y sus textos se devuelven.
        /// </summary>
        static List<string> ConVentanas(Action accion, Func<Form, bool> paso)
        {
            // Forms already open before the action are marked as handled, so only windows that the
            // action opens reach paso.
            HashSet<Form> hechas = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer t = new Timer { Interval = 50 };
            // A Windows Forms timer ticks through whatever message loop is running, including a
            // modal dialog's, so windows opened by ShowDialog inside the action still get handled.
            // ToList copies the list because paso may close forms.
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Visible && !(f is frm_confirmacion) && hechas.Add(f) && !paso(f)) hechas.Remove(f);
            };
            t.Start();
            // The finally block stops and disposes the timer so it can't act on windows in later
            // tests.
            try { return BaseDePrueba.ConDialogos(accion, true); }
            finally { t.Stop(); t.Dispose(); }
        }

        static cPermiso Recepcion()
        {
            // Guardar returns nothing, so the profile is looked up by name after it is saved.
            new ctrlPermisos().Guardar(null, new cPermiso(0, "Recepción", false, true, true, false, false, false, false, false, false, false, false));
            return new ctrlPermisos().DevolverLista().Find(p => p.Nombre == "Recepción");
        }

        static cUsuario Usuario(int dni, string nombre, cPermiso permiso, string clave)
        {
            // Every user is created with the first locality and the "Defecto" interface, and the
            // stored instance is then fetched back by DNI.
            new ctrlUsuarios().Guardar(null, new cUsuario(dni, nombre, "", "", "", "", new ctrlLocalidades().DevolverLista()[0], permiso, clave, new ctrlInterfaces().Buscar("Defecto"), ""));
            return new ctrlUsuarios().DevolverLista().Find(u => u.DNI == dni);
        }

        static Frm_index Principal()
        {
            // The database is rebuilt both before and after the main window is built, so each test
            // starts from the rebuilt data whatever the constructor wrote.
            BaseDePrueba.Rehacer();
            Frm_index frm = new Frm_index();
            BaseDePrueba.Rehacer();
            return frm;
        }

        static void CerrarNotas()
        {
            // The list is copied before closing because Close removes forms from OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is frm_notas).ToList()) f.Close();
        }

        [Fact]
        public void PrimerIngresoCreaAlAdministradorYEntra()
        {
            Frm_index frm = Principal();
            // With no users stored, login opens the users window to create the first one and then
            // asks for the password. Both windows are filled in by the same step.
            List<string> avisos = ConVentanas(() => Llamar(frm, "ts_login_Click"), f =>
            {
                if (f is frm_abmUsuarios)
                {
                    // ClickNuevo: la ventana ya está en "nuevo" (Guardar visible).
                    if (!C<Panel>(f, "p_guardar").Visible) return false;
                    C<TextBox>(f, "txt_nombre").Text = "Ana Paz";
                    C<TextBox>(f, "txt_dni").Text = "20111222";
                    C<TextBox>(f, "txt_pass").Text = "1234";
                    Click(f, "btn_guardar");
                    // The users window is closed by hand so login can go on to frm_clave.
                    f.Close();
                }
                if (f is frm_clave) { C<TextBox>(f, "txt_clave").Text = "1234"; Click(f, "btn_aceptar"); }
                return true;
            });
            Assert.Contains("primer usuario", avisos[0]);
            Assert.Equal("Ana Paz", cConfiguracion.UsuarioLogueado.Nombre);
            Assert.Equal("Administrador", cConfiguracion.UsuarioLogueado.Permiso.Nombre);
            Assert.True(C<ToolStripMenuItem>(frm, "ts_usuarios").Enabled && C<ToolStripMenuItem>(frm, "ts_configuracion").Enabled);
            // El tablero de novedades abierto al entrar queda registrado: Novedades no abre otro.
            Llamar(frm, "tsm_notas_Click", C<ToolStripMenuItem>(frm, "tsm_notas"));
            Assert.Single(Application.OpenForms.Cast<Form>(), f => f is frm_notas);
            CerrarNotas();
        }

        [Fact]
        public void IngresaConPerfilReducidoYRechazaClaveErronea()
        {
            Frm_index frm = Principal();
            Usuario(20111222, "Ana Paz", new ctrlPermisos().DevolverLista()[0], "1234");
            Usuario(30222333, "Beto Gil", Recepcion(), "5678");
            int intentos = 0;
            // The user list is shown first, and Beto is picked from it. On the first frm_clave,
            // intentos becomes 1, "9999" is typed and false is returned, so the same window is
            // offered again. On the second try intentos is 2 and "5678" is accepted.
            List<string> avisos = ConVentanas(() => Llamar(frm, "ts_login_Click"), f =>
            {
                if (f is frm_seleccion)
                {
                    DataGridView g = C<DataGridView>(f, "dgrid_objetos");
                    g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.DataBoundItem.ToString() == "Beto Gil").Cells[0];
                    Click(f, "btn_elegir");
                }
                if (f is frm_clave) { C<TextBox>(f, "txt_clave").Text = ++intentos == 1 ? "9999" : "5678"; Click(f, "btn_aceptar"); return intentos == 2; }
                return true;
            });
            // The first collected text is the rejection from the wrong password.
            Assert.Contains("Contraseña incorrecta", avisos[0]);
            Assert.Equal(30222333, cConfiguracion.UsuarioLogueado.DNI);
            Assert.True(C<ToolStripMenuItem>(frm, "ts_reservas").Enabled && C<ToolStripMenuItem>(frm, "ts_clientes").Enabled);
            // The Recepción profile has the users, cash and configuration menus disabled.
            Assert.False(C<ToolStripMenuItem>(frm, "ts_usuarios").Enabled || C<ToolStripMenuItem>(frm, "ts_caja").Enabled || C<ToolStripMenuItem>(frm, "ts_configuracion").Enabled);
            CerrarNotas();
        }

        [Fact]
        public void CerrarSesionDeshabilitaLosMenus()
        {
            Frm_index frm = Principal();
            cConfiguracion.UsuarioLogueado = Usuario(20111222, "Ana Paz", new ctrlPermisos().DevolverLista()[0], "1234");
            // The menu is enabled by hand, so the next assertion shows that logging out is what
            // disables it.
            C<ToolStripMenuItem>(frm, "ts_usuarios").Enabled = true;
            Llamar(frm, "tsm_cerrarSesion_Click");
            Assert.Null(cConfiguracion.UsuarioLogueado);
            Assert.Equal("Login", C<ToolStripMenuItem>(frm, "ts_login").Text);
            Assert.False(C<ToolStripMenuItem>(frm, "ts_usuarios").Enabled);
        }

        [Fact]
        public void VentanaDeUsuariosAgregaYModifica()
        {
            BaseDePrueba.Rehacer();
            Usuario(20111222, "Ana Paz", new ctrlPermisos().DevolverLista()[0], "1234");
            Recepcion();
            frm_abmUsuarios frm = frm_abmUsuarios.AbrirForm();
            frm.Show();
            Click(frm, "btn_agregar");
            C<TextBox>(frm, "txt_nombre").Text = "Beto Gil";
            C<TextBox>(frm, "txt_dni").Text = "30222333";
            C<TextBox>(frm, "txt_pass").Text = "5678";
            C<ComboBox>(frm, "cb_permisos").Text = "Recepción";
            Click(frm, "btn_guardar");
            Assert.Equal("Recepción", new ctrlUsuarios().DevolverLista("Beto")[0].Permiso.Nombre);
            // Volver a la ventana (Activated) no cambia el permiso que muestra Modificar.
            DataGridView g = C<DataGridView>(frm, "dgrid_objetos");
            // The new user's row is picked by DNI rather than by position.
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().Single(r => ((cUsuario)r.DataBoundItem).DNI == 30222333).Cells[0];
            Click(frm, "btn_modificar");
            // The Activated handler is called directly to copy what happens when the window is
            // focused again while Modificar is open.
            Llamar(frm, "frm_abmUsuarios_Activated");
            Assert.Equal("Recepción", C<ComboBox>(frm, "cb_permisos").Text);
            Click(frm, "btn_cancelar");
            // Se modifica a Ana sin escribir contraseña: conserva la suya (no la del alta anterior).
            g.CurrentCell = g.Rows[0].Cells[0];
            Click(frm, "btn_modificar");
            Assert.Equal("20111222", C<TextBox>(frm, "txt_dni").Text);
            C<TextBox>(frm, "txt_nombre").Text = "Ana María Paz";
            Click(frm, "btn_guardar");
            cUsuario ana = new ctrlUsuarios().DevolverLista("20111222")[0];
            Assert.Equal("Ana María Paz", ana.Nombre);
            // The password box is left as the window filled it, and Ana keeps "1234".
            Assert.Equal("1234", ana.Password());
            Assert.Equal("Administrador", ana.Permiso.Nombre);
            frm.Close();
        }

        [Fact]
        public void VentanaDeUsuariosDaDeBajaAlQueTieneNotasYLoReactiva()
        {
            BaseDePrueba.Rehacer();
            cUsuario ana = Usuario(20111222, "Ana Paz", new ctrlPermisos().DevolverLista()[0], "1234");
            cUsuario beto = Usuario(30222333, "Beto Gil", Recepcion(), "5678");
            // The note, from Ana to Beto, gives Beto a link that stops a plain delete.
            new ctrlNotas().Agregar(new cNota(ana, beto, DateTime.Now, DateTime.Now, "Hola", "", false, false));
            frm_abmUsuarios frm = frm_abmUsuarios.AbrirForm();
            frm.Show();
            DataGridView g = C<DataGridView>(frm, "dgrid_objetos");
            // Row 1 is Beto, who has the note.
            g.CurrentCell = g.Rows[1].Cells[0];
            // Deleting a user with notes asks one question, which is answered "Si" so Beto is
            // given a baja. The grid then drops to one row.
            List<string> preguntas = BaseDePrueba.ConDialogos(() => Click(frm, "btn_eliminar"), true);
            Assert.Single(preguntas);
            Assert.Contains("¿Desea darlo de baja?", preguntas[0]);
            Assert.Single(g.Rows);
            Assert.Equal("Beto Gil", new ctrlUsuarios().DevolverListaBajas().Single().Nombre);
            // The inactive-users window lists only Beto, so row 0 is his. Alta brings him back
            // into the main grid.
            ConVentanas(() => Click(frm, "btn_verBajas"), f =>
            {
                DataGridView b = C<DataGridView>(f, "dgrid_objetos");
                b.Rows[0].Selected = true;
                Click(f, "btn_alta");
                return true;
            });
            Assert.Equal(2, g.Rows.Count);
            Assert.Empty(new ctrlUsuarios().DevolverListaBajas());
            frm.Close();
        }

        [Fact]
        public void VentanaDePermisosCreaUnPerfil()
        {
            BaseDePrueba.Rehacer();
            frm_abmPermisos frm = frm_abmPermisos.AbrirForm();
            frm.Show();
            Click(frm, "btn_agregar");
            C<TextBox>(frm, "txt_nombre").Text = "Bar";
            CheckBox[] chk = C<CheckBox[]>(frm, "chk_permisos");
            // Only indices 0 and 9 are checked. The assertion below expects Ventas and Bar true,
            // and Reservas and Usuarios false.
            chk[0].Checked = chk[9].Checked = true;
            Click(frm, "btn_guardar");
            cPermiso p = new ctrlPermisos().DevolverLista().Single(x => x.Nombre == "Bar");
            Assert.True(p.Ventas() && p.Bar() && !p.Reservas() && !p.Usuarios());
            // "Nuevo permiso" va al final: el combo de usuarios no abre el ABM al cargarse.
            Assert.Equal("Nuevo permiso", new ctrlPermisos().ListaParaComboBox().Last().Nombre);
            frm.Close();
        }

        [Fact]
        public void NotaEscritaAOtroUsuarioApareceEnSuTablero()
        {
            BaseDePrueba.Rehacer();
            cUsuario ana = Usuario(20111222, "Ana Paz", new ctrlPermisos().DevolverLista()[0], "1234");
            cUsuario beto = Usuario(30222333, "Beto Gil", Recepcion(), "5678");
            cConfiguracion.UsuarioLogueado = ana;
            frm_notas tablero = new frm_notas(false);
            tablero.Show();
            // Given a text, this builds a step that waits until the receiver combo has items,
            // picks Beto, writes the text and saves. The same step serves both adding and editing.
            Func<string, Func<Form, bool>> escribir = texto => f =>
            {
                if (C<ComboBox>(f, "cb_receptores").Items.Count == 0) return false;
                C<ComboBox>(f, "cb_receptores").Text = "Beto Gil";
                C<TextBox>(f, "txt_nota").Text = texto;
                Click(f, "btn_guardar");
                return true;
            };
            ConVentanas(() => Click(tablero, "btn_agregar"), escribir("Revisar la hab. 3"));
            DataGridView g = C<DataGridView>(tablero, "dgrid_notas");
            g.CurrentCell = g.Rows[0].Cells[0];
            // The note written just before is in row 0. Editing it leaves a single note holding
            // the second text.
            ConVentanas(() => Click(tablero, "btn_modificar"), escribir("Revisar la hab. 4"));
            tablero.Close();
            cConfiguracion.UsuarioLogueado = beto;
            tablero = new frm_notas(false);
            tablero.Show();
            Application.DoEvents();
            g = C<DataGridView>(tablero, "dgrid_notas");
            Assert.Single(g.Rows);
            // Column 0 holds the author and column 3 the note text. Beto's board shows only the
            // note Ana sent him.
            Assert.Equal("Ana Paz", g.Rows[0].Cells[0].Value);
            Assert.Equal("Revisar la hab. 4", g.Rows[0].Cells[3].Value);
            // Beto no puede modificar una nota que no escribió.
            Assert.Contains("Solo puede modificar", BaseDePrueba.ConDialogos(() => Click(tablero, "btn_modificar"))[0]);
            tablero.Close();
        }

        [Fact]
        public void VentanasDeLocalidadesEInterfacesGuardan()
        {
            BaseDePrueba.Rehacer();
            frm_abmLocalidades loc = new frm_abmLocalidades(true);
            // ShowDialog blocks, so the window is filled from the timer step. Closing it ends the
            // dialog and returns control to the test.
            ConVentanas(() => loc.ShowDialog(), f =>
            {
                // The step waits until the window has switched to the new-entry state.
                if (!C<Panel>(f, "p_guardar").Visible) return false;
                C<TextBox>(f, "txt_nombre").Text = "Tandil";
                Click(f, "btn_guardar");
                f.Close();
                return true;
            });
            Assert.Equal("Tandil", new ctrlLocalidades().DevolverLista().Last().Nombre);
            frm_abmInterfaces frm = frm_abmInterfaces.AbrirForm();
            frm.Show();
            Application.DoEvents();
            Click(frm, "btn_modificar");
            C<Button[]>(frm, "btn_colores")[2].BackColor = System.Drawing.Color.Navy;
            Click(frm, "btn_guardar");
            // Colors are compared through ToArgb because Color equality also compares whether the
            // color is a named one.
            Assert.Equal(System.Drawing.Color.Navy.ToArgb(), new ctrlInterfaces().Buscar("Defecto").Fondo().COLOR.ToArgb());
            frm.Close();
        }

        [Fact]
        public void ReglasDeUsuariosPermisosYLocalidades()
        {
            BaseDePrueba.Rehacer();
            ctrlUsuarios ctrl = new ctrlUsuarios();
            cPermiso admin = new ctrlPermisos().DevolverLista()[0];
            cUsuario ana = Usuario(20111222, "Ana Paz", admin, "1234");
            // Each candidate user shares Ana's locality and interface, and only the DNI, password
            // and profile vary.
            Func<int, string, cPermiso, cUsuario> nuevo = (dni, clave, p) => new cUsuario(dni, "Otro", "", "", "", "", ana.oLocalidad(), p, clave, ana.oInterfaz(), "");
            // The password "12a4" fails the check that asks for 4 digits.
            Assert.Contains("4 números", Assert.ThrowsAny<Exception>(() => ctrl.Guardar(null, nuevo(1, "12a4", admin))).Message);
            Assert.Contains("Ya existe", Assert.ThrowsAny<Exception>(() => ctrl.Guardar(null, nuevo(20111222, "1111", admin))).Message);
            // Modifying Ana with DNI 5 is rejected because the DNI can't change.
            Assert.Contains("no se puede cambiar", Assert.ThrowsAny<Exception>(() => ctrl.Guardar(ana, nuevo(5, "", admin))).Message);
            // The last combo entry is the "Nuevo permiso" placeholder, which can't be given as a
            // profile.
            Assert.Contains("permiso", Assert.ThrowsAny<Exception>(() => ctrl.Guardar(null, nuevo(1, "1111", new ctrlPermisos().ListaParaComboBox().Last()))).Message);
            // Sin reservas ni notas se borra; al logueado no se lo borra ni se lo da de baja.
            ctrl.Guardar(null, nuevo(1, "1111", admin));
            // A user with no reservations and no notes is deleted outright instead of being given
            // a baja.
            ctrl.Eliminar(ctrl.DevolverLista("Otro")[0]);
            Assert.Empty(ctrl.DevolverLista("Otro"));
            cConfiguracion.UsuarioLogueado = ana;
            // The logged-in user can't be given a baja.
            Assert.ThrowsAny<Exception>(() => ctrl.DarBaja(ana));
            // Permisos y localidades en uso no se borran.
            Assert.Contains("no se puede eliminar", Assert.ThrowsAny<Exception>(() => new ctrlPermisos().Eliminar(admin)).Message);
            Assert.Contains("no se puede eliminar", Assert.ThrowsAny<Exception>(() => new ctrlLocalidades().Eliminar(ana.oLocalidad())).Message);
            // A locality whose name is a single space is rejected.
            Assert.ThrowsAny<Exception>(() => new ctrlLocalidades().Guardar(null, new cLocalidad(0, " ")));
            Assert.Equal("Ninguno", ctrl.ListaParaComboBoxConNinguno()[0].ToString());
        }
    }
}
