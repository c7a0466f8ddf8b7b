/*
 * Exercises the catalog windows for places, place types, reservation states, legends and maids
 * through their buttons, then reads the results back with the controllers. Each test rebuilds the
 * database first; private fields and handlers are reached by reflection through C and Llamar.
 * Guardar performs one add or modify cycle and returns the confirmation texts, cancelling the
 * editor when the save was refused so the next cycle starts clean. Recargar reconnects so the
 * controllers reload their shared lists, which checks that changes were stored and not only kept
 * in memory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;
using Xunit;

namespace BookerPlus.Tests
{
    /// <summary>Lugares, tipos de lugar y catálogos de reservas, por sus ventanas.</summary>
    public class CatalogosTests
    {
        /// <summary>
        /// Public and non-public instance members; C adds DeclaredOnly for its walk up the base
        /// types.
        /// </summary>
        private const BindingFlags Campos = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static T C<T>(object o, string nombre)
        {
            // Walks base types because private fields declared in a base form are not found on the
            // derived type.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nombre, Campos | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new ArgumentException(nombre);
        }

        private static void Llamar(object o, string metodo, object sender = null)
        {
            // Looks only on the runtime type, unlike C, and passes the sender plus EventArgs.Empty
            // as a handler expects.
            o.GetType().GetMethod(metodo, Campos).Invoke(o, new object[] { sender, EventArgs.Empty });
        }

        // Vuelve a leer la conexión: las listas únicas se recargan de la base.
        private static void Recargar()
        {
            new ctrlConfiguracion(Path.Combine(Path.GetTempPath(), "coneccion_" + BaseDePrueba.Nombre + ".txt"));
        }

        // Corre la acción respondiendo el primer diálogo T que se abra.
        private static void ConModal<T>(Action accion, Action<T> responder) where T : Form
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                // The timer is stopped before responding, so responder runs only once, on the
                // first visible window of type T.
                if (f != null) { t.Stop(); responder(f); }
            };
            t.Start();
            try { accion(); } finally { t.Dispose(); }
        }

        private static void Texto(Action accion, string texto)
        {
            // Setting DialogResult on the modal text window closes it and returns OK to whoever
            // opened it.
            ConModal<frm_texto>(accion, f => { C<TextBox>(f, "txt_texto").Text = texto; f.DialogResult = DialogResult.OK; });
        }

        // Nuevo (o Modificar la fila actual), llena el editor y Guardar; devuelve los mensajes.
        private static List<string> Guardar(Form f, bool nuevo, Action llenar)
        {
            C<Button>(f, nuevo ? "btn_agregar" : "btn_modificar").PerformClick();
            llenar();
            // Confirmations are answered with Cancel, since ConDialogos defaults to that.
            List<string> textos = BaseDePrueba.ConDialogos(delegate { C<Button>(f, "btn_guardar").PerformClick(); });
            // A panel still visible after Guardar means the save was refused; Cancel leaves the
            // editor so the next call can press Agregar or Modificar.
            if (C<Panel>(f, "p_guardar").Visible) C<Button>(f, "btn_cancelar").PerformClick();
            return textos;
        }

        private static List<string> Filas(Form f)
        {
            // Rows as the binding source holds them after any filter, by each object's text.
            return C<BindingSource>(f, "bs_objetos").Cast<object>().Select(o => o.ToString()).ToList();
        }

        private static Form Abrir(Form f)
        {
            f.Show();
            // DoEvents lets the window's Load and Shown handlers run before the test touches its
            // controls.
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// The four windows share the field names used below, so one test covers them all.
        /// </summary>
        [Theory]
        [InlineData(typeof(frm_abmTiposReservas))]
        [InlineData(typeof(frm_abmServicios))]
        [InlineData(typeof(frm_abmPaquetes))]
        [InlineData(typeof(frm_abmTiposReparaciones))]
        public void CatalogoDeNombres_AltaModificacionBajaYNombreVacio(Type tipo)
        {
            BaseDePrueba.Rehacer();
            Form f = Abrir((Form)Activator.CreateInstance(tipo));
            TextBox nombre = C<TextBox>(f, "txt_nombre");
            Assert.Empty(Guardar(f, true, () => nombre.Text = "Media pensión"));
            Assert.Contains("Media pensión", Filas(f));
            // A name differing only in case counts as a duplicate.
            Assert.Contains("Ya existe", Guardar(f, true, () => nombre.Text = "media pensión")[0]);
            // A name of only spaces counts as empty.
            Assert.Contains("Ingrese el nombre", Guardar(f, true, () => nombre.Text = " ")[0]);
            C<TextBox>(f, "txt_buscar").Text = "pensi";
            Assert.Equal(new[] { "Media pensión" }, Filas(f));
            // Modificar edits the one row left by the filter.
            Assert.Empty(Guardar(f, false, () => nombre.Text = "Pensión completa"));
            Assert.Equal(new[] { "Pensión completa" }, Filas(f));
            // Deletes the current row, the renamed one, leaving the filtered list empty.
            C<Button>(f, "btn_eliminar").PerformClick();
            Assert.Empty(Filas(f));
            f.Close();
        }

        [Fact]
        public void NuevoTipoDeAdicional_DesdeElMenuQuedaEntreLosAdicionalesYNoEntreLasUnidades()
        {
            BaseDePrueba.Rehacer();
            Frm_index index = new Frm_index();
            BaseDePrueba.Rehacer();
            // The handler asks for the name in a text window, answered with "Cocheras".
            Texto(() => Llamar(index, "tsm_nuevoAdcional_Click"), "Cocheras");
            cTipoLugar t = new ctrlTiposLugares().DevolverLista().Single(x => x.Descripcion == "Cocheras");
            // A type added from this menu is neither a unit nor an external unit.
            Assert.False(t.Unidad || t.UnidadExterna);
            Assert.DoesNotContain(t, new ctrlTiposLugares().ListaSoloUnidades());
            // The outer ConDialogos collects the duplicate warning raised after the text window
            // closes.
            Assert.Contains("Ya existe", BaseDePrueba.ConDialogos(() => Texto(() => Llamar(index, "tsm_nuevoAdcional_Click"), "cocheras"))[0]);
            ToolStripMenuItem adicionales = C<ToolStripMenuItem>(index, "tsm_adicionales");
            // The new menu item's Tag is the same instance the controller lists.
            Assert.Same(t, adicionales.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Cocheras").Tag);
            index.Dispose();
        }

        [Fact]
        public void Unidades_DesdeElMenuUnidades_AltaConCondicionYArmado_BajaYCambioDeCondicion()
        {
            BaseDePrueba.Rehacer();
            Frm_index index = new Frm_index();
            BaseDePrueba.Rehacer();
            ToolStripMenuItem menu = C<ToolStripMenuItem>(index, "ts_unidades");
            // DropDownOpened fills the menu with the unit types before one is clicked.
            Llamar(index, "ts_unidades_DropDownOpened");
            // The "Habitaciones" item is passed as sender and opens the units window.
            Llamar(index, "ts_unidades_Click", menu.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Habitaciones"));
            Form f = Application.OpenForms.OfType<frm_abmUnidades>().Single();
            Application.DoEvents();
            Assert.Empty(Guardar(f, true, () => C<TextBox>(f, "txt_nombre").Text = "101"));
            Assert.Contains("Ingrese el nombre", Guardar(f, true, () => { })[0]);
            Assert.Contains("Ya existe", Guardar(f, true, () => C<TextBox>(f, "txt_nombre").Text = "101")[0]);
            cUnidad u = new ctrlUnidades().DevolverListaHotel().Single();
            // A new unit gets the first condition type and the reservation type "Doble".
            Assert.Same(new ctrlTiposCondiciones().DevolverLista()[0], u.Condicion.TipoCondicion);
            Assert.Equal("Doble", u.Condicion.TipoReserva.Nombre);
            // The shared place list holds the same instance as the hotel unit list.
            Assert.Same(u, new ctrlTiposLugares().DevolverLugares().Single());

            // Cambio de condición desde la grilla: en memoria y en la base.
            Form fc = Abrir(new frm_abmTiposCondiciones());
            // The color is read from the panel's background, so setting it here chooses the
            // condition's color.
            Assert.Empty(Guardar(fc, true, () => { C<TextBox>(fc, "txt_nombre").Text = "Sucia"; C<Panel>(fc, "p_color").BackColor = System.Drawing.Color.Brown; }));
            fc.Close();
            cTipoCondicion sucia = new ctrlTiposCondiciones().DevolverLista().Single(x => x.Nombre == "Sucia");
            new ctrlUnidades().ModificarTipoCondicion(u, sucia);
            Assert.Same(sucia, u.Condicion.TipoCondicion);
            Recargar();
            // After reloading, the unit's condition and its color come from the database.
            Assert.Equal("Sucia", new ctrlUnidades().DevolverListaHotel().Single().Condicion.TipoCondicion.Nombre);
            Assert.Equal(System.Drawing.Color.Brown.ToArgb(), new ctrlUnidades().DevolverListaHotel().Single().Condicion.TipoCondicion.oColor().COLOR.ToArgb());
            // A condition type in use cannot be deleted; Capturar returns the exception's message.
            Assert.Contains("no se puede eliminar", Capturar(() => new ctrlTiposCondiciones().Eliminar(new ctrlTiposCondiciones().DevolverLista().Single(x => x.Nombre == "Sucia"))));

            // Eliminar da de baja: sale de la lista, pero las estadías lo siguen encontrando.
            f.Close();
            // Reopened for the first unit type, which is where the unit was saved.
            f = Abrir(new frm_abmUnidades(new ctrlTiposLugares().ListaSoloUnidades()[0]));
            int id = new ctrlUnidades().DevolverListaHotel().Single().ID();
            C<Button>(f, "btn_eliminar").PerformClick();
            Assert.Empty(Filas(f));
            Assert.Empty(new ctrlUnidades().DevolverListaHotel());
            // A deleted unit is still found by its id.
            Assert.Equal("101", new ctrlTiposLugares().BuscarLugar(id).Nombre);
            f.Close();
            index.Dispose();
        }

        [Fact]
        public void UnidadesExternasYAdicionales_PidenPropietario_YSeCuentanLasVigentes()
        {
            BaseDePrueba.Rehacer();
            cPropietario ana = new cPropietario(20111222, "Ana", "", "", "", "", new ctrlLocalidades().DevolverLista()[0], 0);
            new ctrlPropietarios().Guardar(null, ana);
            Form f = Abrir(new frm_abmUnidadesExternas(new ctrlTiposLugares().ListaSoloUnidades().Single(t => t.UnidadExterna)));
            // Clearing the owner combo makes the save fail with this message.
            Assert.Contains("Elija el propietario", Guardar(f, true, () => { C<TextBox>(f, "txt_nombre").Text = "A1"; C<ComboBox>(f, "cb_propietarios").SelectedIndex = -1; })[0]);
            Assert.Empty(Guardar(f, true, () => { C<TextBox>(f, "txt_nombre").Text = "A1"; C<ComboBox>(f, "cb_propietarios").SelectedIndex = 0; }));
            // The second unit is saved without choosing the owner again, and the count below shows
            // both under Ana.
            Assert.Empty(Guardar(f, true, () => C<TextBox>(f, "txt_nombre").Text = "A2"));
            Assert.Equal(new[] { "A1", "A2" }, Filas(f));
            Assert.Equal(2, new ctrlUnidadesExternas().CantidadVigentes(ana));
            // Deletes the current row, leaving one active unit for the owner.
            C<Button>(f, "btn_eliminar").PerformClick();
            Assert.Equal(1, new ctrlUnidadesExternas().CantidadVigentes(ana));
            f.Close();
            Recargar();
            // After reloading, only the remaining unit is listed, still with its owner and
            // original type.
            cUnidadExterna a2 = new ctrlUnidadesExternas().DevolverLista().Single();
            Assert.Equal(20111222, a2.oPropietario().DNI);
            Assert.Equal("Doble", a2.TipoOriginal.Nombre);
            Assert.Same(a2, new ctrlUnidadesExternas().Buscar(a2.ID()));

            // A type that is neither a unit nor an external unit, so its window handles additional
            // places.
            cTipoLugar cocheras = new cTipoLugar("Cocheras", false, false);
            new ctrlTiposLugares().Agregar(cocheras);
            f = Abrir(new frm_abmAdicionales(cocheras));
            Assert.Empty(Guardar(f, true, () => C<TextBox>(f, "txt_nombre").Text = "C1"));
            // The additional place takes Ana, the only owner in the database.
            Assert.Equal("Ana", new ctrlAdicionales().DevolverLista(cocheras, "").Single().Propietario.Nombre);
            // An additional place is not among the hotel units.
            Assert.DoesNotContain(new ctrlTiposLugares().DevolverLugares().Single(l => l.Nombre == "C1"), new ctrlUnidades().DevolverListaHotel().Cast<cLugar>());
            f.Close();
        }

        [Fact]
        public void Estados_AltaConSiguientesInicialYVencido()
        {
            BaseDePrueba.Rehacer();
            Form f = Abrir(frm_abmEstados.AbrirForm());
            Assert.Contains("Ingrese el nombre", Guardar(f, true, () => { })[0]);
            Assert.Empty(Guardar(f, true, delegate
            {
                C<TextBox>(f, "txt_nombre").Text = "Confirmada";
                // The chained assignment checks both inicial and vencido.
                C<CheckBox>(f, "cb_inicial").Checked = C<CheckBox>(f, "cb_vencido").Checked = true;
                CheckedListBox sig = C<CheckedListBox>(f, "clb_siguientes");
                // Checks "Cancelada" as the only state that may follow.
                sig.SetItemChecked(sig.Items.Cast<cEstado>().ToList().FindIndex(e => e.Nombre == "Cancelada"), true);
            }));
            f.Close();
            List<cEstado> estados = new ctrlEstados().DevolverLista();
            cEstado confirmada = estados.Single(e => e.Nombre == "Confirmada");
            // The new expired state replaces the previous one, so "Vencida" loses the flag.
            Assert.Same(confirmada, cConfiguracion.EstadoVencido);
            Assert.False(estados.Single(e => e.Nombre == "Vencida").Vencido);
            // With null, only the initial states are returned, the new one last.
            Assert.Equal(new[] { "Reservada", "Señada", "Confirmada" }, new ctrlEstados().DevolverEstadosCorrespondientes(null).Select(e => e.Nombre));
            Assert.Equal(new[] { "Cancelada" }, new ctrlEstados().DevolverEstadosCorrespondientes(confirmada).Select(e => e.Nombre));
            Recargar();
            Assert.Equal("Confirmada", new ctrlEstados().DevolverLista().Single(e => e.Vencido).Nombre);
            Assert.Same(new ctrlEstados().DevolverLista().Single(e => e.Nombre == "Cancelada"), cConfiguracion.EstadoVencido.Siguientes().Single());
            // Inserts a reservation in that state directly, so deleting the state is refused.
            Datos.Ejecutar("INSERT INTO reservas (desde, hasta, id_estado, dni_cliente, creada, modificada) VALUES (NOW(), NOW(), @p0, 1, NOW(), NOW())", cConfiguracion.EstadoVencido.ID());
            Assert.Contains("Hay reservas", Capturar(() => new ctrlEstados().Eliminar(cConfiguracion.EstadoVencido)));
        }

        [Fact]
        public void Leyendas_ParticularesEnElMenuDeCorreoYLaDeCadaEstado()
        {
            BaseDePrueba.Rehacer();
            Form f = Abrir(frm_abmLeyendas.AbrirForm());
            // A description without a title is refused with a message that mentions the title.
            Assert.Contains("título", Guardar(f, true, () => C<TextBox>(f, "txt_leyDescripcion").Text = "Hola")[0]);
            Assert.Empty(Guardar(f, true, () => C<TextBox>(f, "txt_leyTitulo").Text = "Bienvenida"));
            Assert.Equal(new[] { "Bienvenida" }, Filas(f));
            f.Close();
            Frm_index index = new Frm_index();
            // Rebuilding after constructing the main window also wipes the legend saved above, so
            // it is saved again through the controller.
            BaseDePrueba.Rehacer();
            new ctrlLeyendas().Guardar(null, new cLeyenda("Bienvenida", "#<1>Hola"));
            // CargarLeyendas takes no arguments and refills the mail menu from the database.
            index.GetType().GetMethod("CargarLeyendas", Campos).Invoke(index, null);
            Assert.Contains("Bienvenida", C<ToolStripMenuItem>(index, "tsm_enviarCorreo").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
            index.Dispose();

            f = Abrir(frm_abmLeyendasEstados.AbrirForm());
            ComboBox estados = C<ComboBox>(f, "cb_estados");
            estados.SelectedItem = new ctrlEstados().DevolverLista().Single(e => e.Nombre == "Señada");
            Assert.Empty(Guardar(f, true, () => { C<TextBox>(f, "txt_nombre").Text = "Seña recibida"; C<TextBox>(f, "txt_descripcion").Text = "#DatosReserva"; }));
            // The selected state already has a legend, so a second one is refused.
            Assert.Contains("ya tiene una leyenda", Guardar(f, true, () => C<TextBox>(f, "txt_nombre").Text = "Otra")[0]);
            f.Close();
            // A reservation in the "Señada" state, never stored, only to look up its legend.
            cReserva r = new cReserva(DateTime.Today, DateTime.Today.AddDays(2), (cEstado)estados.SelectedItem, 0, "", "", null, null, DateTime.Now, DateTime.Now, false, false);
            Assert.Equal("#DatosReserva", new ctrlLeyendas().LeyendaCorrespondiente(r).Descripcion);
            r.Estado = new ctrlEstados().DevolverLista()[0];
            // The first listed state has no legend, so none is returned.
            Assert.Null(new ctrlLeyendas().LeyendaCorrespondiente(r));
            // Only "Bienvenida" is returned as a particular legend, not the one tied to a state.
            Assert.Equal(new[] { "Bienvenida" }, new ctrlLeyendas().DevolverListaParticulares().Select(l => l.Titulo));
        }

        [Fact]
        public void Mucamas_ConTipoDeCambioNuevoYSusUnidades()
        {
            BaseDePrueba.Rehacer();
            cTipoLugar hab = new ctrlTiposLugares().ListaSoloUnidades()[0];
            // Unit "101" is the one checked in the maid's unit list below.
            new ctrlUnidades().Guardar(null, new cUnidad(0, "101", hab, new cCondicion(null, null)));
            Form f = Abrir(new frm_asignacionesMucamas());
            Assert.Contains("Elija el tipo de cambio", Guardar(f, true, () => C<TextBox>(f, "txt_nombre").Text = "Rosa")[0]);
            Assert.Empty(Guardar(f, true, delegate
            {
                C<TextBox>(f, "txt_nombre").Text = "Rosa";
                ComboBox tipos = C<ComboBox>(f, "cb_tiposCambios");
                // Selecting the last item and committing it asks for a new change type in a text
                // window, answered "Toallas".
                tipos.SelectedIndex = tipos.Items.Count - 1;
                Texto(() => Llamar(f, "cb_tiposCambios_SelectionChangeCommitted"), "Toallas");
                C<CheckedListBox>(f, "clb_unidades").SetItemChecked(0, true);
            }));
            f.Close();
            cMucama rosa = new ctrlMucamas().DevolverLista("ro").Single();
            Assert.Equal("Toallas", rosa.TipoCambio.Nombre);
            // Unidades holds the names of the checked units, here only "101".
            Assert.Equal("101", rosa.Unidades);
        }

        private static string Capturar(Action a)
        {
            // Returns an empty string when the action does not throw, and the message when it
            // does.
            try { a(); return ""; } catch (Exception ex) { return ex.Message; }
        }
    }
}
