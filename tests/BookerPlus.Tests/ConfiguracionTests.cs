/*
 * Tests the configuration windows by opening each one, setting its private controls through
 * reflection and pressing the save button while BaseDePrueba.ConDialogos collects the texts of any
 * message boxes. Each test then checks the static cConfiguracion values and what comes back after
 * Reiniciar reloads the configuration from storage. Every test starts from BaseDePrueba.Rehacer.
 * The backup test also restores a dump with the mysql command-line client run through sh.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;
using Xunit;

namespace BookerPlus.Tests
{
    public class ConfiguracionTests
    {
        // Control privado (o protegido de la base) de un formulario.
        private static T Campo<T>(Form f, string nombre)
        {
            // Walks from the form's own type up through its base types, so controls declared in a
            // base form are found too; the loop ends only when some type declares the field.
            for (Type t = f.GetType(); ; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance);
                if (fi != null) return (T)fi.GetValue(f);
            }
        }

        private static T Abrir<T>() where T : Form, new()
        {
            T frm = new T();
            frm.Show();
            // Processes pending window messages after Show, so load work has run before the test
            // reads controls such as txt_checkIn.
            Application.DoEvents();
            return frm;
        }

        private static List<string> Guardar(Form f)
        {
            // Returns the dialog texts raised by the click; an empty list means the save showed no
            // message, which the tests treat as success.
            return BaseDePrueba.ConDialogos(delegate { Campo<Button>(f, "btn_guardar").PerformClick(); });
        }

        // Lo que hace el programa al arrancar: lee coneccion.txt y carga la configuración.
        private static void Reiniciar()
        {
            // The chained assignment blanks all four values, so a later assertion can only pass if
            // the value was read back from storage rather than left over from the save.
            cConfiguracion.HoraCheckIn = cConfiguracion.ServerHost = cConfiguracion.HotelNombre = cConfiguracion.InmobiliariaNombre = "";
            // The connection file name includes BaseDePrueba.Nombre, matching the database that
            // this test run uses.
            new ctrlConfiguracion(Path.Combine(Path.GetTempPath(), "coneccion_" + BaseDePrueba.Nombre + ".txt"));
        }

        [Fact]
        public void CheckInOutMuestraGuardaYRechazaUnaHoraQueNoEsNumero()
        {
            BaseDePrueba.Rehacer();
            frm_configCheckInOut frm = Abrir<frm_configCheckInOut>();
            Assert.Equal("14", Campo<TextBox>(frm, "txt_checkIn").Text);
            Campo<TextBox>(frm, "txt_checkIn").Text = "diez";
            Assert.Contains("no es válida", Guardar(frm)[0]);
            // A rejected save keeps the window open and leaves HoraCheckIn at its previous "14".
            Assert.True(frm.Visible);
            Assert.Equal("14", cConfiguracion.HoraCheckIn);
            Campo<TextBox>(frm, "txt_checkIn").Text = "13:30";
            Campo<TextBox>(frm, "txt_textoCheckOut").Text = "Deje la llave en recepción";
            Assert.Empty(Guardar(frm));
            // A successful save disposes the window.
            Assert.True(frm.IsDisposed);
            Reiniciar();
            Assert.Equal("13:30", cConfiguracion.HoraCheckIn);
            Assert.Equal("Deje la llave en recepción", cConfiguracion.TextoCheckOut);
        }

        [Fact]
        public void MailsMuestraGuardaYRechazaElServidorVacio()
        {
            BaseDePrueba.Rehacer();
            frm_configMails frm = Abrir<frm_configMails>();
            Assert.False(Campo<CheckBox>(frm, "cb_enviarCorreos").Checked);
            Assert.Equal("587", Campo<TextBox>(frm, "txt_puerto").Text);
            Campo<CheckBox>(frm, "cb_enviarCorreos").Checked = true;
            // El puerto se puede escribir si no es la configuración de gmail.
            Assert.True(Campo<TextBox>(frm, "txt_puerto").Enabled);
            // With sending turned on and an empty host, the save is refused and EnviarEmail stays
            // false.
            Assert.Contains("servidor", Guardar(frm)[0]);
            Assert.False(cConfiguracion.EnviarEmail);
            Campo<TextBox>(frm, "txt_host").Text = "127.0.0.1";
            Campo<TextBox>(frm, "txt_puerto").Text = "2525";
            Assert.Empty(Guardar(frm));
            Reiniciar();
            Assert.True(cConfiguracion.EnviarEmail);
            Assert.Equal("127.0.0.1", cConfiguracion.ServerHost);
            Assert.Equal(2525, cConfiguracion.Puerto);
        }

        [Fact]
        public void HotelEInmobiliariaMuestranGuardanYPidenElNombre()
        {
            BaseDePrueba.Rehacer();
            Form[] forms = { Abrir<frm_configHotel>(), Abrir<frm_configInmobiliaria>() };
            foreach (Form frm in forms)
            {
                // The first save, with the name still empty, must produce a message mentioning the
                // name.
                Assert.Contains("nombre", Guardar(frm)[0]);
                // Uses the window caption as the name, so the hotel gets "Información del hotel"
                // and each form gets a different value.
                Campo<TextBox>(frm, "txt_nombre").Text = frm.Text;
                Campo<TextBox>(frm, "txt_mail").Text = "info@ejemplo.com";
                Assert.Empty(Guardar(frm));
            }
            Reiniciar();
            Assert.Equal("Información del hotel", cConfiguracion.HotelNombre);
            // Both forms were given the same mail, so checking it on the real-estate side is
            // enough.
            Assert.Equal("info@ejemplo.com", cConfiguracion.InmobiliariaMail);
            // A freshly opened hotel window must show the stored name in its text box.
            frm_configHotel otro = Abrir<frm_configHotel>();
            Assert.Equal("Información del hotel", Campo<TextBox>(otro, "txt_nombre").Text);
            otro.Close();
        }

        [Fact]
        public void SistemaMuestraYGuardaLoQueUsaElRestoDelPrograma()
        {
            BaseDePrueba.Rehacer();
            ctrlConceptos conceptos = new ctrlConceptos();
            // Assert.Same requires the very same instance, so the combo items and cConfiguracion
            // share their subconcept objects.
            Assert.Same(conceptos.BuscarSubconcepto(3), cConfiguracion.SubconceptoACuenta);
            frm_configSistem frm = Abrir<frm_configSistem>();
            ComboBox cb = Campo<ComboBox>(frm, "cb_subconceptoACuenta");
            Assert.Same(cConfiguracion.SubconceptoACuenta, cb.SelectedItem);
            Assert.Contains(cConfiguracion.Version, Campo<Label>(frm, "lbl_version").Text);
            Campo<CheckBox>(frm, "cb_incluirAdicionales").Checked = true;
            cb.SelectedItem = conceptos.BuscarSubconcepto(1);
            Assert.Empty(Guardar(frm));
            // Cleared here so that true after Reiniciar can only come from the saved value.
            cConfiguracion.IncluirAdicionales = false;
            Reiniciar();
            Assert.True(cConfiguracion.IncluirAdicionales);
            Assert.Same(conceptos.BuscarSubconcepto(1), cConfiguracion.SubconceptoACuenta);
        }

        [Fact]
        public void ElBackupRestauraLaBaseYAvisaSiNoPuedeEscribir()
        {
            BaseDePrueba.Rehacer();
            cConfiguracion.HotelNombre = "Antes del backup";
            // Persists the name before the backup, so the dump contains "Antes del backup".
            new ctrlConfiguracion().ModificarHotel();
            string carpeta = Path.Combine(Path.GetTempPath(), "backup_" + BaseDePrueba.Nombre);
            if (Directory.Exists(carpeta)) Directory.Delete(carpeta, true);
            Directory.CreateDirectory(carpeta);
            new ctrlConfiguracion().CrearBackup(carpeta);
            // The folder was just deleted and recreated, so the first .bak file is the one from
            // this backup.
            string archivo = Directory.GetFiles(carpeta, "*.bak")[0];
            Datos.Ejecutar("UPDATE configuraciones SET hotel_nombre = 'Despues'");
            // Feeds the dump to the mysql client through sh; the restore must overwrite the
            // "Despues" update made just before.
            Process p = Process.Start(new ProcessStartInfo("sh", "-c \"MYSQL_PWD=booker mysql -h 127.0.0.1 -u booker " + BaseDePrueba.Nombre + " < '" + archivo + "'\"") { UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal("Antes del backup", Datos.Valor("SELECT hotel_nombre FROM configuraciones"));
            // A nested folder that does not exist makes CrearBackup throw, and its message must
            // say the backup could not be created.
            Exception ex = Assert.Throws<Exception>(() => new ctrlConfiguracion().CrearBackup(Path.Combine(carpeta, "no", "existe")));
            Assert.Contains("No se pudo crear el backup", ex.Message);
        }
    }
}
