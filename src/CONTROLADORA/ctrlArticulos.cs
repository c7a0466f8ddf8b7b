/*
 * Keeps the bar articles in two static lists shared by every instance: all rows, and the subset
 * still marked vigente, which holds the same objects so each row has one instance. Reads go
 * through Cargar, which fills both lists from the articulos table the first time and again after
 * the connection string changes. Guardar and Eliminar write to the database and then patch the
 * lists in place instead of reloading.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>
    /// Artículos del bar. Una sola instancia por fila: las ventas nombran la misma.
    /// </summary>
    public class ctrlArticulos
    {
        private static List<cArticulo> _lista;
        private static List<cArticulo> _vigentes;
        // Las listas se recargan cuando se vuelve a leer la conexión (otra base).
        private static string _conexion;

        public ctrlArticulos() { }

        private static void Cargar()
        {
            // ReferenceEquals compares string instances, so assigning Datos.Conexion again, even
            // with the same text, forces a reload.
            if (_lista != null && ReferenceEquals(_conexion, Datos.Conexion)) return;
            _lista = new List<cArticulo>();
            _vigentes = new List<cArticulo>();
            foreach (DataRow r in Datos.Tabla("SELECT * FROM articulos ORDER BY nombre").Rows)
            {
                cArticulo a = new cArticulo(Convert.ToInt32(r["id"]), (string)r["nombre"], (decimal)r["precio"]);
                _lista.Add(a);
                if (Convert.ToBoolean(r["vigente"])) _vigentes.Add(a);
            }
            _conexion = Datos.Conexion;
        }

        // Los vigentes.
        public List<cArticulo> DevolverLista()
        {
            Cargar();
            // Returns a copy, so callers can sort or filter it without touching the cache.
            return new List<cArticulo>(_vigentes);
        }

        public List<cArticulo> DevolverLista(string texto)
        {
            // Case-insensitive substring match; an empty texto returns every vigente article.
            return DevolverLista().FindAll(a => a.Nombre.ToLower().Contains(texto.ToLower()));
        }

        // También los dados de baja.
        public cArticulo Buscar(int id)
        {
            Cargar();
            // Searches the full list, so articles withdrawn from sale still resolve; returns null
            // if the id is unknown.
            return _lista.Find(a => a.ID() == id);
        }

        // original null = artículo nuevo.
        public void Guardar(cArticulo original, cArticulo nuevo)
        {
            if (nuevo.Nombre.Trim() == "") throw new Exception("Escriba el nombre del artículo.");
            if (nuevo.Precio <= 0) throw new Exception("El precio debe ser mayor que cero.");
            // Only vigente articles count as duplicates, so a withdrawn article's name can be
            // reused; original is skipped so an edit that keeps its own name passes.
            if (DevolverLista().Exists(a => a != original && a.Nombre.Equals(nuevo.Nombre, StringComparison.OrdinalIgnoreCase)))
                throw new Exception("Ya existe el artículo " + nuevo.Nombre + ".");
            if (original == null)
            {
                nuevo.ID(Datos.Insertar("INSERT INTO articulos (nombre, precio) VALUES (@p0, @p1)", nuevo.Nombre, nuevo.Precio));
                _lista.Add(nuevo);
                _vigentes.Add(nuevo);
            }
            else
            {
                Datos.Ejecutar("UPDATE articulos SET nombre = @p0, precio = @p1 WHERE id = @p2", nuevo.Nombre, nuevo.Precio, original.ID());
                original.Copiar(nuevo);
            }
        }

        // Un artículo vendido queda dado de baja; si no, se borra.
        public void Eliminar(cArticulo a)
        {
            // A flagged article stays in _lista so Buscar still finds it; only an unsold one
            // leaves both lists.
            if (Convert.ToInt32(Datos.Valor("SELECT COUNT(*) FROM ventas WHERE id_articulo = @p0", a.ID())) > 0)
                Datos.Ejecutar("UPDATE articulos SET vigente = 0 WHERE id = @p0", a.ID());
            else
            {
                Datos.Ejecutar("DELETE FROM articulos WHERE id = @p0", a.ID());
                _lista.Remove(a);
            }
            _vigentes.Remove(a);
        }
    }
}
