/*
 * Keeps the reservation states and their allowed transitions in a static cache shared by every
 * instance. The cache is loaded from estados and estados_siguientes on first use, or again when
 * the connection string object changes. Callers get copies of the list but the same cEstado
 * objects, and Guardar and Eliminar update those objects in place together with the database.
 * Loading, saving and deleting also update cConfiguracion.EstadoVencido to the state flagged
 * vencido, or to null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>
    /// Estados de reserva. Una sola instancia por fila (se comparan con ==); al cargar fija
    /// cConfiguracion.EstadoVencido.
    /// </summary>
    public class ctrlEstados
    {
        private static List<cEstado> _lista;
        // La lista se recarga cuando se vuelve a leer la conexión (otra base).
        private static string _conexion;

        public ctrlEstados() { }

        // Por id: el primero es el estado por defecto de las reservas del motor.
        public List<cEstado> DevolverLista()
        {
            // ReferenceEquals compares string objects, not text: ctrlConfiguracion assigns a
            // freshly read string to Datos.Conexion, so rereading the same file still forces a
            // reload.
            if (_lista == null || !ReferenceEquals(_conexion, Datos.Conexion))
            {
                List<cEstado> lista = new List<cEstado>();
                foreach (DataRow r in Datos.Tabla("SELECT * FROM estados ORDER BY id").Rows)
                {
                    cEstado e = new cEstado(Convert.ToInt32(r["id"]), (string)r["nombre"], new cColor(Color.FromArgb(Convert.ToInt32(r["color"]))), Convert.ToBoolean(r["cancelada"]), Convert.ToBoolean(r["senia"]));
                    e.Inicial = Convert.ToBoolean(r["inicial"]);
                    e.Vencido = Convert.ToBoolean(r["vencido"]);
                    lista.Add(e);
                }
                DataTable sig = Datos.Tabla("SELECT * FROM estados_siguientes");
                foreach (cEstado e in lista)
                    e.Siguientes(lista.FindAll(s => sig.Select("id_estado = " + e.ID() + " AND id_siguiente = " + s.ID()).Length > 0));
                _lista = lista;
                _conexion = Datos.Conexion;
                cConfiguracion.EstadoVencido = _lista.Find(e => e.Vencido);
            }
            // This returns a new list over the shared objects: callers can add or remove entries
            // without touching the cache, and == between states from different calls still holds.
            return new List<cEstado>(_lista);
        }

        public List<cEstado> DevolverLista(string texto)
        {
            return DevolverLista().FindAll(e => e.Nombre.ToLower().Contains(texto.ToLower()));
        }

        /// <summary>actual null = estados con los que puede empezar una reserva nueva.</summary>
        public List<cEstado> DevolverEstadosCorrespondientes(cEstado actual)
        {
            if (actual == null) return DevolverLista().FindAll(e => e.Inicial);
            return new List<cEstado>(actual.Siguientes());
        }

        // original null = estado nuevo. Siguientes son los de nuevo; solo uno puede ser el vencido.
        public void Guardar(cEstado original, cEstado nuevo)
        {
            // This call also makes sure the cache is loaded before _lista is used below. The name
            // check ignores case and skips original by reference, so changing only the casing of a
            // state's own name passes.
            if (DevolverLista().Exists(e => e != original && e.Nombre.Equals(nuevo.Nombre, StringComparison.OrdinalIgnoreCase)))
                throw new Exception("Ya existe el estado " + nuevo.Nombre + ".");
            object[] valores = { nuevo.Nombre, nuevo.Color.ToArgb(), nuevo.Inicial, nuevo.Senia, nuevo.Cancelada, nuevo.Vencido, original == null ? 0 : original.ID() };
            cEstado estado = original ?? nuevo;
            if (original == null)
            {
                nuevo.ID(Datos.Insertar("INSERT INTO estados (nombre, color, inicial, senia, cancelada, vencido) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", valores));
                _lista.Add(nuevo);
            }
            else
            {
                Datos.Ejecutar("UPDATE estados SET nombre = @p0, color = @p1, inicial = @p2, senia = @p3, cancelada = @p4, vencido = @p5 WHERE id = @p6", valores);
                original.Copiar(nuevo);
            }
            // Transitions are rewritten whole: all rows of the state are deleted, then one row is
            // inserted for each entry of estado.Siguientes().
            Datos.Ejecutar("DELETE FROM estados_siguientes WHERE id_estado = @p0", estado.ID());
            foreach (cEstado s in estado.Siguientes())
                Datos.Ejecutar("INSERT INTO estados_siguientes (id_estado, id_siguiente) VALUES (@p0, @p1)", estado.ID(), s.ID());
            if (estado.Vencido)
            {
                // Clearing the flag in every other row and in the cache keeps at most one vencido
                // state, both in the table and in memory.
                Datos.Ejecutar("UPDATE estados SET vencido = 0 WHERE id <> @p0", estado.ID());
                foreach (cEstado e in _lista) e.Vencido = e == estado;
                cConfiguracion.EstadoVencido = estado;
            }
            else if (cConfiguracion.EstadoVencido == estado)
                cConfiguracion.EstadoVencido = null;
        }

        public void Eliminar(cEstado e)
        {
            if (Convert.ToInt32(Datos.Valor("SELECT COUNT(*) FROM reservas WHERE id_estado = @p0", e.ID())) > 0)
                throw new Exception("Hay reservas en el estado " + e.Nombre + ": no se puede eliminar.");
            Datos.Ejecutar("DELETE FROM estados WHERE id = @p0", e.ID());
            // Rows that point to this state from other states are deleted too, matching its
            // removal from every cached Siguientes list below.
            Datos.Ejecutar("DELETE FROM estados_siguientes WHERE id_estado = @p0 OR id_siguiente = @p0", e.ID());
            Datos.Ejecutar("DELETE FROM leyendas WHERE id_estado = @p0", e.ID());
            _lista.Remove(e);
            foreach (cEstado otro in _lista) otro.Siguientes().Remove(e);
            if (cConfiguracion.EstadoVencido == e) cConfiguracion.EstadoVencido = null;
        }
    }
}
