/*
 * Builds the breakfast sheet for a date. It lists one row per stay that began before that date and
 * whose reservation has breakfast, in unit order, and sums the people into the subtitle.
 */
using System;
using System.Data;
using CLASES;

namespace REPORTES
{
    /// <summary>
    /// Planilla de desayunos: las reservas con desayuno que durmieron la noche anterior.
    /// </summary>
    public class DesayunoFrm : ReporteFrm
    {
        public DesayunoFrm(DateTime fecha)
        {
            DataTable t = Tabla("Unidad", "Cliente", "Personas");
            int personas = 0;
            // The strict less-than test drops guests who arrive that same day.
            foreach (cEstadiaCompleja e in Estadias(fecha, null))
                if (e.Desde < fecha.Date && e.Reserva().Desayuno())
                {
                    t.Rows.Add(e.Lugar.Nombre, e.Reserva().Cliente.Nombre, e.Personas);
                    personas += e.Personas;
                }
            Mostrar("Desayunos", fecha.ToLongDateString() + " - Total: " + personas, t);
        }
    }
}
