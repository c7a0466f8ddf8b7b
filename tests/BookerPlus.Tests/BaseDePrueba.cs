using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CONTROLADORA;
using MySqlConnector;
using Xunit;

// Las pruebas comparten una base, asi que corren de a una.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BookerPlus.Tests
{
    /// <summary>
    /// Base de prueba propia (bookerplus_test, o la que diga BOOKERPLUS_TEST_DB), rehecha desde
    /// db/schema.sql, a la que se apunta el programa con un coneccion.txt leido por ctrlConfiguracion.
    /// </summary>
    public static class BaseDePrueba
    {
        public static string Nombre
        {
            get { return Environment.GetEnvironmentVariable("BOOKERPLUS_TEST_DB") ?? "bookerplus_test"; }
        }

        public static string Raiz([CallerFilePath] string fuente = "")
        {
            string dir = Path.GetDirectoryName(fuente);
            while (!File.Exists(Path.Combine(dir, "db", "schema.sql"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }

        /// <summary>Rehace la base desde el esquema y deja al programa conectado a ella.</summary>
        public static void Rehacer()
        {
            string servidor = "Server=127.0.0.1;Uid=booker;Pwd=booker;";
            using (MySqlConnection con = new MySqlConnection(servidor))
            {
                con.Open();
                new MySqlCommand("DROP DATABASE IF EXISTS " + Nombre + "; CREATE DATABASE " + Nombre + "; USE " + Nombre + ";\n"
                    + File.ReadAllText(Path.Combine(Raiz(), "db", "schema.sql")), con).ExecuteNonQuery();
            }
            string archivo = Path.Combine(Path.GetTempPath(), "coneccion_" + Nombre + ".txt");
            File.WriteAllText(archivo, servidor + "Database=" + Nombre);
            new ctrlConfiguracion(archivo);
        }

        /// <summary>
        /// Corre una accion que abre dialogos modales, cerrando cada frm_confirmacion que aparezca
        /// (con "Si" cuando respuestaSi) y devolviendo sus textos.
        /// </summary>
        public static List<string> ConDialogos(Action accion, bool respuestaSi = false)
        {
            List<string> textos = new List<string>();
            Timer t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
                {
                    if (f is frm_confirmacion && f.Visible)
                    {
                        textos.Add(Texto(f));
                        f.DialogResult = respuestaSi ? DialogResult.Yes : DialogResult.Cancel;
                        f.Close();
                    }
                }
            };
            t.Start();
            try { accion(); Application.DoEvents(); }
            finally { t.Stop(); t.Dispose(); }
            return textos;
        }

        /// <summary>
        /// Eliminar, del menú de la grilla de estadías o adicionales de frm_reserva o frm_paso1reserva,
        /// sobre esa fila y respondiendo "Si"; devuelve los avisos.
        /// </summary>
        public static List<string> Quitar(Form f, string grilla, int fila)
        {
            BindingFlags privado = BindingFlags.NonPublic | BindingFlags.Instance;
            DataGridView g = (DataGridView)f.GetType().GetField(grilla, privado).GetValue(f);
            g.CurrentCell = g.Rows[fila].Cells[0];
            f.ActiveControl = g;
            ((ContextMenuStrip)f.GetType().GetField("cms_opciones", privado).GetValue(f)).Show(g, System.Drawing.Point.Empty);
            return ConDialogos(() => f.GetType().GetMethod("cmsEliminar_Click", privado).Invoke(f, new[] { f.GetType().GetField("cmsEliminar", privado).GetValue(f), EventArgs.Empty }), true);
        }

        private static string Texto(Control c)
        {
            string s = c is TextBox || c is Label ? c.Text + "\n" : "";
            foreach (Control h in c.Controls) s += Texto(h);
            return s;
        }

        private static IEnumerable<Form> Cast(this FormCollection formas)
        {
            foreach (Form f in formas) yield return f;
        }
    }
}
