/*
 * Checks that the program talks to the test database: the connection helper reaches it directly,
 * and after the main window is built and shown, queries still land on it.
 */
using System.Windows.Forms;
using CONTROLADORA;
using Xunit;

namespace BookerPlus.Tests
{
    public class InicioTests
    {
        [Fact]
        public void ElArchivoDeConexionLlevaDatosALaBaseDePrueba()
        {
            BaseDePrueba.Rehacer();
            // SELECT DATABASE() returns the current schema name, so equality proves the connection
            // points at the freshly rebuilt test base.
            Assert.Equal(BaseDePrueba.Nombre, Datos.Valor("SELECT DATABASE()"));
        }

        [Fact]
        public void LaVentanaPrincipalAbre()
        {
            BaseDePrueba.Rehacer();
            Frm_index frm = new Frm_index();
            // Frm_index lee coneccion.txt junto al programa; la prueba vuelve a su propia base.
            BaseDePrueba.Rehacer();
            BaseDePrueba.ConDialogos(delegate { frm.Show(); });
            Assert.True(frm.Visible);
            // Contains tolerates a null result, since concatenating it with "" turns it into an
            // empty string.
            Assert.Contains(BaseDePrueba.Nombre, "" + Datos.Valor("SELECT DATABASE()"));
            frm.Close();
        }
    }
}
