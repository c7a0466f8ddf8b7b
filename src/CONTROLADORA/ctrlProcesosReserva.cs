using System;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlProcesosReserva
    {
        public ctrlProcesosReserva() { }

        /// <summary>Primer hueco entre las estadías de la reserva, o null si no hay.</summary>
        public cIntervalo PrimerHuecoEstadias(cReserva r, bool tieneEstadiasComplejas) { throw new NotImplementedException(); }
        /// <summary>guardada: reintento tras un guardado anterior, no se vuelve a insertar.</summary>
        public cReserva CrearReserva(cReserva r, cCliente clienteExistente, cCliente clienteNuevo, bool guardada) { throw new NotImplementedException(); }
        public void EnviarMail(cReserva r, cUsuario usuario) { throw new NotImplementedException(); }
        public void SacarAdicionales(cEstadiaCompleja e, cReserva r) { throw new NotImplementedException(); }
        /// <summary>Devuelve "" o un aviso para el usuario.</summary>
        public string IncluirAdicionales(cEstadiaCompleja e, cReserva r) { throw new NotImplementedException(); }
    }
}
