/*
 * Caches the packages per connection in a static list ordered by ID and hands out copies of it.
 * Guardar and Eliminar change the database and then the cached list or the cached instance itself,
 * so one object per row is shared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>
    /// Paquetes. Una sola instancia por fila; el primero es el paquete por defecto.
    /// </summary>
    public class ctrlPaquetes
    {
        private static List<cPaquete> _lista;
        // La lista se recarga cuando se vuelve a leer la conexión (otra base).
        private static string _conexion;

        public ctrlPaquetes() { }

        public List<cPaquete> DevolverLista()
        {
            if (_lista == null || !ReferenceEquals(_conexion, Datos.Conexion))
            {
                // The cache is replaced before the rows are read, but _conexion changes only after
                // the loop, so a failed read is retried on the next call.
                _lista = new List<cPaquete>();
                foreach (DataRow r in Datos.Tabla("SELECT * FROM paquetes ORDER BY id").Rows)
                    _lista.Add(new cPaquete(Convert.ToInt32(r["id"]), (string)r["nombre"]));
                _conexion = Datos.Conexion;
            }
            return new List<cPaquete>(_lista);
        }

        public List<cPaquete> DevolverLista(string texto)
        {
            return DevolverLista().FindAll(t => t.Nombre.ToLower().Contains(texto.ToLower()));
        }

        // original null = paquete nuevo.
        public void Guardar(cPaquete original, cPaquete nuevo)
        {
            // The name check ignores case and skips the original by reference.
            if (DevolverLista().Exists(t => t != original && t.Nombre.Equals(nuevo.Nombre, StringComparison.OrdinalIgnoreCase)))
                throw new Exception("Ya existe el paquete " + nuevo.Nombre + ".");
            if (original == null)
            {
                nuevo.ID(Datos.Insertar("INSERT INTO paquetes (nombre) VALUES (@p0)", nuevo.Nombre));
                _lista.Add(nuevo);
            }
            else
            {
                Datos.Ejecutar("UPDATE paquetes SET nombre = @p0 WHERE id = @p1", nuevo.Nombre, original.ID());
                // Updates the cached instance in place, so references that callers hold show the
                // new name.
                original.Copiar(nuevo);
            }
        }

        public void Eliminar(cPaquete p)
        {
            // A package referenced by any stay row is refused.
            if (Convert.ToInt32(Datos.Valor("SELECT COUNT(*) FROM estadias WHERE id_paquete = @p0", p.ID())) > 0)
                throw new Exception("El paquete " + p.Nombre + " está en uso en estadías: no se puede eliminar.");
            Datos.Ejecutar("DELETE FROM paquetes WHERE id = @p0", p.ID());
            _lista.Remove(p);
        }
    }
}
