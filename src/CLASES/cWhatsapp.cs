using System;

namespace CLASES
{
    /// <summary>
    /// Arma el mensaje de WhatsApp de una reserva y abre el enlace.
    /// </summary>
    public class cWhatsapp
    {
        public cWhatsapp()
        {
        }

        public void FormularMailyEnviar(cReserva reserva, cLeyenda leyenda, bool adjuntar)
        {
            throw new NotImplementedException();
        }
    }
}
