/*
 * Reads and writes the interface color sets in the interfaces table with no caching: every list or
 * lookup queries the database again. Guardar and Eliminar enforce unique names and protect the set
 * named "Defecto".
 */
using System;
using System.Collections.Generic;
using System.Data;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlInterfaces
    {
        public ctrlInterfaces() { }

        private static cColor Color(DataRow f, string columna)
        {
            // Each color column holds an ARGB integer, the same value that Guardar writes with
            // ToArgb.
            return new cColor(System.Drawing.Color.FromArgb(Convert.ToInt32(f[columna])));
        }

        public List<cInterfaz> DevolverLista()
        {
            List<cInterfaz> lista = new List<cInterfaz>();
            foreach (DataRow f in Datos.Tabla("SELECT * FROM interfaces ORDER BY id").Rows)
                lista.Add(new cInterfaz(Convert.ToInt32(f["id"]), (string)f["nombre"], Color(f, "btn_normal"), Color(f, "btn_hover"), Color(f, "fondo"), Color(f, "grilla")));
            return lista;
        }

        // null si no existe.
        public cInterfaz Buscar(string nombre)
        {
            // Goes through a fresh DevolverLista, so repeated calls return different objects for
            // the same row.
            return DevolverLista().Find(i => i.Nombre == nombre);
        }

        // original null es un juego nuevo.
        public void Guardar(cInterfaz original, cInterfaz nuevo)
        {
            // A null name counts as empty, and the trimmed name is what gets checked and stored.
            string nombre = (nuevo.Nombre ?? "").Trim();
            if (nombre == "") throw new Exception("Ingrese el nombre de la interfaz.");
            int id = original == null ? 0 : original.ID();
            // A new set passes ID 0, so no row is excluded; an existing one excludes its own row
            // and can keep its name.
            if (Datos.Valor("SELECT id FROM interfaces WHERE nombre = @p0 AND id <> @p1", nombre, id) != null)
                throw new Exception("Ya existe la interfaz " + nombre + ".");
            // Its colors can still be edited; only a change of name is refused.
            if (original != null && original.Nombre == "Defecto" && nombre != "Defecto")
                throw new Exception("La interfaz Defecto no se puede renombrar.");
            object[] v = { nombre, nuevo.BtnNormal().COLOR.ToArgb(), nuevo.BtnHover().COLOR.ToArgb(), nuevo.Fondo().COLOR.ToArgb(), nuevo.Grilla().COLOR.ToArgb(), id };
            if (original == null)
                Datos.Insertar("INSERT INTO interfaces (nombre, btn_normal, btn_hover, fondo, grilla) VALUES (@p0, @p1, @p2, @p3, @p4)", v);
            else
                Datos.Ejecutar("UPDATE interfaces SET nombre = @p0, btn_normal = @p1, btn_hover = @p2, fondo = @p3, grilla = @p4 WHERE id = @p5", v);
        }

        // Defecto y las que usan los usuarios no se borran.
        public void Eliminar(cInterfaz i)
        {
            // Defecto is refused without a query; any other set is deleted only when no user row
            // points at it.
            if (i.Nombre == "Defecto" || Convert.ToInt32(Datos.Valor("SELECT COUNT(*) FROM usuarios WHERE id_interfaz = @p0", i.ID())) > 0)
                throw new Exception("La interfaz " + i.Nombre + " está en uso y no se puede eliminar.");
            Datos.Ejecutar("DELETE FROM interfaces WHERE id = @p0", i.ID());
        }
    }
}
