/*
 * Reads and writes causas, periods that hold a place for maintenance or a block. DevolverLista
 * turns rows into cCausa objects whose place comes from ctrlTiposLugares. Guardar validates the
 * data, calls ctrlLugares.VerificarLibre before any write, then inserts or updates and copies the
 * result into the grid's instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>
    /// Causas (mantenimiento o bloqueo de un lugar), tabla causas.
    /// </summary>
    public class ctrlCausas
    {
        public ctrlCausas() { }

        // Las causas que ocupan algún día de [desde, hasta).
        public List<cCausa> DevolverLista(DateTime desde, DateTime hasta)
        {
            List<cCausa> lista = new List<cCausa>();
            ctrlTiposLugares lugares = new ctrlTiposLugares();
            // Two periods overlap when each starts before the other ends. For a causa from the
            // 10th to the 12th and a query over [12th, 15th), desde 10 < 15 holds but hasta 12 >
            // 12 fails, so the causa is left out.
            foreach (DataRow r in Datos.Tabla("SELECT * FROM causas WHERE desde < @p1 AND hasta > @p0 ORDER BY id", desde.Date, hasta.Date).Rows)
            {
                cCausa c = new cCausa(lugares.BuscarLugar(Convert.ToInt32(r["id_lugar"])), (DateTime)r["desde"], (DateTime)r["hasta"], (string)r["descripcion"]);
                c.ID(Convert.ToInt32(r["id"]));
                lista.Add(c);
            }
            return lista;
        }

        // original null = causa nueva; si no, los datos de nueva pasan a original (la de la grilla).
        public cCausa Guardar(cCausa original, cCausa nueva)
        {
            if (nueva.Lugar == null) throw new Exception("Elija el lugar de la causa.");
            if (nueva.Descripcion.Trim() == "") throw new Exception("Escriba el motivo de la causa.");
            if (nueva.Hasta.Date <= nueva.Desde.Date) throw new Exception("La fecha hasta debe ser posterior a la fecha desde.");
            new ctrlLugares().VerificarLibre(nueva.Lugar, nueva.Desde, nueva.Hasta, original);
            // One array serves both statements: the INSERT reads only @p0 to @p3, while the UPDATE
            // also reads @p4, the id of the causa being edited.
            object[] v = { nueva.Lugar.ID(), nueva.Desde.Date, nueva.Hasta.Date, nueva.Descripcion.Trim(), original == null ? 0 : original.ID() };
            if (original == null)
            {
                nueva.ID(Datos.Insertar("INSERT INTO causas (id_lugar, desde, hasta, descripcion) VALUES (@p0, @p1, @p2, @p3)", v));
                return nueva;
            }
            Datos.Ejecutar("UPDATE causas SET id_lugar = @p0, desde = @p1, hasta = @p2, descripcion = @p3 WHERE id = @p4", v);
            // The dates are copied without their time part, matching what was written to the
            // database.
            original.Lugar = nueva.Lugar;
            original.Desde = nueva.Desde.Date;
            original.Hasta = nueva.Hasta.Date;
            original.Descripcion = nueva.Descripcion.Trim();
            return original;
        }

        public cCausa Eliminar(cCausa c)
        {
            Datos.Ejecutar("DELETE FROM causas WHERE id = @p0", c.ID());
            return c;
        }
    }
}
