/*
 * Loads and saves mail legends, split into free-standing ones with no state and ones tied to a
 * reservation state. Every query goes through Lista, which takes a WHERE fragment with @p
 * parameters and resolves each row's state against a freshly loaded state list. Guardar keeps at
 * most one legend per state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>
    /// Leyendas de mail: las particulares (sin estado) y las de cada estado.
    /// </summary>
    public class ctrlLeyendas
    {
        public ctrlLeyendas() { }

        private List<cLeyenda> Lista(string where, params object[] valores)
        {
            // States are loaded once per call and matched by ID. A row whose id_estado is NULL
            // gets a null Estado, because the predicate is false for every state.
            List<cEstado> estados = new ctrlEstados().DevolverLista();
            List<cLeyenda> lista = new List<cLeyenda>();
            foreach (DataRow r in Datos.Tabla("SELECT * FROM leyendas WHERE " + where + " ORDER BY id", valores).Rows)
            {
                cLeyenda l = new cLeyenda((string)r["titulo"], (string)r["descripcion"]);
                l.ID(Convert.ToInt32(r["id"]));
                l.Estado = estados.Find(e => !(r["id_estado"] is DBNull) && e.ID() == Convert.ToInt32(r["id_estado"]));
                lista.Add(l);
            }
            return lista;
        }

        public List<cLeyenda> DevolverListaParticulares()
        {
            // An empty text gives the pattern "%%", which matches any title.
            return DevolverListaParticulares("");
        }

        public List<cLeyenda> DevolverListaParticulares(string texto)
        {
            return Lista("id_estado IS NULL AND titulo LIKE @p0", "%" + texto + "%");
        }

        // Las leyendas de los estados (frm_abmLeyendasEstados).
        public List<cLeyenda> DevolverListaEstados(string texto)
        {
            return Lista("id_estado IS NOT NULL AND titulo LIKE @p0", "%" + texto + "%");
        }

        /// <summary>La leyenda del estado actual de la reserva, o null.</summary>
        public cLeyenda LeyendaCorrespondiente(cReserva r)
        {
            if (r.Estado == null) return null;
            // If several rows share the state, the lowest ID wins, because Lista orders by id.
            List<cLeyenda> lista = Lista("id_estado = @p0", r.Estado.ID());
            return lista.Count > 0 ? lista[0] : null;
        }

        // original null = leyenda nueva. Cada estado tiene a lo sumo una leyenda.
        public void Guardar(cLeyenda original, cLeyenda nuevo)
        {
            // A new legend excludes ID 0, so any legend already on that state blocks it; an edited
            // one excludes only itself.
            if (nuevo.Estado != null && Lista("id_estado = @p0 AND id <> @p1", nuevo.Estado.ID(), original == null ? 0 : original.ID()).Count > 0)
                throw new Exception("El estado " + nuevo.Estado.Nombre + " ya tiene una leyenda.");
            // Boxed so that a missing state reaches the database as null rather than as an ID.
            object estado = nuevo.Estado == null ? null : (object)nuevo.Estado.ID();
            if (original == null)
                nuevo.ID(Datos.Insertar("INSERT INTO leyendas (titulo, descripcion, id_estado) VALUES (@p0, @p1, @p2)", nuevo.Titulo, nuevo.Descripcion, estado));
            else
                Datos.Ejecutar("UPDATE leyendas SET titulo = @p0, descripcion = @p1, id_estado = @p2 WHERE id = @p3", nuevo.Titulo, nuevo.Descripcion, estado, original.ID());
        }

        public void Eliminar(cLeyenda l)
        {
            Datos.Ejecutar("DELETE FROM leyendas WHERE id = @p0", l.ID());
        }
    }
}
