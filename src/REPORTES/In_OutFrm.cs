/*
 * Shows the day's check-ins and check-outs with their configured hours, unit, client contact,
 * people, package and reservation number.
 */
using System;
using System.Data;
using CLASES;

namespace REPORTES
{
    /// <summary>
    /// Planilla de ingresos y egresos (check-in / check-out) del día.
    /// </summary>
    public class In_OutFrm : ReporteFrm
    {
        public In_OutFrm(DateTime fecha)
        {
            DataTable t = Tabla("Movimiento", "Hora", "Unidad", "Cliente", "Celular", "Personas", "Paquete", "Reserva");
            // The outer pass runs true, then false, so every check-in is listed before any
            // check-out; each pass queries the stays again, already sorted by unit name.
            foreach (bool ingreso in new[] { true, false })
                foreach (cEstadiaCompleja e in Estadias(fecha, null))
                    if ((ingreso ? e.Desde : e.Hasta) == fecha.Date)
                        t.Rows.Add(ingreso ? "Check-In" : "Check-Out", ingreso ? cConfiguracion.HoraCheckIn : cConfiguracion.HoraCheckOut, e.Lugar.Nombre,
                            e.Reserva().Cliente.Nombre, e.Reserva().Cliente.Celular(), e.Personas, e.Paquete, e.Reserva().Nro);
            Mostrar("Check-In y Check-Out", fecha.ToLongDateString(), t);
        }
    }
}
