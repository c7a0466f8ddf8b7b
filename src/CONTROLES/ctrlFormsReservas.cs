using System.Collections.Generic;
using System.Windows.Forms;
using CLASES;

namespace CONTROLES
{
    /// <summary>
    /// Registro de las ventanas de reserva abiertas: una por reserva, que va en el Tag.
    /// </summary>
    public class ctrlFormsReservas
    {
        private static ctrlFormsReservas _activa = null;
        private List<Form> _forms = new List<Form>();

        public static ctrlFormsReservas Activa()
        {
            if (_activa == null) _activa = new ctrlFormsReservas();
            return _activa;
        }

        /// <summary>
        /// Devuelve la ventana abierta de la reserva o null. Se compara por Nro porque las
        /// reservas llegan recién cargadas.
        /// </summary>
        public Form BuscarForm(cReserva r)
        {
            _forms.RemoveAll(f => f.IsDisposed);
            return _forms.Find(f => f.Tag is cReserva && ((cReserva)f.Tag).Nro == r.Nro);
        }

        public void AgregarForm(Form f)
        {
            if (!_forms.Contains(f)) _forms.Add(f);
        }

        public void EliminarForm(Form f)
        {
            _forms.Remove(f);
        }
    }
}
