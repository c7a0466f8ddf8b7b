/*
 * Loads and saves clients keyed by DNI. Every query goes through Lista, which appends a WHERE or
 * ORDER BY clause to a SELECT of all columns and builds cCliente objects. Lista fetches the
 * localities once per call, and only when some row has one. Guardar also moves the client's
 * reservations when the DNI changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>
    /// Clientes (huéspedes), tabla clientes, identificados por DNI.
    /// </summary>
    public class ctrlClientes
    {
        private const string Select = "SELECT * FROM clientes ";

        public ctrlClientes() { }

        // Arma los clientes de la consulta; la localidad sale de ctrlLocalidades.
        private List<cCliente> Lista(string where, params object[] valores)
        {
            List<cCliente> lista = new List<cCliente>();
            List<cLocalidad> localidades = null;
            foreach (DataRow f in Datos.Tabla(Select + where, valores).Rows)
            {
                cLocalidad loc = null;
                if (!(f["id_localidad"] is DBNull))
                {
                    if (localidades == null) localidades = new ctrlLocalidades().DevolverLista();
                    // Find returns null when the id is not in the list; that row then gets the
                    // same placeholder as a NULL id, a cLocalidad with id 0 and an empty name.
                    loc = localidades.Find(l => l.ID() == Convert.ToInt32(f["id_localidad"]));
                }
                // A NULL birth date becomes DateTime.MinValue.
                cCliente c = new cCliente(Convert.ToInt32(f["dni"]), (string)f["nombre"], (string)f["telefono"], (string)f["celular"], (string)f["direccion"], (string)f["mail"],
                    loc ?? new cLocalidad(0, ""), (string)f["profesion"], f["fecha_nac"] is DBNull ? DateTime.MinValue : (DateTime)f["fecha_nac"]);
                // The as cast yields null when foto_dni is NULL, so a client without a photo has a
                // null FotoDNI.
                c.FotoDNI = f["foto_dni"] as byte[];
                lista.Add(c);
            }
            return lista;
        }

        public List<object> BuscarPorNombre(string nombre)
        {
            return new List<object>(Lista("WHERE nombre LIKE @p0 ORDER BY nombre", "%" + nombre + "%"));
        }

        public List<object> BuscarPorMail(string mail)
        {
            return new List<object>(Lista("WHERE mail LIKE @p0 ORDER BY nombre", "%" + mail + "%"));
        }

        /// <summary>null si no existe.</summary>
        public cCliente Buscar(int dni)
        {
            List<cCliente> lista = Lista("WHERE dni = @p0", dni);
            return lista.Count == 0 ? null : lista[0];
        }

        public List<cCliente> DevolverLista()
        {
            return Lista("ORDER BY nombre");
        }

        // Por nombre o DNI.
        public List<cCliente> DevolverLista(string texto)
        {
            // The DNI is matched as text too, so "123" finds any client whose DNI contains those
            // digits.
            return Lista("WHERE nombre LIKE @p0 OR dni LIKE @p0 ORDER BY nombre", "%" + texto + "%");
        }

        /// <summary>original null = cliente nuevo. Si no, se guarda sobre original, que queda con los datos nuevos.</summary>
        public void Guardar(cCliente original, cCliente nuevo)
        {
            if (nuevo.DNI <= 0) throw new Exception("Ingrese un DNI válido.");
            if (nuevo.Nombre.Trim() == "") throw new Exception("Ingrese el nombre del cliente.");
            // The duplicate lookup runs only for a new client or a changed DNI, so saving an edit
            // that keeps the DNI does not collide with the client's own row.
            if ((original == null || original.DNI != nuevo.DNI) && Buscar(nuevo.DNI) != null)
                throw new Exception("Ya existe un cliente con el DNI " + nuevo.DNI + ".");
            cLocalidad loc = nuevo.oLocalidad();
            // A locality with id 0 or less, like the placeholder from Lista, is saved as NULL. The
            // last value is the old DNI, read only by the UPDATE as @p9; for a new client, 0 fills
            // that slot.
            object[] v = { nuevo.DNI, nuevo.Nombre.Trim(), nuevo.Telefono(), nuevo.Celular(), nuevo.Direccion(), nuevo.Mail(),
                loc == null || loc.ID() <= 0 ? (object)null : loc.ID(), nuevo.Profesion(), nuevo.FechaNac(), original == null ? 0 : original.DNI };
            if (original == null)
                Datos.Ejecutar("INSERT INTO clientes (dni, nombre, telefono, celular, direccion, mail, id_localidad, profesion, fecha_nac) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)", v);
            else
            {
                // The WHERE uses the old DNI, so the key itself can change: editing 30111222 to
                // 30111223 rewrites that row, and the next statement then moves its reservations.
                Datos.Ejecutar("UPDATE clientes SET dni = @p0, nombre = @p1, telefono = @p2, celular = @p3, direccion = @p4, mail = @p5, id_localidad = @p6, profesion = @p7, fecha_nac = @p8 WHERE dni = @p9", v);
                // Las reservas siguen al cliente si cambió el DNI.
                Datos.Ejecutar("UPDATE reservas SET dni_cliente = @p0 WHERE dni_cliente = @p1", nuevo.DNI, original.DNI);
                original.Copiar(nuevo);
            }
        }

        public void Eliminar(cCliente c)
        {
            if (Convert.ToInt32(Datos.Valor("SELECT COUNT(*) FROM reservas WHERE dni_cliente = @p0", c.DNI)) > 0)
                throw new Exception("El cliente " + c.Nombre + " tiene reservas y no se puede eliminar.");
            Datos.Ejecutar("DELETE FROM clientes WHERE dni = @p0", c.DNI);
        }

        // Foto del DNI.
        public void GuardarImagen(cCliente c, byte[] imagen)
        {
            // The database is written first; the object gets the image only if that write
            // succeeds.
            Datos.Ejecutar("UPDATE clientes SET foto_dni = @p0 WHERE dni = @p1", imagen, c.DNI);
            c.FotoDNI = imagen;
        }
    }
}
