/*
 * Builds a guest registration card for one stay. It holds the client's personal data, the
 * reservation and unit, arrival and departure with the configured check-in and check-out hours,
 * and a blank signature row.
 */
using System;
using System.Data;
using CLASES;

namespace REPORTES
{
    /// <summary>
    /// Tarjeta de registro del pasajero de una estadía.
    /// </summary>
    public class TarjetaRegistroFrm : ReporteFrm
    {
        public TarjetaRegistroFrm(cEstadia estadia)
        {
            cReserva r = estadia.Reserva();
            cCliente c = r.Cliente;
            DataTable t = Tabla("Dato", "Valor");
            t.Rows.Add("Apellido y nombre", c.Nombre);
            t.Rows.Add("DNI", c.DNI);
            t.Rows.Add("Fecha de nacimiento", c.FechaNac().ToShortDateString());
            t.Rows.Add("Profesión", c.Profesion());
            t.Rows.Add("Dirección", c.Direccion());
            // A client without a locality gets an empty cell instead of a null dereference.
            t.Rows.Add("Localidad", c.oLocalidad() == null ? "" : c.oLocalidad().Nombre);
            t.Rows.Add("Teléfono", c.Telefono());
            t.Rows.Add("Celular", c.Celular());
            t.Rows.Add("Mail", c.Mail());
            t.Rows.Add("Reserva", r.Nro);
            t.Rows.Add("Unidad", estadia.Lugar.Nombre);
            t.Rows.Add("Ingreso", estadia.Desde.ToShortDateString() + " " + cConfiguracion.HoraCheckIn + " hs");
            t.Rows.Add("Egreso", estadia.Hasta.ToShortDateString() + " " + cConfiguracion.HoraCheckOut + " hs");
            // Only a cEstadiaCompleja carries a head count, so other stays get no Personas row.
            if (estadia is cEstadiaCompleja) t.Rows.Add("Personas", ((cEstadiaCompleja)estadia).Personas);
            t.Rows.Add("Firma", "");
            // The subtitle is today's date, when the card is opened, not the dates of the stay.
            Mostrar("Tarjeta de registro - " + cConfiguracion.HotelNombre, DateTime.Today.ToLongDateString(), t);
        }
    }
}
