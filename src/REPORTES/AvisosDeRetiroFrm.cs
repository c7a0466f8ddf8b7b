using System;
using System.Data;
using CLASES;

namespace REPORTES
{
    /// <summary>
    /// Avisos de retiro: uno por estadía del tipo de lugar (null = todos) que sale ese día.
    /// </summary>
    public class AvisosDeRetiroFrm : ReporteFrm
    {
        public AvisosDeRetiroFrm(DateTime fecha, cTipoLugar tipo)
        {
            DataTable t = Tabla("Unidad", "Cliente", "Aviso");
            foreach (cEstadiaCompleja e in Estadias(fecha, tipo))
                if (e.Hasta == fecha.Date)
                    t.Rows.Add(e.Lugar.Nombre, e.Reserva().Cliente.Nombre, "Le recordamos que su estadía termina el " + fecha.ToShortDateString()
                        + " y que debe dejar la unidad " + e.Lugar.Nombre + " a las " + cConfiguracion.HoraCheckOut + " hs. " + cConfiguracion.TextoCheckOut);
            Mostrar("Avisos de retiro" + (tipo == null ? "" : " - " + tipo.Descripcion), fecha.ToLongDateString(), t);
        }
    }
}
