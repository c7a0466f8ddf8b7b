/*
 * Lists, saves and deletes repair types in tipos_reparaciones. Guardar refuses a name already held
 * by another row, counting matches before it inserts or updates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>
    /// Tipos de reparación de las unidades.
    /// </summary>
    public class ctrlTiposReparaciones
    {
        public ctrlTiposReparaciones() { }

        public List<cTipoReparacion> DevolverLista(string texto)
        {
            List<cTipoReparacion> lista = new List<cTipoReparacion>();
            // The text matches anywhere in the name; an empty string lists every type.
            foreach (DataRow r in Datos.Tabla("SELECT * FROM tipos_reparaciones WHERE nombre LIKE @p0 ORDER BY nombre", "%" + texto + "%").Rows)
                lista.Add(new cTipoReparacion(Convert.ToInt32(r["id"]), (string)r["nombre"]));
            return lista;
        }

        // original null = nuevo.
        public void Guardar(cTipoReparacion original, cTipoReparacion nuevo)
        {
            // id 0 on a new type matches no row; on edit, the type's own row is left out of the
            // duplicate count.
            int id = original == null ? 0 : original.ID();
            if (Convert.ToInt32(Datos.Valor("SELECT COUNT(*) FROM tipos_reparaciones WHERE nombre = @p0 AND id <> @p1", nuevo.Nombre, id)) > 0)
                throw new Exception("Ya existe el tipo " + nuevo.Nombre + ".");
            if (original == null)
                Datos.Insertar("INSERT INTO tipos_reparaciones (nombre) VALUES (@p0)", nuevo.Nombre);
            else
                Datos.Ejecutar("UPDATE tipos_reparaciones SET nombre = @p0 WHERE id = @p1", nuevo.Nombre, id);
        }

        public void Eliminar(cTipoReparacion o)
        {
            Datos.Ejecutar("DELETE FROM tipos_reparaciones WHERE id = @p0", o.ID());
        }
    }
}
