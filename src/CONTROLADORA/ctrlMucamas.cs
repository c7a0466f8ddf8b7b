/*
 * Builds maids with their change type and assigned hotel units from three lookups loaded up front.
 * Saving rewrites the maid row and then all of its unit assignments.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>
    /// Mucamas y las unidades del hotel asignadas a cada una.
    /// </summary>
    public class ctrlMucamas
    {
        public ctrlMucamas() { }

        public List<cMucama> DevolverLista(string texto)
        {
            List<cTipoCambio> tipos = new ctrlTiposCambios().DevolverLista();
            List<cUnidad> unidades = new ctrlUnidades().DevolverListaHotel();
            // The whole assignment table is read once and filtered in memory for each maid,
            // instead of one query per maid.
            DataTable asignadas = Datos.Tabla("SELECT * FROM mucamas_lugares");
            List<cMucama> lista = new List<cMucama>();
            foreach (DataRow r in Datos.Tabla("SELECT * FROM mucamas WHERE nombre LIKE @p0 ORDER BY nombre", "%" + texto + "%").Rows)
            {
                int id = Convert.ToInt32(r["id"]);
                cTipoCambio tipo = tipos.Find(t => !(r["id_tipo_cambio"] is DBNull) && t.ID() == Convert.ToInt32(r["id_tipo_cambio"]));
                // Only units in the hotel list can appear; an assignment pointing at any other
                // place is left out.
                lista.Add(new cMucama(id, (string)r["nombre"], tipo, unidades.FindAll(u => asignadas.Select("id_mucama = " + id + " AND id_lugar = " + u.ID()).Length > 0)));
            }
            return lista;
        }

        // original null = mucama nueva.
        public void Guardar(cMucama original, cMucama nuevo)
        {
            int id = original == null ? 0 : original.ID();
            object tipo = nuevo.TipoCambio == null ? null : (object)nuevo.TipoCambio.ID();
            if (original == null)
                id = Datos.Insertar("INSERT INTO mucamas (nombre, id_tipo_cambio) VALUES (@p0, @p1)", nuevo.Nombre, tipo);
            else
                Datos.Ejecutar("UPDATE mucamas SET nombre = @p0, id_tipo_cambio = @p1 WHERE id = @p2", nuevo.Nombre, tipo, id);
            // Assignments are replaced wholesale: every old row for this maid is deleted, then one
            // row is inserted per unit in the new object. For a new maid, this uses the ID
            // returned by Insertar.
            Datos.Ejecutar("DELETE FROM mucamas_lugares WHERE id_mucama = @p0", id);
            foreach (cUnidad u in nuevo.oUnidades())
                Datos.Ejecutar("INSERT INTO mucamas_lugares (id_mucama, id_lugar) VALUES (@p0, @p1)", id, u.ID());
        }

        public void Eliminar(cMucama m)
        {
            Datos.Ejecutar("DELETE FROM mucamas WHERE id = @p0", m.ID());
            Datos.Ejecutar("DELETE FROM mucamas_lugares WHERE id_mucama = @p0", m.ID());
        }
    }
}
