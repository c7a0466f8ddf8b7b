using System;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    /// <summary>
    /// Carga, modificación o confirmación de una seña. Una seña nueva o modificada queda
    /// pendiente hasta su vencimiento; al confirmarla deja de estarlo y entra a la caja.
    /// </summary>
    public class frm_opeSenia : frm_opePago
    {
        protected cReserva _reserva;
        private cSenia _senia = null;
        private bool _confirmar = false;

        public frm_opeSenia(cReserva reserva) : base(null)
        {
            _reserva = reserva;
            Configurar("Nueva seña", true);
        }

        public frm_opeSenia(cSenia senia, cReserva reserva, bool confirmar) : base(senia.Estadia())
        {
            _reserva = reserva;
            _senia = senia;
            _confirmar = confirmar;
            // Al confirmar la fecha es la de hoy (la pone quien llama).
            Configurar(confirmar ? "Confirmar seña" : "Modificar seña", !confirmar);
        }

        // El subconcepto es siempre el de las señas; se pide el vencimiento.
        private void Configurar(string titulo, bool verFecha)
        {
            this.Text = titulo;
            this.lbl_argumento.Text = "Datos de la seña:";
            this.label1.Visible = false;
            this.cb_subconceptos.Visible = false;
            this.label4.Visible = verFecha;
            this.dtp_fecha.Visible = verFecha;
        }

        /// <summary>Siempre una instancia nueva; la original no cambia.</summary>
        public cSenia Senia
        {
            get { return (cSenia)OperacionNueva; }
        }

        protected override void Cargar()
        {
            base.Cargar();
            if (_senia == null) return;
            cb_formasDePago.SelectedItem = _senia.FormaPago;
            txt_importe.Text = _senia.Importe.ToString();
            dtp_fecha.Value = _senia.Fecha;
            txt_detalle.Text = _senia.Detalle;
        }

        protected override cPago Crear()
        {
            cSubconcepto s = new ctrlConceptos().BuscarSubconcepto(ctrlConceptos.SubconceptoSenias);
            cSenia senia = new cSenia(dtp_fecha.Value.Date, s.oConcepto(), s, ctrlCajas.LeerImporte(txt_importe.Text), (cFormaDePago)cb_formasDePago.SelectedItem, txt_detalle.Text.Trim(), false, !_confirmar);
            senia.Ocupacion(_estadia ?? new ctrlReservas().EstadiaParaPago(_reserva));
            return senia;
        }
    }
}
