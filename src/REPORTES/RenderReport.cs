using System;
using System.Net;
using System.Text;
using CLASES;

namespace REPORTES
{
    /// <summary>
    /// Genera los documentos que se adjuntan a los mails (HTML, sin motor de reportes).
    /// </summary>
    public class RenderReport
    {
        public RenderReport()
        {
        }

        /// <summary>
        /// Devuelve la autorización de ingreso a la ciudad de la reserva como bytes (HTML en UTF-8),
        /// firmada por el hotel o por la inmobiliaria, para adjuntarla (cMail.renderByte).
        /// </summary>
        public byte[] RenderAutorizationOfCity(bool esHotel, cReserva reserva)
        {
            string empresa = esHotel ? cConfiguracion.HotelNombre : cConfiguracion.InmobiliariaNombre;
            string domicilio = esHotel ? cConfiguracion.HotelDireccion : cConfiguracion.InmobiliariaDireccion;
            string telefono = esHotel ? cConfiguracion.HotelTelefono : cConfiguracion.InmobiliariaTelefono;
            cCliente c = reserva.Cliente;
            string unidades = string.Join(", ", reserva.EstadiasComplejas().ConvertAll(e => e.Lugar.Nombre + " (" + e.Personas + " personas)"));
            string texto = empresa + ", con domicilio en " + domicilio + " (teléfono " + telefono + "), deja constancia de que " + c.Nombre + ", DNI " + c.DNI
                + ", domiciliado en " + c.Direccion() + (c.oLocalidad() == null ? "" : ", " + c.oLocalidad().Nombre) + ", tiene la reserva Nº " + reserva.Nro
                + " desde el " + reserva.Desde.ToShortDateString() + " hasta el " + reserva.Hasta.ToShortDateString() + " en " + unidades
                + ", por lo que se lo autoriza a ingresar a la ciudad en esas fechas.";
            return Encoding.UTF8.GetBytes("<html><head><meta charset=\"utf-8\"><title>Autorización de ingreso</title></head><body><h2>Autorización de ingreso a la ciudad</h2><p>"
                + WebUtility.HtmlEncode(texto) + "</p><p>" + WebUtility.HtmlEncode(DateTime.Today.ToLongDateString()) + "</p><p>Firma: ____________________</p></body></html>");
        }
    }
}
