using System;
using System.Data;
using CLASES;

namespace REPORTES
{
    /// <summary>
    /// Planilla de novedades del día: cada unidad ocupada, quién entra, sale o sigue, y sus notas.
    /// </summary>
    public class NovedadesFrm : ReporteFrm
    {
        public NovedadesFrm(DateTime fecha)
        {
            DataTable t = Tabla("Unidad", "Novedad", "Cliente", "Personas", "Desde", "Hasta", "Comentarios", "Observaciones");
            foreach (cEstadiaCompleja e in Estadias(fecha, null))
            {
                cReserva r = e.Reserva();
                t.Rows.Add(e.Lugar.Nombre, e.Desde == fecha.Date ? "Entra" : e.Hasta == fecha.Date ? "Sale" : "Sigue", r.Cliente.Nombre, e.Personas,
                    e.Desde.ToShortDateString(), e.Hasta.ToShortDateString(), r.Comentarios, r.Observaciones);
            }
            Mostrar("Novedades", fecha.ToLongDateString(), t);
        }
    }
}
