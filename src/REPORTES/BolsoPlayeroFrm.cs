using System;
using System.Data;
using CLASES;

namespace REPORTES
{
    /// <summary>
    /// Planilla de bolsos playeros: las unidades ocupadas esa noche y sus personas.
    /// </summary>
    public class BolsoPlayeroFrm : ReporteFrm
    {
        public BolsoPlayeroFrm(DateTime fecha)
        {
            DataTable t = Tabla("Unidad", "Cliente", "Personas");
            foreach (cEstadiaCompleja e in Estadias(fecha, null))
                if (e.Hasta > fecha.Date)
                    t.Rows.Add(e.Lugar.Nombre, e.Reserva().Cliente.Nombre, e.Personas);
            Mostrar("Bolso playero", fecha.ToLongDateString(), t);
        }
    }
}
