/*
 * Keeps the booking engine and the local system in step through HTTP GET requests on the
 * configured engine address. Outgoing changes are encoded as query strings and sent by Enviar,
 * which only prints the outcome. GetReservas pulls pending reservations, creates missing clients,
 * stores each reservation with its stay and a note, confirms it back with the local number, then
 * refreshes the occupancy panel.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Newtonsoft.Json;

namespace BookerPlus
{
    public class SincronizacionDelMotor
    {

        // La dirección del motor es un dato de la configuración (configuraciones.motor_sitio).
        private static string _sitio { get { return CLASES.cConfiguracion.SitioMotor; } }


        /// <summary>
        /// Builds a yyyyMMdd string by padding month and day below 10 with a zero; month 3 and day
        /// 7 become "03" and "07", appended after the year as it is.
        /// </summary>
        public static string Formatear(DateTimeOffset obj)
        {
            string M = "";
            string D = "";

            if (obj.Month < 10) M = "0";
            M = M + obj.Month;
            if (obj.Day < 10) D = "0";
            D = D + obj.Day;

            return obj.Year + M + D;
        }



        /// <summary>
        /// Callers do not wait for the request; the engine's answer or the exception message is
        /// only written to the console, and anything but the exact text OK counts as failure.
        /// </summary>
        public async void Enviar(string url)
        {
            var http = new HttpClient();
            // Sin motor (apagado o sin red) el aviso queda en la consola, como el resultado.
            try
            {
                var response = await http.GetStringAsync(url);
                if (response == "OK")
                    Console.Write("Esta todo OK");

                else Console.Write("No se a logrado la sincronizacion");
            }
            catch (Exception ex) { Console.Write("No se a logrado la sincronizacion: " + ex.Message); }
        }



        public void EnviarNuevaReserva(ReservaSincro obj)
        {
            string desde = Formatear(obj.Desde);
            string hasta = Formatear(obj.Hasta);

            string url = String.Format(_sitio + "?controller=sincronizacion&action=ReservaNueva&idUnidad={0}&Desde={1}&Hasta={2}&id={3}", obj.Id_unidad, desde, hasta, obj.ID.ToString());
            Enviar(url);
        }



        public void CambiarLugar(int idReserva, int idLugar)
        {
            // Note the order: idLugar goes to idUnidad and idReserva to idSistema.
            string url = String.Format(_sitio+ "?controller=sincronizacion&action=CambiarLugar&idUnidad={0}&idSistema={1}", idLugar, idReserva);
            Enviar(url);
        }


        public void CambiarDesdeHasta(int idReserva, DateTime des, DateTime has)
        {

            // DateTime arguments convert implicitly to DateTimeOffset; only year, month and day
            // are read, so the time of day is dropped.
            string desde = Formatear(des);
            string hasta = Formatear(has);

            string url = String.Format(_sitio+ "?controller=sincronizacion&action=CambioDesdeHasta&idSistema={0}&Desde={1}&Hasta={2}", idReserva, desde, hasta);
            Enviar(url);
        }

        /// <summary>
        /// This overload, given only the id, sends the CancelarReserva action.
        /// </summary>
        public void CambiarDesdeHasta(int idReserva)
        {
            string url = String.Format(_sitio+ "?controller=sincronizacion&action=CancelarReserva&idSistema={0}", idReserva);
            Enviar(url);
        }



        public async void GetReservas()
        {
            // Sin usuario no hay quien firme la reserva y la nota.
            if (CLASES.cConfiguracion.UsuarioLogueado == null) return;
            try
            {
                var http = new HttpClient();

                string url = String.Format(_sitio + "?controller=sincronizacion&action=reservas&sincronizadas=0");

                var response = await http.GetAsync(url);
                var result = await response.Content.ReadAsStringAsync();

                List<ReservaSincro> lista = JsonConvert.DeserializeObject<List<ReservaSincro>>(result);
                CONTROLADORA.ctrlReservas reservas = new CONTROLADORA.ctrlReservas();
                CLASES.cReserva reserva = null;
                CONTROLADORA.ctrlEstados estado = new CONTROLADORA.ctrlEstados();
                CONTROLADORA.ctrlClientes clientes = new CONTROLADORA.ctrlClientes();
                CONTROLADORA.ctrlLocalidades localidades = new CONTROLADORA.ctrlLocalidades();
                CONTROLADORA.ctrlNotas notas = new CONTROLADORA.ctrlNotas();
                CONTROLADORA.ctrlUnidadesExternas lugares = new CONTROLADORA.ctrlUnidadesExternas();
                CONTROLADORA.ctrlPaquetes paquetes = new CONTROLADORA.ctrlPaquetes();
                foreach (ReservaSincro aux in lista)
                {
                    // Clients are matched by DNI as an integer; a new one is created and saved
                    // before the reservation that references it.
                    CLASES.cCliente cli = clientes.Buscar(Convert.ToInt32(aux.DNI));
                    if (cli == null)
                    {
                        // Nombre y apellido; la localidad por su nombre, o la primera si no está.
                        CLASES.cLocalidad loc = localidades.DevolverLista().Find(l => l.Nombre == aux.Localidad) ?? localidades.DevolverLista()[0];
                        cli = new CLASES.cCliente(Convert.ToInt32(aux.DNI), (aux.Nombre + " " + aux.Apellido).Trim(), "", aux.Celular, aux.Domicilio, aux.Mail, loc, "", DateTime.Today);
                        clientes.Guardar(null, cli);
                    }

                    CLASES.cUnidadExterna unidad = lugares.Buscar(aux.Id_unidad);

                    // The reservation takes the first state of the state list, the logged user,
                    // and the creation time both as its own clock value and as local time.
                    reserva = new CLASES.cReserva(aux.Desde.Date, aux.Hasta.Date, estado.DevolverLista()[0], aux.Precio, aux.Observaciones, "", cli, CLASES.cConfiguracion.UsuarioLogueado,aux.Fecha_Creada.DateTime,aux.Fecha_Creada.LocalDateTime,false,false);
                    // If no unit is found, reading TipoOriginal throws and the catch below ends
                    // the whole run, leaving the remaining reservations unprocessed.
                    reserva.Estadias(new CLASES.cEstadiaCompleja(unidad, reserva.Desde, reserva.Hasta, "", aux.Precio, aux.Personas, unidad.TipoOriginal, paquetes.DevolverLista()[0],false));
                
                    // reserva.Nro is read only after Agregar, for the note text and for the
                    // confirmation.
                    MetodoDeActualizacion.Actualizar(reservas.Agregar(reserva));
                    MetodoDeActualizacion.Actualizar(notas.Agregar(new CLASES.cNota(CLASES.cConfiguracion.UsuarioLogueado, CLASES.cConfiguracion.UsuarioLogueado, DateTime.Now, DateTime.Now, "Reserva nueva: " + aux.Unidad + " Nro: " + reserva.Nro + " Cliente: " + aux.Nombre, "", false, false)));
                    // The confirmation pairs the engine's ID with the local Nro; if the answer is
                    // not OK it is sent once more.
                    url = String.Format(_sitio + "?controller=sincronizacion&action=ReservaSincronizada&id={0}&idSistema={1}", aux.ID, reserva.Nro);
                    response = await http.GetAsync(url);
                    result = await response.Content.ReadAsStringAsync();
                    if (result != "OK")
                        response = await http.GetAsync(url);
                }
                // reserva stays null when the list is empty, so the occupancy panel is refreshed
                // only if something was added.
                if (reserva != null)
                {
                    CONTROLES.ctrlPanelContenedorOcupaciones PANEL = CONTROLES.ctrlPanelContenedorOcupaciones.Activa();
                    PANEL.CambiarOcupaciones();
                }
            }
            catch (Exception ex) { Console.Write("No se a logrado la sincronizacion: " + ex.Message); }
        }

    }

}
