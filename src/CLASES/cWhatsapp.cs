using System;
using System.Diagnostics;
using System.Text.RegularExpressions;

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

        /// <summary>
        /// Abre el chat con el celular del cliente (o su teléfono) con la leyenda y los datos de la
        /// reserva; título en negrita, resaltado en cursiva, sin adjuntos. Sin leyenda no hace nada.
        /// </summary>
        public void FormularMailyEnviar(cReserva reserva, cLeyenda leyenda, bool adjuntar)
        {
            if (leyenda == null) return;
            string numero = Regex.Replace(reserva.Cliente.Celular() != "" ? reserva.Cliente.Celular() : reserva.Cliente.Telefono(), "[^0-9]", "");
            if (numero == "") throw new Exception("El cliente " + reserva.Cliente.Nombre + " no tiene celular ni teléfono cargado.");
            string texto = cMail.Armar(reserva, leyenda, (marca, t) => (marca == "<1>" ? "*" + t + "*" : marca == "<2>" ? "_" + t + "_" : t) + "\n\n");
            string enlace = "https://wa.me/" + numero + "?text=" + Uri.EscapeDataString(texto.Trim());
            try { Process.Start(enlace); }
            catch (Exception ex) { throw new Exception("No se pudo abrir WhatsApp (" + ex.Message + "). Abra este enlace: " + enlace); }
        }
    }
}
