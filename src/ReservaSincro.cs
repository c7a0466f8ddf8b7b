/*
 * Carries one reservation from the engine's JSON list, filled by JsonConvert through property
 * names; GetReservas turns it into a local client, reservation, stay and note.
 */
using System;

namespace BookerPlus
{
    public class ReservaSincro
    {


        public int ID { get; set; }
        public string Nombre { get; set; }
        public string Apellido { get; set; }
        public DateTimeOffset Desde { get; set; }
        public DateTimeOffset Hasta { get; set; }
        public DateTimeOffset Fecha_Creada { get; set; }
        /// <summary>
        /// DNI is text here but is converted to an integer to find or create the client, so a
        /// non-numeric value throws.
        /// </summary>
        public string DNI { get; set; }
        public int Forma_Pago { get; set; }
        public string Mail { get; set; }
        public string Domicilio { get; set; }
        public string Celular { get; set; }
        public string Provincia { get; set; }
        public string Localidad { get; set; }
        public decimal Precio { get; set; }
        public string Observaciones { get; set; }
        public string Unidad { get; set; }
        public int Id_unidad { get; set; }
        public int Personas { get; set; }
    }
}
