/*
 * Keeps a static cache of condition types, shared by all instances and loaded from
 * tipos_condiciones, with each color stored as an ARGB integer. The cache is rebuilt when it is
 * empty or when Datos.Conexion is no longer the same string instance. Callers get copies of the
 * list that hold the same objects, so comparisons by reference stay valid. Guardar and Eliminar
 * update both the table and the cached objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>
    /// Tipos de condición de las unidades. Una sola instancia por fila (se comparan con !=).
    /// </summary>
    public class ctrlTiposCondiciones
    {
        private static List<cTipoCondicion> _lista;
        // La lista se recarga cuando se vuelve a leer la conexión (otra base).
        private static string _conexion;

        public ctrlTiposCondiciones() { }

        public List<cTipoCondicion> DevolverLista()
        {
            // ReferenceEquals compares instances, not text: any newly assigned connection string,
            // even one with equal text, forces a reload.
            if (_lista == null || !ReferenceEquals(_conexion, Datos.Conexion))
            {
                _lista = new List<cTipoCondicion>();
                foreach (DataRow r in Datos.Tabla("SELECT * FROM tipos_condiciones ORDER BY nombre").Rows)
                    _lista.Add(new cTipoCondicion(Convert.ToInt32(r["id"]), (string)r["nombre"], new cColor(Color.FromArgb(Convert.ToInt32(r["color"])))));
                _conexion = Datos.Conexion;
            }
            // A copy, so callers can filter or reorder it without changing the cache; the items
            // are the shared instances.
            return new List<cTipoCondicion>(_lista);
        }

        public List<cTipoCondicion> DevolverLista(string texto)
        {
            return DevolverLista().FindAll(t => t.Nombre.ToLower().Contains(texto.ToLower()));
        }

        // original null = tipo nuevo.
        public void Guardar(cTipoCondicion original, cTipoCondicion nuevo)
        {
            // t != original skips the edited type by reference, so changing only the case of its
            // own name passes; the name comparison ignores case.
            if (DevolverLista().Exists(t => t != original && t.Nombre.Equals(nuevo.Nombre, StringComparison.OrdinalIgnoreCase)))
                throw new Exception("Ya existe la condición " + nuevo.Nombre + ".");
            if (original == null)
            {
                nuevo.ID(Datos.Insertar("INSERT INTO tipos_condiciones (nombre, color) VALUES (@p0, @p1)", nuevo.Nombre, nuevo.oColor().COLOR.ToArgb()));
                // The new instance, with the ID returned by the insert, joins the cache directly,
                // without a reload.
                _lista.Add(nuevo);
            }
            else
            {
                Datos.Ejecutar("UPDATE tipos_condiciones SET nombre = @p0, color = @p1 WHERE id = @p2", nuevo.Nombre, nuevo.oColor().COLOR.ToArgb(), original.ID());
                // Copies the new data into the cached instance, so everyone already holding it
                // sees the change.
                original.Copiar(nuevo);
            }
        }

        public void Eliminar(cTipoCondicion t)
        {
            // Refused while any place, current or retired, still uses this condition.
            if (Convert.ToInt32(Datos.Valor("SELECT COUNT(*) FROM lugares WHERE id_tipo_condicion = @p0", t.ID())) > 0)
                throw new Exception("Hay unidades con la condición " + t.Nombre + ": no se puede eliminar.");
            Datos.Ejecutar("DELETE FROM tipos_condiciones WHERE id = @p0", t.ID());
            _lista.Remove(t);
        }
    }
}
