/*
 * Maps permission profiles, each a name plus eleven boolean access flags, between the permisos
 * table and cPermiso objects, with no caching. The combo list adds a sentinel entry, and Guardar
 * rejects that sentinel's name so a saved profile never looks like it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlPermisos
    {
        public ctrlPermisos() { }

        public List<cPermiso> DevolverLista()
        {
            List<cPermiso> lista = new List<cPermiso>();
            // Flags are read in the order the cPermiso constructor takes them. A new column has to
            // be added here, in the sentinel and in both statements of Guardar.
            foreach (DataRow f in Datos.Tabla("SELECT * FROM permisos ORDER BY id").Rows)
                lista.Add(new cPermiso(Convert.ToInt32(f["id"]), (string)f["nombre"], Convert.ToBoolean(f["ventas"]), Convert.ToBoolean(f["ocupaciones"]),
                    Convert.ToBoolean(f["reservas"]), Convert.ToBoolean(f["unidades"]), Convert.ToBoolean(f["usuarios"]), Convert.ToBoolean(f["cuentas"]),
                    Convert.ToBoolean(f["cajas"]), Convert.ToBoolean(f["operaciones"]), Convert.ToBoolean(f["configuracion"]), Convert.ToBoolean(f["bar"]), Convert.ToBoolean(f["verificador"])));
            return lista;
        }

        /// <summary>Incluye al final una entrada "Nuevo permiso" (ID -1) que abre el ABM.</summary>
        public List<cPermiso> ListaParaComboBox()
        {
            List<cPermiso> lista = DevolverLista();
            // Appended last, with ID -1 and every flag false, after the rows read from the table.
            lista.Add(new cPermiso(-1, "Nuevo permiso", false, false, false, false, false, false, false, false, false, false, false));
            return lista;
        }

        // original null es un perfil nuevo.
        public void Guardar(cPermiso original, cPermiso nuevo)
        {
            string nombre = (nuevo.Nombre ?? "").Trim();
            // Rejecting the sentinel's name keeps the "Nuevo permiso" entry unique in the combo
            // list.
            if (nombre == "" || nombre == "Nuevo permiso") throw new Exception("Ingrese un nombre para el permiso.");
            int id = original == null ? 0 : original.ID();
            // A new profile passes ID 0, so no row is excluded from the duplicate check.
            if (Datos.Valor("SELECT id FROM permisos WHERE nombre = @p0 AND id <> @p1", nombre, id) != null)
                throw new Exception("Ya existe el permiso " + nombre + ".");
            // Thirteen values: the name, the eleven flags as @p1 to @p11, and the ID as @p12,
            // which only the UPDATE uses.
            object[] v = { nombre, nuevo.Ventas(), nuevo.Ocupaciones(), nuevo.Reservas(), nuevo.Unidades(), nuevo.Usuarios(), nuevo.Cuentas(),
                nuevo.Cajas(), nuevo.Operaciones(), nuevo.Configuracion(), nuevo.Bar(), nuevo.Verificador(), id };
            if (original == null)
                Datos.Insertar("INSERT INTO permisos (nombre, ventas, ocupaciones, reservas, unidades, usuarios, cuentas, cajas, operaciones, configuracion, bar, verificador) "
                    + "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11)", v);
            else
                Datos.Ejecutar("UPDATE permisos SET nombre = @p0, ventas = @p1, ocupaciones = @p2, reservas = @p3, unidades = @p4, usuarios = @p5, cuentas = @p6, "
                    + "cajas = @p7, operaciones = @p8, configuracion = @p9, bar = @p10, verificador = @p11 WHERE id = @p12", v);
        }

        // No se borra un permiso que tienen usuarios (también los dados de baja).
        public void Eliminar(cPermiso p)
        {
            // Counts every user row with this permission, with no filter on removed users.
            if (Convert.ToInt32(Datos.Valor("SELECT COUNT(*) FROM usuarios WHERE id_permiso = @p0", p.ID())) > 0)
                throw new Exception("El permiso " + p.Nombre + " lo tienen usuarios y no se puede eliminar.");
            Datos.Ejecutar("DELETE FROM permisos WHERE id = @p0", p.ID());
        }
    }
}
