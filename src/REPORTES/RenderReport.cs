using System;
using CLASES;

namespace REPORTES
{
    /// <summary>
    /// Genera los documentos que se adjuntan a los mails.
    /// </summary>
    public class RenderReport
    {
        public RenderReport()
        {
        }

        /// <summary>
        /// Devuelve la autorización de la reserva como bytes, para adjuntarla (cMail.renderByte).
        /// </summary>
        public byte[] RenderAutorizationOfCity(bool esHotel, cReserva reserva)
        {
            throw new NotImplementedException();
        }
    }
}
