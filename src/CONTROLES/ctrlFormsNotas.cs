using System.Collections.Generic;
using System.Windows.Forms;

namespace CONTROLES
{
    /// <summary>
    /// Registro de las ventanas de notas abiertas (una por tipo, guardado en el Tag).
    /// </summary>
    public class ctrlFormsNotas
    {
        private static ctrlFormsNotas _activa = null;
        private List<Form> _forms = new List<Form>();

        public static ctrlFormsNotas Activa()
        {
            if (_activa == null) _activa = new ctrlFormsNotas();
            return _activa;
        }

        /// <summary>
        /// Devuelve la ventana abierta de ese tipo (true = mantenimiento, false = novedades) o null.
        /// </summary>
        public Form BuscarForm(bool mantenimiento)
        {
            _forms.RemoveAll(f => f.IsDisposed);
            return _forms.Find(f => f.Tag is bool && (bool)f.Tag == mantenimiento);
        }

        public void AgregarForm(Form f)
        {
            if (_forms.Contains(f)) return;
            _forms.Add(f);
            // Al cerrarse deja de estar registrada
            f.FormClosed += delegate { _forms.Remove(f); };
        }
    }
}
