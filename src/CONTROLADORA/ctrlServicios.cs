/*
 * Lists, saves and deletes hotel services in the servicios table. Guardar keeps names unique by
 * counting other rows with the same name before it inserts or updates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>
    /// Servicios del hotel.
    /// </summary>
    public class ctrlServicios
    {
        public ctrlServicios() { }

        public List<cServicio> DevolverLista(string texto)
        {
            List<cServicio> lista = new List<cServicio>();
            // texto is wrapped in % so it matches anywhere in the name; an empty string lists
            // every service.
            foreach (DataRow r in Datos.Tabla("SELECT * FROM servicios WHERE nombre LIKE @p0 ORDER BY nombre", "%" + texto + "%").Rows)
                lista.Add(new cServicio(Convert.ToInt32(r["id"]), (string)r["nombre"]));
            return lista;
        }

        // original null = nuevo.
        public void Guardar(cServicio original, cServicio nuevo)
        {
            // A new service uses id 0, which no stored row has, so the duplicate count excludes
            // nothing; when editing, it excludes the service's own row.
            int id = original == null ? 0 : original.ID();
            if (Convert.ToInt32(Datos.Valor("SELECT COUNT(*) FROM servicios WHERE nombre = @p0 AND id <> @p1", nuevo.Nombre, id)) > 0)
                throw new Exception("Ya existe el servicio " + nuevo.Nombre + ".");
            if (original == null)
                Datos.Insertar("INSERT INTO servicios (nombre) VALUES (@p0)", nuevo.Nombre);
            else
                Datos.Ejecutar("UPDATE servicios SET nombre = @p0 WHERE id = @p1", nuevo.Nombre, id);
        }

        public void Eliminar(cServicio o)
        {
            Datos.Ejecutar("DELETE FROM servicios WHERE id = @p0", o.ID());
        }
    }
}
