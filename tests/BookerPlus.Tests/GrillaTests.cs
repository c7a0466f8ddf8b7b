/*
 * Tests for the main window's reservation grid: rows and occupation bars, context-menu actions on
 * causes, places and reservations, date navigation and filters, the overlap check, image capture,
 * and the availability rules in the controllers. Each test seeds a rebuilt database with SQL,
 * opens the window through Abrir and calls private handlers by reflection through Llamar, with
 * BaseDePrueba.ConDialogos collecting any messages. Bars are found by the text of their first
 * child control and rows by place name. Modal forms opened by a handler are driven by EnVentana's
 * timer. Each test that opens the window closes it at the end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;
using CONTROLES;
using Xunit;

namespace BookerPlus.Tests
{
    public class GrillaTests
    {
        private static readonly BindingFlags Privado = BindingFlags.NonPublic | BindingFlags.Instance;
        private Frm_index _frm;

        // Base nueva con las habitaciones 101 y 102 y, si se pide, una causa de hoy a pasado mañana en la 101
        // y la reserva 1 (cliente Ana) en la 102 de mañana a dentro de 4 días.
        private static void Preparar(bool conDatos)
        {
            // On the fresh database, places 101 and 102 get ids 1 and 2.
            BaseDePrueba.Rehacer();
            Datos.Ejecutar("INSERT INTO lugares (nombre, id_tipo_lugar, id_tipo_condicion, id_tipo_reserva) VALUES ('101', 1, 1, 1), ('102', 1, 1, 1)");
            if (!conDatos) return;
            // A cause on place 1 from today to two days ahead.
            Causa(1, 0, 2, "Pintura");
            Datos.Ejecutar("INSERT INTO clientes (dni, nombre) VALUES (1, 'Ana')");
            Datos.Ejecutar("INSERT INTO reservas (desde, hasta, id_estado, dni_cliente, creada, modificada) VALUES (@p0, @p1, 1, 1, NOW(), NOW())", DateTime.Today.AddDays(1), DateTime.Today.AddDays(4));
            // The stay of reservation 1 in place 2, from tomorrow to four days ahead, with
            // reservation state 1.
            Datos.Ejecutar("INSERT INTO estadias (id_reserva, id_lugar, desde, hasta) VALUES (1, 2, @p0, @p1)", DateTime.Today.AddDays(1), DateTime.Today.AddDays(4));
        }

        // Una causa escrita directo en la base (como otro puesto o datos viejos).
        private static void Causa(int lugar, int desde, int hasta, string motivo)
        {
            // Offsets are days from today. Written with SQL, so no overlap check runs. This is how
            // tests create overlapping causes.
            Datos.Ejecutar("INSERT INTO causas (id_lugar, desde, hasta, descripcion) VALUES (@p0, @p1, @p2, @p3)", lugar, DateTime.Today.AddDays(desde), DateTime.Today.AddDays(hasta), motivo);
        }

        // Abre la ventana principal sobre la base de prueba: su Shown arma la grilla. Devuelve los avisos.
        private List<string> Abrir()
        {
            _frm = new Frm_index();
            // Frm_index lee coneccion.txt junto al programa; la prueba vuelve a su propia base.
            new ctrlConfiguracion(Path.Combine(Path.GetTempPath(), "coneccion_" + BaseDePrueba.Nombre + ".txt"));
            // Show raises Shown, which builds the grid. ConDialogos returns any messages shown
            // meanwhile.
            return BaseDePrueba.ConDialogos(_frm.Show);
        }

        private T Campo<T>(string nombre)
        {
            return (T)typeof(Frm_index).GetField(nombre, Privado).GetValue(_frm);
        }

        private List<string> Llamar(string handler, object sender, bool si = false)
        {
            MethodInfo m = typeof(Frm_index).GetMethod(handler, Privado);
            // The second argument follows the handler's parameter type: F5 key data for key
            // handlers, EventArgs.Empty otherwise. si is passed to ConDialogos, and tests set it
            // where a confirmation must be accepted.
            return BaseDePrueba.ConDialogos(() => m.Invoke(_frm, new object[] { sender, m.GetParameters()[1].ParameterType == typeof(KeyEventArgs) ? new KeyEventArgs(Keys.F5) : EventArgs.Empty }), si);
        }

        // Un item con su Tag, dentro de otro cuyo Tag es el panel (como arma los submenús el hover).
        private static ToolStripMenuItem Item(object tag, object tagPadre)
        {
            ToolStripMenuItem item = new ToolStripMenuItem { Tag = tag };
            // The parent item exists only so the handler can reach the row or bar through the
            // owner item's Tag.
            new ToolStripMenuItem { Tag = tagPadre }.DropDownItems.Add(item);
            return item;
        }

        private List<PanelOcupacion> Paneles()
        {
            // Hidden bars are excluded from every search.
            return Campo<Panel>("p_contenedorOcupaciones").Controls.OfType<PanelOcupacion>().Where(p => p.Visible).ToList();
        }

        private PanelOcupacion Panel(string texto)
        {
            // Matches on a substring of the first child's text. Returns null when nothing matches,
            // which some assertions rely on.
            return Paneles().Find(p => p.Controls[0].Text.Contains(texto));
        }

        private PanelLugar Fila(string nombre)
        {
            // Returns null when the place has no row drawn, for example after filtering by type.
            return Campo<Panel>("p_contenedorOcupaciones").Controls.OfType<PanelLugar>().FirstOrDefault(f => f.oLugar.Nombre == nombre);
        }

        private static cLugar Lugar(string nombre)
        {
            return new ctrlTiposLugares().DevolverLugares().Find(l => l.Nombre == nombre);
        }

        // Click derecho sobre el panel de la ocupación: abre su menú (cms_opciones_Opening) con él como SourceControl.
        private ContextMenuStrip Menu(string texto)
        {
            return Menu(Campo<ContextMenuStrip>("cms_opcionesOcupacion"), Panel(texto));
        }

        private static ContextMenuStrip Menu(ContextMenuStrip menu, Control sobre)
        {
            // Writes the first private field of type Control on ContextMenuStrip, so the Opening
            // handler sees the given control as its source.
            typeof(ContextMenuStrip).GetFields(Privado).First(f => f.FieldType == typeof(Control)).SetValue(menu, sobre);
            // Show raises Opening, which must run without any message.
            Assert.Empty(BaseDePrueba.ConDialogos(() => menu.Show(sobre, Point.Empty)));
            return menu;
        }

        private static List<T> Controles<T>(Control c)
        {
            List<T> lista = c.Controls.OfType<T>().ToList();
            // Recurses depth-first, so all descendants of type T are collected, not just direct
            // children.
            foreach (Control h in c.Controls) lista.AddRange(Controles<T>(h));
            return lista;
        }

        // Corre una acción que abre una ventana modal de tipo T y la maneja con hacer.
        private static void EnVentana<T>(Action accion, Action<T> hacer) where T : Form
        {
            // Ticks on the UI thread during the modal loop, which is what lets hacer reach the
            // form.
            Timer t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && x.Modal);
                // Stopped before hacer runs, so a form that is still open while hacer works is not
                // handled twice.
                if (f != null) { t.Stop(); hacer(f); }
            };
            t.Start();
            // Disposed in finally, so a failing action cannot leave the timer running into another
            // test.
            try { accion(); } finally { t.Dispose(); }
        }

        [Fact]
        public void ArrancaSinErroresConLaBaseVaciaYConDatos()
        {
            BaseDePrueba.Rehacer();
            Assert.Empty(Abrir());
            // With no data, 30 day labels are shown by default and there are no bars.
            Assert.Equal(30, Campo<Panel>("p_dias").Controls.OfType<Label>().Count(l => l.Visible));
            Assert.Empty(Paneles());
            _frm.Close();
            Preparar(true);
            Assert.Empty(Abrir());
            // La causa sobre la fila de la 101 y la estadía (en el color de su estado) sobre la de la 102.
            Assert.Equal(Fila("101").Top + 3, Panel("Pintura").Top);
            Assert.Equal(Fila("102").Top + 3, Panel("Ana").Top);
            // The reservation is in state 1, so its bar takes the color of the first state.
            Assert.Equal(new ctrlEstados().DevolverLista()[0].Color.ToArgb(), Panel("Ana").BackColor.ToArgb());
            // The reservation starts tomorrow and the cause starts today, so the reservation's bar
            // is further right.
            Assert.True(Panel("Ana").Left > Panel("Pintura").Left);
            Assert.Contains("Reserva Nro 1: Ana", Campo<ToolTip>("tt_mensaje").GetToolTip(Panel("Ana").Controls[0]));
            _frm.Close();
        }

        [Fact]
        public void ElBotonCausaCreaUnaCausaQueApareceEnLaGrillaYPideElMotivo()
        {
            Preparar(false);
            Abrir();
            Llamar("btn_nuevaCausa_Click", null);
            // The button opens the form without a dialog, so it is found in OpenForms after the
            // call returns.
            frm_causa f = Application.OpenForms.OfType<frm_causa>().First();
            ((ComboBox)f.Controls.Find("cb_lugares", true)[0]).SelectedIndex = 1;
            ((DateTimePicker)f.Controls.Find("dtp_hasta", true)[0]).Value = DateTime.Today.AddDays(3);
            // Index 1 selects the second place (102), with the end date three days ahead.
            Button guardar = (Button)f.Controls.Find("btn_guardar", true)[0];
            // Saving without a description is refused with a message, and the form stays open.
            Assert.Contains("Escriba el motivo", BaseDePrueba.ConDialogos(guardar.PerformClick)[0]);
            f.Controls.Find("txt_descripcion", true)[0].Text = "Humedad";
            Assert.Empty(BaseDePrueba.ConDialogos(guardar.PerformClick));
            Assert.True(f.IsDisposed);
            // The saved cause is in place id 2, and its bar is drawn on that row.
            Assert.Equal(2, Convert.ToInt32(Datos.Valor("SELECT id_lugar FROM causas WHERE descripcion = 'Humedad'")));
            Assert.Equal(Fila("102").Top + 3, Panel("Humedad").Top);
            _frm.Close();
        }

        [Fact]
        public void UnaCausaSeVeSeMueveAUnLugarLibreYSeElimina()
        {
            Preparar(true);
            Datos.Ejecutar("INSERT INTO usuarios (dni, nombre, id_localidad, id_permiso, password, id_interfaz) VALUES (1, 'Admin', 1, 1, '1234', 1)");
            cConfiguracion.UsuarioLogueado = new ctrlUsuarios().DevolverLista()[0];
            Abrir();
            // Ver: se edita la misma causa y su panel se repinta.
            Menu("Pintura");
            // Ver opens frm_causa modally, so the edit and the save run from EnVentana's timer.
            EnVentana<frm_causa>(() => Llamar("cmsVer_Click", Campo<ToolStripMenuItem>("cmsVer")), f =>
            {
                f.Controls.Find("txt_descripcion", true)[0].Text = "Pintura y yeso";
                ((Button)f.Controls.Find("btn_guardar", true)[0]).PerformClick();
            });
            Assert.Equal("Pintura y yeso", Datos.Valor("SELECT descripcion FROM causas"));
            Assert.NotNull(Panel("Pintura y yeso"));
            // Cambiar lugar ofrece sólo los libres: la 102 está ocupada por la reserva desde mañana.
            Menu("Pintura");
            ToolStripMenuItem cambiar = Campo<ToolStripMenuItem>("cmsCambiarLugar");
            Llamar("cmsCambiarLugar_MouseEnter", cambiar);
            // Only 101 is offered: 102 is taken by the stay from tomorrow, which overlaps the
            // cause's range from today to two days ahead.
            Assert.Equal(new[] { "101" }, cambiar.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
            // The stay now starts on the day the cause ends. Dates that only touch do not overlap,
            // so 102 becomes free and the rebuilt submenu lists it second.
            Datos.Ejecutar("UPDATE estadias SET desde = @p0", DateTime.Today.AddDays(2));
            Llamar("cmsCambiarLugar_MouseEnter", cambiar);
            Llamar("cmsCambiarLugar_Click", cambiar.DropDownItems[1]);
            Assert.Equal(2, Convert.ToInt32(Datos.Valor("SELECT id_lugar FROM causas")));
            Assert.Equal(Fila("102").Top + 3, Panel("Pintura").Top);
            // Eliminar causa, tras confirmar.
            Menu("Pintura").Close();
            // The true argument accepts the confirmation. The returned message contains the
            // confirmation text.
            Assert.Contains("eliminar la ocupacion", Llamar("cms_eliminarOcupacion_Click", Campo<ToolStripMenuItem>("cms_eliminarOcupacion"), true)[0]);
            Assert.Null(Datos.Valor("SELECT id FROM causas"));
            Assert.Null(Panel("Pintura"));
            _frm.Close();
        }

        [Fact]
        public void CambiarCondicionYArmadoDeUnaUnidadSeVeEnSuFila()
        {
            Preparar(false);
            // These become id 2 in each table, so DevolverLista()[1] below returns them.
            new ctrlTiposCondiciones().Guardar(null, new cTipoCondicion(0, "Sucia", new cColor(Color.Red)));
            new ctrlTiposReservas().Guardar(null, new cTipoReserva(0, "Triple"));
            Abrir();
            // The parent's Tag is the row of 101, which the handlers update.
            Llamar("cmsCambiarTipoCondicion_Click", Item(new ctrlTiposCondiciones().DevolverLista()[1], Fila("101")));
            Llamar("cmsCambiarTipoArmado_Click", Item(new ctrlTiposReservas().DevolverLista()[1], Fila("101")));
            Assert.Equal(Color.Red.ToArgb(), Fila("101").BackColor.ToArgb());
            Assert.Contains("Triple", Fila("101").Controls[0].Text);
            // The condition change is also saved to the database as id 2.
            Assert.Equal(2, Convert.ToInt32(Datos.Valor("SELECT id_tipo_condicion FROM lugares WHERE nombre = '101'")));
            _frm.Close();
        }

        [Fact]
        public void NavegarCambiarDiasYMostrarPorTipoCambianLoDibujado()
        {
            Preparar(true);
            Abrir();
            string mes = Campo<Label>("lbl_mes").Text;
            Llamar("btn_siguiente_Click", null);
            // The following period has no occupations.
            Assert.Empty(Paneles());
            Assert.NotEqual(mes, Campo<Label>("lbl_mes").Text);
            Llamar("btn_hoy_Click", null);
            Assert.Equal(2, Paneles().Count);
            Campo<DateTimePicker>("dtp_fecha").Value = DateTime.Today.AddDays(-14);
            Llamar("btn_buscar_Click", null);
            // From that date, only the cause's bar is drawn.
            Assert.Equal(new[] { "Pintura" }, Paneles().Select(p => p.Ocupacion.ToString()));
            Llamar("btn_hoy_Click", null);
            int ancho = Panel("Pintura").Width;
            // Doubling the visible days to 60 halves the width of a day. The bar shrinks to about
            // half, with 2 pixels allowed for rounding.
            Llamar("tsmDias30_Click", new ToolStripMenuItem { Tag = "60" });
            Assert.Equal(60, Campo<Panel>("p_dias").Controls.OfType<Label>().Count(l => l.Visible));
            Assert.InRange(Panel("Pintura").Width, ancho / 2 - 2, ancho / 2 + 2);
            Llamar("tsm_mostrar_Click", new ToolStripMenuItem("Departamentos"));
            // Showing only "Departamentos" removes the unit rows and their bars; "Unidades" brings
            // them back.
            Assert.Null(Fila("101"));
            Assert.Empty(Paneles());
            Llamar("tsm_mostrar_Click", new ToolStripMenuItem("Unidades"));
            Assert.Equal(2, Paneles().Count);
            _frm.Close();
        }

        [Fact]
        public void VigentesCanceladasYPlanillasMuestranLasReservasQueCorresponden()
        {
            Preparar(true);
            Abrir();
            // With this tag, the state-1 reservation is hidden and the cause is still drawn.
            Llamar("tsmVerVigentes_Click", new ToolStripMenuItem { Tag = "True" });
            Assert.Null(Panel("Ana"));
            Assert.NotNull(Panel("Pintura"));
            Datos.Ejecutar("UPDATE reservas SET id_estado = 4");
            Llamar("btn_actualizar_Click", null);
            // In state 4, after a refresh, the reservation is drawn under that filter.
            Assert.NotNull(Panel("Ana"));
            Llamar("tsmVerVigentes_Click", new ToolStripMenuItem { Tag = "False" });
            Assert.Null(Panel("Ana"));
            Datos.Ejecutar("UPDATE reservas SET id_estado = 1, cerrada = 1");
            Llamar("btn_actualizar_Click", null);
            // A closed reservation is hidden until the open-views option is switched with tag
            // "true".
            Assert.Null(Panel("Ana"));
            Llamar("tsmVistasAbiertas_Click", new ToolStripMenuItem { Tag = "true" });
            Assert.NotNull(Panel("Ana"));
            _frm.Close();
        }

        [Fact]
        public void F5VuelveALeerDeLaBaseLasFilasYLasOcupaciones()
        {
            Preparar(false);
            Abrir();
            // Una unidad dada de alta (como en su ventana) y una causa suya cargada desde otro puesto.
            new ctrlUnidades().Guardar(null, new cUnidad(0, "103", new ctrlTiposLugares().DevolverLista()[0], new cCondicion(null, null)));
            // The new place gets id 3, and the cause on it is written directly, from tomorrow to
            // three days ahead.
            Causa(3, 1, 3, "Vidrios");
            Assert.Null(Fila("103"));
            // A call with a KeyDown sender gets F5, which reloads rows and occupations from the
            // database.
            Llamar("Frm_index_KeyDown", null);
            Assert.Equal(Fila("103").Top + 3, Panel("Vidrios").Top);
            _frm.Close();
        }

        // La barra de la reserva nro en ese lugar, o null.
        private PanelOcupacion Barra(int nro, string lugar)
        {
            // Only stay bars are checked, since causes have no reservation.
            return Paneles().Find(p => p.Ocupacion is cEstadia && ((cEstadia)p.Ocupacion).Reserva().Nro == nro && p.Ocupacion.Lugar.Nombre == lugar);
        }

        [Fact]
        public void LaGrillaYLaVentanaDeUnaReservaGuardanLosCambiosDeLaOtra()
        {
            Preparar(false);
            // Reservation 1 costs 800 and has stays in 101 (450) and 102 (350). Reservation 2
            // costs 300 and follows it in 101. Both start in state 2.
            Datos.Ejecutar("INSERT INTO usuarios (dni, nombre, id_localidad, id_permiso, password, id_interfaz) VALUES (1, 'Admin', 1, 1, '1234', 1);"
                + "INSERT INTO clientes (dni, nombre) VALUES (1, 'Ana'), (2, 'Beto');"
                + "INSERT INTO reservas (desde, hasta, id_estado, precio, dni_cliente, dni_usuario, creada, modificada) VALUES (@p0, @p1, 2, 800, 1, 1, NOW(), NOW()), (@p1, @p2, 2, 300, 2, 1, NOW(), NOW());"
                + "INSERT INTO estadias (id_reserva, id_lugar, desde, hasta, importe, compleja) VALUES (1, 1, @p0, @p1, 450, 1), (1, 2, @p0, @p1, 350, 1), (2, 1, @p1, @p2, 300, 1)",
                DateTime.Today.AddDays(1), DateTime.Today.AddDays(3), DateTime.Today.AddDays(5));
            cConfiguracion.UsuarioLogueado = new ctrlUsuarios().DevolverLista()[0];
            List<cEstado> estados = new ctrlEstados().DevolverLista();
            Abrir();
            // La 102 se quita en la ventana abierta desde la barra de la 101, y luego se cambia el estado en la grilla.
            BaseDePrueba.ConDialogos(() => _frm.label_ocupacion_DoubleClick(Barra(1, "101").Controls[0], EventArgs.Empty));
            // The double click opens the reservation window without a dialog, so exactly one is
            // found.
            Form f = Application.OpenForms.OfType<frm_reserva>().Single();
            // Removes the second stay row, which is the 102 stay.
            BaseDePrueba.Quitar(f, "dgrid_estadias", 1);
            f.Close();
            Llamar("cmsCambiarEstado_Click", Item(estados[0], Barra(1, "101")));
            // Without the 350 stay, the price is 800 - 350 = 450, and the 102 bar is gone after
            // the grid change.
            Assert.Equal(450m, Datos.Valor("SELECT precio FROM reservas WHERE id = 1"));
            Assert.Null(Barra(1, "102"));
            // La 2 se cancela en la grilla con su ventana abierta, que la muestra y le agrega un comentario.
            BaseDePrueba.ConDialogos(() => _frm.label_ocupacion_DoubleClick(Barra(2, "101").Controls[0], EventArgs.Empty));
            // With the window open, the fourth state is applied from the grid. The true argument
            // accepts the confirmation.
            f = Application.OpenForms.OfType<frm_reserva>().Single();
            Llamar("cmsCambiarEstado_Click", Item(estados[3], Barra(2, "101")), true);
            // The Activated handler reloads the open window, so it shows the state changed in the
            // grid.
            BaseDePrueba.ConDialogos(() => typeof(frm_reserva).GetMethod("frm_reserva_Activated", Privado).Invoke(f, new object[] { null, EventArgs.Empty }));
            Assert.Equal("Cancelada", f.Controls.Find("lbl_estado", true)[0].Text);
            // The comment menu is opened over the comment label, so the edit handler knows which
            // field to change.
            Menu((ContextMenuStrip)typeof(frm_reserva).GetField("cms_modReserva", Privado).GetValue(f), f.Controls.Find("lbl_comentario", true)[0]);
            EnVentana<frm_modTexto>(() => typeof(frm_reserva).GetMethod("tsm_modReserva_Click", Privado).Invoke(f, new object[] { null, EventArgs.Empty }), m =>
            {
                ((TextBox)typeof(frm_modTexto).GetField("txt_texto", Privado).GetValue(m)).Text = "Llega en auto";
                ((Button)typeof(frm_modTexto).GetField("btn_guardar", Privado).GetValue(m)).PerformClick();
            });
            // The state id and the comment are saved together on reservation 2.
            Assert.Equal("4 Llega en auto", Datos.Valor("SELECT CONCAT(id_estado, ' ', comentarios) FROM reservas WHERE id = 2"));
            f.Close();
            _frm.Close();
        }

        [Fact]
        public void ComprobarSuperposicionAvisaCadaParQueSePisa()
        {
            Preparar(true);
            // Yeso (days 1 to 5) overlaps Pintura (days 0 to 2). Vidrios (days 5 to 6) only
            // touches Yeso's end, so exactly one pair is reported.
            Causa(1, 1, 5, "Yeso");
            Causa(1, 5, 6, "Vidrios");
            Abrir();
            List<string> avisos = Llamar("tsmi_superposicion_Click", null);
            Assert.Single(avisos);
            Assert.Contains("Causa: Pintura", avisos[0]);
            Assert.Contains("Se superpone con:", avisos[0]);
            Assert.Contains("Causa: Yeso", avisos[0]);
            _frm.Close();
        }

        [Fact]
        public void CapturarImagenGuardaLaGrillaEnElFormatoElegido()
        {
            Preparar(true);
            Abrir();
            string archivo = Path.Combine(Path.GetTempPath(), "captura_" + BaseDePrueba.Nombre + ".jpg");
            // Removes any earlier capture, so the checks below read this run's file.
            File.Delete(archivo);
            // El diálogo de guardar (de Mono): nombre del archivo y Guardar, con el tipo JPeg que propone.
            EnVentana<Form>(() => Llamar("tsm_capturarImagen_Click", null), f =>
            {
                // In the save dialog, the combo that shows the proposed name receives the full
                // path, and Save is clicked.
                Controles<ComboBox>(f).Find(c => c.Text == "Captura de reservas").Text = archivo;
                Controles<Button>(f).Find(b => b.Text == "Save").PerformClick();
            });
            // A JPEG file starts with the bytes FF D8, which shows the chosen format was written.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, File.ReadAllBytes(archivo).Take(2));
            using (Bitmap imagen = new Bitmap(archivo))
                Assert.Equal(Campo<Panel>("p_reservas").Size, imagen.Size);
            _frm.Close();
        }

        [Fact]
        public void LugaresLibresYCambioDeLugarRespetanCausasYReservasNoCanceladas()
        {
            Preparar(true);
            ctrlLugares lugares = new ctrlLugares();
            DateTime hoy = DateTime.Today;
            // From today to two days ahead, 101 has the cause and 102 has the stay starting
            // tomorrow, so no place is free.
            Assert.Empty(lugares.Disponibles(hoy, hoy.AddDays(2), (cTipoLugar)null));
            // From day 2 to day 3, the cause has ended and only 102 is still taken.
            Assert.Equal(new[] { "101" }, lugares.Disponibles(hoy.AddDays(2), hoy.AddDays(3), (cTipoLugar)null).Select(l => l.Nombre));
            // La estadía no se bloquea a sí misma; la causa le ocupa la 101.
            cOcupacion estadia = new ctrlOcupaciones().CargarDesde(hoy, hoy.AddDays(5)).Find(o => o is cEstadia);
            // Passing the stay itself leaves its own 102 free, while the cause still blocks 101.
            Assert.Equal(new[] { "102" }, lugares.Disponibles(estadia.Desde, estadia.Hasta, estadia).Select(l => l.Nombre));
            // Moving the stay into 101 throws, because the cause occupies it.
            Assert.Throws<Exception>(() => new ctrlOcupaciones().CambiarUbicacion(estadia, Lugar("101")));
            Datos.Ejecutar("UPDATE reservas SET id_estado = 4");
            // With every reservation in state 4, both places are free.
            Assert.Equal(2, lugares.Disponibles(hoy.AddDays(2), hoy.AddDays(3), (cTipoLugar)null).Count);
            // Saving through ctrlCausas checks occupation, unlike Causa. A cause in 101 on days 1
            // to 2 collides with Pintura.
            Assert.Contains("ocupado", Assert.Throws<Exception>(() => new ctrlCausas().Guardar(null, new cCausa(Lugar("101"), hoy.AddDays(1), hoy.AddDays(2), "Otra"))).Message);
        }
    }
}
