using System;
using System.IO;
using System.Net;
using System.Net.Mail;

namespace CLASES
{
    /// <summary>
    /// Arma y envía los mails de una reserva a partir de una leyenda.
    /// </summary>
    public class cMail
    {
        // Genera el documento "autorización" de la reserva; lo fija Frm_index al mostrarse.
        public static Func<cReserva, byte[]> renderByte;
        // Marcas que inserta frm_abmLeyendas al comienzo de una parte (las partes se separan por '#').
        private static readonly string[] Marcas = { "<1>", "<2>", "DatosReserva", "DatosOperaciones", "AdjuntarCovid", "AdjuntarTarjetaDeEntrada" };

        public cMail()
        {
        }

        /// <summary>
        /// Manda al cliente la leyenda con los datos de la reserva, desde el mail del remitente por el
        /// servidor de frm_configMails. Con adjuntar, #AdjuntarCovid o #AdjuntarTarjetaDeEntrada
        /// adjuntan la autorización de renderByte. Con el envío deshabilitado o sin leyenda no hace
        /// nada; si falta un dato o falla el envío, lanza.
        /// </summary>
        public void FormularMailyEnviar(cReserva reserva, cLeyenda leyenda, cUsuario remitente, bool adjuntar)
        {
            if (!cConfiguracion.EnviarEmail || leyenda == null) return;
            if (remitente.Mail() == "") throw new Exception("El usuario " + remitente.Nombre + " no tiene cargado su mail: cárguelo en Usuarios para enviar desde su cuenta.");
            if (reserva.Cliente.Mail() == "") throw new Exception("El cliente " + reserva.Cliente.Nombre + " no tiene mail.");
            if (cConfiguracion.ServerHost == "") throw new Exception("Falta el servidor de correo: configúrelo en Envios de correos.");
            using (MailMessage mail = new MailMessage(new MailAddress(remitente.Mail(), remitente.Nombre), new MailAddress(reserva.Cliente.Mail(), reserva.Cliente.Nombre)))
            using (SmtpClient smtp = new SmtpClient(cConfiguracion.ServerHost, cConfiguracion.Puerto))
            {
                mail.Subject = leyenda.Titulo;
                mail.IsBodyHtml = true;
                mail.Body = "<html><body>" + Armar(reserva, leyenda, delegate (string marca, string texto)
                {
                    texto = WebUtility.HtmlEncode(texto).Replace("\n", "<br>");
                    return marca == "<1>" ? "<h2>" + texto + "</h2>" : "<p" + (marca == "<2>" ? " style=\"background-color:yellow\">" : ">") + texto + "</p>";
                }) + "</body></html>";
                if (adjuntar && renderByte != null && (leyenda.Descripcion.Contains("#AdjuntarCovid") || leyenda.Descripcion.Contains("#AdjuntarTarjetaDeEntrada")))
                    mail.Attachments.Add(new Attachment(new MemoryStream(renderByte(reserva)), "Autorizacion.html", "text/html"));
                // 587 es el puerto de envío con STARTTLS (el de gmail); los demás van sin cifrar.
                smtp.EnableSsl = cConfiguracion.Puerto == 587;
                if (remitente.PasswordMail() != "") smtp.Credentials = new NetworkCredential(remitente.Mail(), remitente.PasswordMail());
                try { smtp.Send(mail); }
                catch (SmtpException ex) { throw new Exception("No se pudo enviar el mail a " + reserva.Cliente.Mail() + ": " + (ex.InnerException ?? ex).Message); }
            }
        }

        // Cuerpo del mail de encuesta (sugerencias), en el formato de las leyendas.
        public string MailEncuesta(cReserva reserva)
        {
            return "#<1>¡Gracias por elegirnos, " + reserva.Cliente.Nombre + "!#Esperamos que haya disfrutado su estadía del " + reserva.Desde.ToShortDateString() + " al "
                + reserva.Hasta.ToShortDateString() + (cConfiguracion.HotelNombre == "" ? "" : " en " + cConfiguracion.HotelNombre)
                + ". Su opinión nos ayuda a mejorar: respóndanos este mail contándonos qué le gustó y qué podríamos hacer mejor.#<2>¡Lo esperamos pronto!";
        }

        /// <summary>
        /// Arma el texto de la leyenda parte por parte: formato recibe la marca con que empieza la parte
        /// ("" = párrafo) y su texto, con los datos de la reserva en lugar de #DatosReserva y #DatosOperaciones.
        /// </summary>
        internal static string Armar(cReserva r, cLeyenda leyenda, Func<string, string, string> formato)
        {
            string salida = "";
            foreach (string parte in leyenda.Descripcion.Split('#'))
            {
                string marca = Array.Find(Marcas, m => parte.StartsWith(m)) ?? "";
                string texto = (marca == "DatosReserva" ? DatosReserva(r) + "\n" : marca == "DatosOperaciones" ? DatosOperaciones(r) + "\n" : "") + parte.Substring(marca.Length);
                if (texto.Trim() != "") salida += formato(marca, texto.Trim());
            }
            return salida;
        }

        private static string DatosReserva(cReserva r)
        {
            string s = "Reserva Nº " + r.Nro + " a nombre de " + r.Cliente.Nombre + " (" + r.Estado + ")\nIngreso: " + r.Desde.ToShortDateString() + " desde las "
                + cConfiguracion.HoraCheckIn + " hs\nEgreso: " + r.Hasta.ToShortDateString() + " hasta las " + cConfiguracion.HoraCheckOut + " hs";
            foreach (cEstadia e in r.Estadias())
            {
                cEstadiaCompleja c = e as cEstadiaCompleja;
                s += "\n" + e.Lugar.Nombre + (c == null ? "" : ", " + c.Personas + " personas" + (c.Paquete == null ? "" : ", " + c.Paquete))
                    + " del " + e.Desde.ToShortDateString() + " al " + e.Hasta.ToShortDateString() + ": $ " + e.Importe.ToString("N2");
            }
            return s + "\nTotal: $ " + (r.TotalEstadiasComplejas() + r.TotalItemsAdicionales()).ToString("N2");
        }

        private static string DatosOperaciones(cReserva r)
        {
            string s = "";
            foreach (cPago p in r.Pagos())
                s += p.Fecha.ToShortDateString() + " " + p.Subconcepto + " (" + p.FormaPago + "): $ " + p.Importe.ToString("N2") + (p is cSenia && ((cSenia)p).Pendiente ? " pendiente" : "") + "\n";
            return s + "Pagado: $ " + r.TotalPagos().ToString("N2") + "\nSaldo: $ " + r.TotalRestante().ToString("N2");
        }
    }
}
