using System;

namespace CLASES
{
    /// <summary>
    /// Arma y envía los mails de una reserva a partir de una leyenda.
    /// </summary>
    public class cMail
    {
        // Genera el documento "autorización" de la reserva; lo fija Frm_index al mostrarse.
        public static Func<cReserva, byte[]> renderByte;

        public cMail()
        {
        }

        public void FormularMailyEnviar(cReserva reserva, cLeyenda leyenda, cUsuario remitente, bool adjuntar)
        {
            throw new NotImplementedException();
        }

        // Cuerpo del mail de encuesta (sugerencias).
        public string MailEncuesta(cReserva reserva)
        {
            throw new NotImplementedException();
        }
    }
}
