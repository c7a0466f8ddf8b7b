/*
 * Keeps a static, per-connection cache of the payment-method rows and hands out filtered copies of
 * it. Every method reads through DevolverLista, which fills the cache lazily, so reads after a
 * connection change reload from the new database. Guardar and Eliminar write to the database first
 * and then patch that same cache, so each row stays one shared instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>
    /// Formas de pago. Una sola instancia por fila (se comparan con ==).
    /// </summary>
    public class ctrlFormasDePagos
    {
        /// <summary>
        /// Shared by all instances; null until the first DevolverLista call.
        /// </summary>
        private static List<cFormaDePago> _lista;
        // La lista se recarga cuando se vuelve a leer la conexión (otra base).
        private static string _conexion;

        public ctrlFormasDePagos() { }

        public List<cFormaDePago> DevolverLista()
        {
            // The reference comparison reloads whenever Datos.Conexion is a different string
            // object, even one holding the same text.
            if (_lista == null || !ReferenceEquals(_conexion, Datos.Conexion))
            {
                // Built in a local list and assigned only after every row is read, so a read that
                // throws leaves the previous cache in place.
                List<cFormaDePago> lista = new List<cFormaDePago>();
                foreach (DataRow r in Datos.Tabla("SELECT * FROM formas_pago ORDER BY nombre").Rows)
                {
                    cFormaDePago f = new cFormaDePago((string)r["nombre"], Convert.ToBoolean(r["efectivo"]), Convert.ToBoolean(r["ingreso"]), Convert.ToBoolean(r["egreso"]), Convert.ToBoolean(r["tarjeta"]),
                        Convert.ToBoolean(r["banco"]), Convert.ToBoolean(r["enviar_datos"]), Convert.ToBoolean(r["activa"]), Convert.ToBoolean(r["pide_comprobante"]));
                    f.ID(Convert.ToInt32(r["id"]));
                    lista.Add(f);
                }
                _lista = lista;
                _conexion = Datos.Conexion;
            }
            // A new list holding the cached objects themselves: callers can filter or remove items
            // without touching the cache, but edits to an element do reach it.
            return new List<cFormaDePago>(_lista);
        }

        public List<cFormaDePago> DevolverLista(string texto)
        {
            return DevolverLista().FindAll(f => f.Nombre.ToLower().Contains(texto.ToLower()));
        }

        // Las activas que sirven para ingresos (true) o para egresos (false).
        public List<cFormaDePago> ListaParaComboBox(bool ingreso)
        {
            return DevolverLista().FindAll(f => f.Activa && (ingreso ? f.Ingreso : f.Egreso));
        }

        /// <summary>null si no existe.</summary>
        public cFormaDePago Buscar(string nombre)
        {
            return DevolverLista().Find(f => f.Nombre == nombre);
        }

        public cFormaDePago Buscar(int id)
        {
            return DevolverLista().Find(f => f.ID() == id);
        }

        // original null = forma nueva.
        public void Guardar(cFormaDePago original, cFormaDePago nuevo)
        {
            if (nuevo.Nombre.Trim() == "") throw new Exception("Escriba el nombre de la forma de pago.");
            if (!nuevo.Ingreso && !nuevo.Egreso) throw new Exception("La forma de pago debe servir para ingresos, egresos o ambos.");
            // The original is skipped by reference, so an edit that only changes the case of its
            // own name passes; saving a new "efectivo" while "Efectivo" exists throws.
            if (DevolverLista().Exists(f => f != original && f.Nombre.Equals(nuevo.Nombre, StringComparison.OrdinalIgnoreCase)))
                throw new Exception("Ya existe la forma de pago " + nuevo.Nombre + ".");
            // One array serves both statements; only the UPDATE uses @p9, the original's ID.
            object[] v = { nuevo.Nombre, nuevo.Efectivo, nuevo.Ingreso, nuevo.Egreso, nuevo.Tarjeta, nuevo.Banco, nuevo.EnviarDatos, nuevo.Activa, nuevo.PideComprobante, original == null ? 0 : original.ID() };
            if (original == null)
            {
                nuevo.ID(Datos.Insertar("INSERT INTO formas_pago (nombre, efectivo, ingreso, egreso, tarjeta, banco, enviar_datos, activa, pide_comprobante) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)", v));
                // The cached list gets the new object, so later lookups find it without a reload.
                _lista.Add(nuevo);
            }
            else
            {
                Datos.Ejecutar("UPDATE formas_pago SET nombre = @p0, efectivo = @p1, ingreso = @p2, egreso = @p3, tarjeta = @p4, banco = @p5, enviar_datos = @p6, activa = @p7, pide_comprobante = @p8 WHERE id = @p9", v);
                // Copies the new values into the cached instance instead of replacing it, so
                // references that callers already hold stay valid.
                original.Copiar(nuevo);
            }
        }

        // Una forma ya usada en operaciones no se borra: se desactiva.
        public void Eliminar(cFormaDePago f)
        {
            if (Convert.ToInt32(Datos.Valor("SELECT COUNT(*) FROM operaciones WHERE id_forma_pago = @p0", f.ID())) > 0)
                throw new Exception("Hay operaciones con la forma de pago " + f.Nombre + ": no se puede eliminar. Desmarque Activa para no usarla más.");
            Datos.Ejecutar("DELETE FROM formas_pago WHERE id = @p0", f.ID());
            _lista.Remove(f);
        }
    }
}
