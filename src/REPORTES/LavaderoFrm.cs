using System;
using System.Data;
using CLASES;

namespace REPORTES
{
    /// <summary>
    /// Planilla de lavadero: la ropa de las unidades del tipo (null = todos) que se desocupan ese día.
    /// </summary>
    public class LavaderoFrm : ReporteFrm
    {
        public LavaderoFrm(DateTime fecha, cTipoLugar tipo)
        {
            DataTable t = Tabla("Unidad", "Armado", "Personas", "Cuna");
            int personas = 0;
            foreach (cEstadiaCompleja e in Estadias(fecha, tipo))
                if (e.Hasta == fecha.Date)
                {
                    t.Rows.Add(e.Lugar.Nombre, e.TipoReserva, e.Personas, e.Cuna() ? "Sí" : "");
                    personas += e.Personas;
                }
            Mostrar("Planilla lavadero" + (tipo == null ? "" : " - " + tipo.Descripcion), fecha.ToLongDateString() + " - Personas: " + personas, t);
        }
    }
}
