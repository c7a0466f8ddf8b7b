/*
 * Reads, saves and deletes rows of the localidades table through Datos. DevolverLista returns them
 * in id order, and ListaParaComboBox adds a marker entry after them. Guardar trims the name and
 * rejects empty or repeated names before inserting or updating. Eliminar refuses while users or
 * clients still point to the locality.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlLocalidades
    {
        public ctrlLocalidades() { }

        // Por orden de alta: la primera es la localidad por defecto.
        public List<cLocalidad> DevolverLista()
        {
            List<cLocalidad> lista = new List<cLocalidad>();
            foreach (DataRow f in Datos.Tabla("SELECT id, nombre FROM localidades ORDER BY id").Rows)
                lista.Add(new cLocalidad(Convert.ToInt32(f["id"]), (string)f["nombre"]));
            return lista;
        }

        /// <summary>Incluye al final una localidad con ID() -1 que abre el editor.</summary>
        public List<cLocalidad> ListaParaComboBox()
        {
            List<cLocalidad> lista = DevolverLista();
            // The marker goes last so the first element stays the default locality.
            lista.Add(new cLocalidad(-1, "Nueva localidad..."));
            return lista;
        }

        // original null es una localidad nueva.
        public void Guardar(cLocalidad original, cLocalidad nuevo)
        {
            string nombre = (nuevo.Nombre ?? "").Trim();
            if (nombre == "") throw new Exception("Ingrese el nombre de la localidad.");
            // A new locality uses 0 here; an edit excludes its own row, so saving an unchanged
            // name does not count as a repeat.
            int id = original == null ? 0 : original.ID();
            if (Datos.Valor("SELECT id FROM localidades WHERE nombre = @p0 AND id <> @p1", nombre, id) != null)
                throw new Exception("Ya existe la localidad " + nombre + ".");
            if (original == null) Datos.Insertar("INSERT INTO localidades (nombre) VALUES (@p0)", nombre);
            else Datos.Ejecutar("UPDATE localidades SET nombre = @p0 WHERE id = @p1", nombre, id);
        }

        // No se borra una localidad que usan usuarios o clientes.
        public void Eliminar(cLocalidad l)
        {
            // Adds both counts: for example 2 users and 0 clients give 2, which blocks the delete.
            if (Convert.ToInt32(Datos.Valor("SELECT (SELECT COUNT(*) FROM usuarios WHERE id_localidad = @p0) + (SELECT COUNT(*) FROM clientes WHERE id_localidad = @p0)", l.ID())) > 0)
                throw new Exception("La localidad " + l.Nombre + " está en uso y no se puede eliminar.");
            Datos.Ejecutar("DELETE FROM localidades WHERE id = @p0", l.ID());
        }
    }
}
