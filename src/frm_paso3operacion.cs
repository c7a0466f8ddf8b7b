using System;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;
using CONTROLES;

namespace BookerPlus
{
    /// <summary>
    /// Último paso del asistente de nueva reserva cuando el estado pide seña: toma la seña,
    /// guarda la reserva y la seña, avisa por mail y cierra las dos ventanas. Cancelar vuelve al
    /// primer paso.
    /// </summary>
    public class frm_paso3operacion : frm_opeSenia
    {
        private frm_paso1reserva _paso1;
        private bool _terminado = false;

        public frm_paso3operacion(frm_paso1reserva paso1) : base(paso1.Reserva)
        {
            _paso1 = paso1;
            this.Text = "Nueva reserva: seña";
            this.btn_guardar.Text = "      Finalizar";
            this.btn_cancelar.Text = "      Volver";
            this.FormClosing += new FormClosingEventHandler(this.frm_paso3operacion_FormClosing);
        }

        protected override void Aceptar()
        {
            // Como el primer paso: el refresco se limpia y recibe la reserva guardada; en un
            // reintento Guardada evita guardarla otra vez.
            MetodoDeActualizacion.Actualizar(null);
            ctrlProcesosReserva proc = new ctrlProcesosReserva();
            MetodoDeActualizacion.Actualizar(proc.CrearReserva(_paso1.Reserva, _paso1.Cliente, _paso1.ClienteNuevo, _paso1.Guardada));
            new SincronizacionDelMotor().EnviarNuevaReserva(new ReservaSincro { ID = _paso1.Reserva.Nro, Id_unidad = _paso1.Reserva.Estadias()[0].Lugar.ID(), Desde = _paso1.Reserva.Desde, Hasta = _paso1.Reserva.Hasta });
            _paso1.Guardada = true;
            _paso1.Cliente = _paso1.ClienteNuevo;
            MetodoDeActualizacion.Actualizar(new ctrlCajas().GuardarOperacion(null, Senia));
            _terminado = true;
            ctrlPanelContenedorOcupaciones.Activa().CambiarOcupaciones();
            proc.EnviarMail(_paso1.Reserva, _paso1.UsuarioMail);
            _paso1.Close();
            Close();
        }

        // Si no se terminó, el primer paso vuelve a verse; este queda oculto para volver a él.
        private void frm_paso3operacion_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_terminado || _paso1.IsDisposed || e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            Hide();
            _paso1.Visible = true;
        }
    }
}
