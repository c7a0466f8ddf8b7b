/*
 * Keeps concepts and their subconcepts in static lists shared by every instance. Cargar loads both
 * together from the conceptos and subconceptos tables and reuses them until the connection string
 * changes. Each subconcept points to the very cConcepto instance in the list, so filters compare
 * with == instead of by id. The Guardar and Eliminar methods write to the database and then patch
 * the lists; concept 1, subconcept 2 and cConfiguracion.SubconceptoACuenta cannot be deleted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>
    /// Conceptos y subconceptos de las operaciones. Una sola instancia por fila (se comparan con
    /// ==). El concepto 1 es el de los pagos de reservas y su subconcepto 2 el de las señas.
    /// </summary>
    public class ctrlConceptos
    {
        public const int ConceptoReservas = 1, SubconceptoSenias = 2;
        private static List<cConcepto> _conceptos;
        private static List<cSubconcepto> _subconceptos;
        // Las listas se recargan cuando se vuelve a leer la conexión (otra base).
        private static string _conexion;

        public ctrlConceptos() { }

        private static void Cargar()
        {
            // ReferenceEquals checks string instances, so even reassigning the same connection
            // text reloads everything.
            if (_conceptos != null && ReferenceEquals(_conexion, Datos.Conexion)) return;
            // Both lists are built in locals and stored only at the end, so a failing query leaves
            // the previous cache untouched.
            List<cConcepto> conceptos = new List<cConcepto>();
            foreach (DataRow r in Datos.Tabla("SELECT * FROM conceptos ORDER BY descripcion").Rows)
                conceptos.Add(new cConcepto(Convert.ToInt32(r["id"]), (string)r["descripcion"]));
            List<cSubconcepto> subconceptos = new List<cSubconcepto>();
            // Each subconcept's concept is found among the concepts just read, not in the old
            // cache, which keeps one instance per row. A NULL id_lugar leaves the derivation null;
            // any other value is resolved through ctrlTiposLugares.
            foreach (DataRow r in Datos.Tabla("SELECT * FROM subconceptos ORDER BY id").Rows)
                subconceptos.Add(new cSubconcepto(Convert.ToInt32(r["id"]), (string)r["descripcion"], conceptos.Find(c => c.ID() == Convert.ToInt32(r["id_concepto"])),
                    r["id_lugar"] is DBNull ? null : new ctrlTiposLugares().BuscarLugar(Convert.ToInt32(r["id_lugar"]))));
            _conceptos = conceptos;
            _subconceptos = subconceptos;
            _conexion = Datos.Conexion;
        }

        public List<cConcepto> DevolverLista()
        {
            Cargar();
            return new List<cConcepto>(_conceptos);
        }

        public List<cConcepto> DevolverLista(string texto)
        {
            return DevolverLista().FindAll(c => c.Descripcion.ToLower().Contains(texto.ToLower()));
        }

        public cConcepto Buscar(int id)
        {
            return DevolverLista().Find(c => c.ID() == id);
        }

        public List<cSubconcepto> DevolverSubconceptos(cConcepto c)
        {
            Cargar();
            // Matches by reference, so a cConcepto built elsewhere with the same id finds no
            // subconcepts.
            return _subconceptos.FindAll(s => s.oConcepto() == c);
        }

        /// <summary>Incluye un subconcepto con ID() -1: todo el concepto.</summary>
        public List<cSubconcepto> ListaParaComboBoxConTodos(cConcepto c)
        {
            List<cSubconcepto> lista = new List<cSubconcepto>();
            lista.Add(new cSubconcepto(-1, "Todos", c, null));
            lista.AddRange(DevolverSubconceptos(c));
            return lista;
        }

        public cSubconcepto BuscarSubconcepto(int id)
        {
            Cargar();
            return _subconceptos.Find(s => s.ID() == id);
        }

        // original null = concepto nuevo.
        public void Guardar(cConcepto original, cConcepto nuevo)
        {
            if (nuevo.Descripcion.Trim() == "") throw new Exception("Escriba la descripción del concepto.");
            // The check is case-insensitive and skips original, so an edit keeping its own
            // description passes, while a new "Bar" clashes with an existing "BAR".
            if (DevolverLista().Exists(c => c != original && c.Descripcion.Equals(nuevo.Descripcion, StringComparison.OrdinalIgnoreCase)))
                throw new Exception("Ya existe el concepto " + nuevo.Descripcion + ".");
            if (original == null)
            {
                nuevo.ID(Datos.Insertar("INSERT INTO conceptos (descripcion) VALUES (@p0)", nuevo.Descripcion));
                // The new concept is appended at the end, not in the description order Cargar
                // reads; a reload restores that order.
                _conceptos.Add(nuevo);
            }
            else
            {
                Datos.Ejecutar("UPDATE conceptos SET descripcion = @p0 WHERE id = @p1", nuevo.Descripcion, original.ID());
                original.Copiar(nuevo);
            }
        }

        public void Eliminar(cConcepto c)
        {
            if (c.ID() == ConceptoReservas) throw new Exception("Los pagos de las reservas van al concepto " + c + ": no se puede eliminar.");
            if (Convert.ToInt32(Datos.Valor("SELECT COUNT(*) FROM operaciones WHERE id_concepto = @p0", c.ID())) > 0)
                throw new Exception("Hay operaciones con el concepto " + c + ": no se puede eliminar.");
            // Subconcepts are deleted first, after both checks pass, and the cache then drops the
            // concept and every subconcept pointing to it.
            Datos.Ejecutar("DELETE FROM subconceptos WHERE id_concepto = @p0", c.ID());
            Datos.Ejecutar("DELETE FROM conceptos WHERE id = @p0", c.ID());
            _conceptos.Remove(c);
            _subconceptos.RemoveAll(s => s.oConcepto() == c);
        }

        // original null = subconcepto nuevo del concepto de nuevo.
        public void GuardarSubconcepto(cSubconcepto original, cSubconcepto nuevo)
        {
            if (nuevo.oConcepto() == null) throw new Exception("Elija el concepto del subconcepto.");
            if (nuevo.Descripcion.Trim() == "") throw new Exception("Escriba la descripción del subconcepto.");
            // Duplicates are checked only within the same concept, so two concepts may each have a
            // subconcept with the same description.
            if (DevolverSubconceptos(nuevo.oConcepto()).Exists(s => s != original && s.Descripcion.Equals(nuevo.Descripcion, StringComparison.OrdinalIgnoreCase)))
                throw new Exception("Ya existe el subconcepto " + nuevo.Descripcion + " en " + nuevo.oConcepto() + ".");
            // Holds the boxed place id or null; Datos turns null into a database NULL.
            object lugar = nuevo.DerivacionAUnidad == null ? null : (object)nuevo.DerivacionAUnidad.ID();
            if (original == null)
            {
                nuevo.ID(Datos.Insertar("INSERT INTO subconceptos (id_concepto, descripcion, id_lugar) VALUES (@p0, @p1, @p2)", nuevo.oConcepto().ID(), nuevo.Descripcion, lugar));
                _subconceptos.Add(nuevo);
            }
            else
            {
                // The UPDATE leaves the row's id_concepto as it was, even if nuevo names another
                // concept.
                Datos.Ejecutar("UPDATE subconceptos SET descripcion = @p0, id_lugar = @p1 WHERE id = @p2", nuevo.Descripcion, lugar, original.ID());
                original.Copiar(nuevo);
            }
        }

        public void EliminarSubconcepto(cSubconcepto s)
        {
            // Subconcept 2 is checked by id, and the configured one by reference, which works
            // because each row has a single instance.
            if (s.ID() == SubconceptoSenias || s == cConfiguracion.SubconceptoACuenta)
                throw new Exception("El programa usa el subconcepto " + s + ": no se puede eliminar.");
            if (Convert.ToInt32(Datos.Valor("SELECT COUNT(*) FROM operaciones WHERE id_subconcepto = @p0", s.ID())) > 0)
                throw new Exception("Hay operaciones con el subconcepto " + s + ": no se puede eliminar.");
            Datos.Ejecutar("DELETE FROM subconceptos WHERE id = @p0", s.ID());
            _subconceptos.Remove(s);
        }
    }
}
