/*
 * Keeps a static cache of reservation types ("armados"), shared by all instances and loaded from
 * tipos_reservas sorted by name. It reloads when the cache is empty or Datos.Conexion is a
 * different string instance. Callers get list copies holding the same objects, so reference
 * comparisons stay valid. Guardar and Eliminar change the table and then the cached objects, so no
 * reload is needed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>
    /// Tipos de reserva (armados). Una sola instancia por fila (se comparan con !=).
    /// </summary>
    public class ctrlTiposReservas
    {
        private static List<cTipoReserva> _lista;
        // La lista se recarga cuando se vuelve a leer la conexión (otra base).
        private static string _conexion;

        public ctrlTiposReservas() { }

        public List<cTipoReserva> DevolverLista()
        {
            // ReferenceEquals checks the instance, not the text, so assigning any new connection
            // string forces a reload.
            if (_lista == null || !ReferenceEquals(_conexion, Datos.Conexion))
            {
                _lista = new List<cTipoReserva>();
                foreach (DataRow r in Datos.Tabla("SELECT * FROM tipos_reservas ORDER BY nombre").Rows)
                    _lista.Add(new cTipoReserva(Convert.ToInt32(r["id"]), (string)r["nombre"]));
                _conexion = Datos.Conexion;
            }
            // Returns a copy of the list; the items are the shared cached instances.
            return new List<cTipoReserva>(_lista);
        }

        public List<cTipoReserva> DevolverLista(string texto)
        {
            return DevolverLista().FindAll(t => t.Nombre.ToLower().Contains(texto.ToLower()));
        }

        // original null = tipo nuevo.
        public void Guardar(cTipoReserva original, cTipoReserva nuevo)
        {
            // Skips the edited type by reference, so renaming only its case passes; other names
            // are compared ignoring case.
            if (DevolverLista().Exists(t => t != original && t.Nombre.Equals(nuevo.Nombre, StringComparison.OrdinalIgnoreCase)))
                throw new Exception("Ya existe el tipo " + nuevo.Nombre + ".");
            if (original == null)
            {
                nuevo.ID(Datos.Insertar("INSERT INTO tipos_reservas (nombre) VALUES (@p0)", nuevo.Nombre));
                // The inserted instance, now holding its database ID, joins the cache.
                _lista.Add(nuevo);
            }
            else
            {
                Datos.Ejecutar("UPDATE tipos_reservas SET nombre = @p0 WHERE id = @p1", nuevo.Nombre, original.ID());
                // Moves the new data into the cached instance that places and stays already point
                // to.
                original.Copiar(nuevo);
            }
        }

        public void Eliminar(cTipoReserva t)
        {
            // Sums places and stays using this type; for example, 1 place and 0 stays give 1,
            // which blocks the delete.
            if (Convert.ToInt32(Datos.Valor("SELECT (SELECT COUNT(*) FROM lugares WHERE id_tipo_reserva = @p0) + (SELECT COUNT(*) FROM estadias WHERE id_tipo_reserva = @p0)", t.ID())) > 0)
                throw new Exception("El tipo " + t.Nombre + " está en uso en unidades o estadías: no se puede eliminar.");
            Datos.Ejecutar("DELETE FROM tipos_reservas WHERE id = @p0", t.ID());
            _lista.Remove(t);
        }
    }
}
