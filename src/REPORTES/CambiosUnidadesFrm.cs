using System;
using System.Data;
using CLASES;

namespace REPORTES
{
    /// <summary>
    /// Planilla mucama: qué hay que hacer ese día en cada unidad ocupada del tipo (null = todos).
    /// </summary>
    public class CambiosUnidadesFrm : ReporteFrm
    {
        public CambiosUnidadesFrm(DateTime fecha, cTipoLugar tipo)
        {
            DataTable t = Tabla("Unidad", "Tarea", "Armado", "Personas", "Cuna");
            foreach (cEstadiaCompleja e in Estadias(fecha, tipo))
                t.Rows.Add(e.Lugar.Nombre, e.Hasta == fecha.Date ? "Salida: limpieza completa" : e.Desde == fecha.Date ? "Entrada: preparar la unidad" : "Ocupada: repaso",
                    e.TipoReserva, e.Personas, e.Cuna() ? "Sí" : "");
            Mostrar("Planilla mucama" + (tipo == null ? "" : " - " + tipo.Descripcion), fecha.ToLongDateString(), t);
        }
    }
}
