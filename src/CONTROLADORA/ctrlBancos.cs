/*
 * Manages banks and their branches in the bancos and sucursales tables, building fresh objects
 * from the database on every list request. A saved bank gets name changes through Guardar and
 * branch changes one at a time through AgregarSucursal and EliminarSucursal. A new bank collects
 * branches in memory with AgregarSucursalEnMemoria, and Guardar inserts them after the bank so
 * they get its new id. ListaParaComboBox appends an entry with id -1 that opens the editor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlBancos
    {
        public ctrlBancos() { }

        // Bancos cuyo nombre contiene el texto, cada uno con sus sucursales.
        private List<cBanco> Cargar(string texto)
        {
            List<cBanco> lista = new List<cBanco>();
            // All branches are read in one query and split per bank with DataTable.Select, rather
            // than with one query per bank.
            DataTable sucursales = Datos.Tabla("SELECT id, id_banco, numero FROM sucursales ORDER BY numero");
            // The text wrapped in % matches anywhere in the name; an empty texto lists every bank.
            foreach (DataRow r in Datos.Tabla("SELECT id, nombre FROM bancos WHERE nombre LIKE @p0 ORDER BY nombre", "%" + texto + "%").Rows)
            {
                cBanco b = new cBanco(r["nombre"].ToString());
                b.ID(Convert.ToInt32(r["id"]));
                foreach (DataRow s in sucursales.Select("id_banco = " + b.ID()))
                {
                    cSucursal suc = new cSucursal(Convert.ToInt32(s["numero"]));
                    suc.ID(Convert.ToInt32(s["id"]));
                    b.Sucursales().Add(suc);
                }
                lista.Add(b);
            }
            return lista;
        }

        public List<cBanco> DevolverLista() { return Cargar(""); }
        public List<cBanco> DevolverLista(string texto) { return Cargar(texto); }

        /// <summary>original null = banco nuevo, con las sucursales en memoria de nuevo.</summary>
        public void Guardar(cBanco original, cBanco nuevo)
        {
            if (nuevo.Nombre.Trim() == "")
                throw new Exception("Ingrese el nombre del banco.");
            // The id is 0 for a new bank; when editing, the duplicate check below skips the bank's
            // own row through id <> @p1.
            int id = original == null ? 0 : original.ID();
            // Las cuentas eligen el banco por su nombre.
            if (Convert.ToInt32(Datos.Valor("SELECT COUNT(*) FROM bancos WHERE nombre = @p0 AND id <> @p1", nuevo.Nombre.Trim(), id)) > 0)
                throw new Exception("Ya existe un banco con ese nombre.");
            if (original != null)
            {
                // Las sucursales de un banco guardado se graban una a una (AgregarSucursal).
                Datos.Ejecutar("UPDATE bancos SET nombre = @p0 WHERE id = @p1", nuevo.Nombre.Trim(), id);
                return;
            }
            // The bank row goes in first because each branch insert needs its id; each branch
            // object then receives its own new id.
            nuevo.ID(Datos.Insertar("INSERT INTO bancos (nombre) VALUES (@p0)", nuevo.Nombre.Trim()));
            foreach (cSucursal s in nuevo.Sucursales())
                s.ID(Datos.Insertar("INSERT INTO sucursales (id_banco, numero) VALUES (@p0, @p1)", nuevo.ID(), s.Numero));
        }

        public void Eliminar(cBanco b)
        {
            if (Convert.ToInt32(Datos.Valor("SELECT COUNT(*) FROM cuentas WHERE id_banco = @p0", b.ID())) > 0)
                throw new Exception("El banco tiene cuentas, no se puede eliminar.");
            // Branches are deleted before the bank row, and only after the accounts check, so a
            // bank with accounts keeps all its rows.
            Datos.Ejecutar("DELETE FROM sucursales WHERE id_banco = @p0", b.ID());
            Datos.Ejecutar("DELETE FROM bancos WHERE id = @p0", b.ID());
        }

        public void AgregarSucursal(cBanco b, cSucursal s)
        {
            // Validation runs before the insert, so a zero, negative or repeated number throws
            // without writing anything.
            AgregarSucursalEnMemoria(b.Sucursales(), s);
            s.ID(Datos.Insertar("INSERT INTO sucursales (id_banco, numero) VALUES (@p0, @p1)", b.ID(), s.Numero));
        }

        /// <summary>Agrega a la misma lista, sin guardar.</summary>
        public void AgregarSucursalEnMemoria(List<cSucursal> lista, cSucursal s)
        {
            if (s.Numero <= 0)
                throw new Exception("Ingrese un número de sucursal válido.");
            // Numbers must be unique within the given list; for example, adding branch 12 to a
            // list that already has 12 throws.
            if (lista.Exists(x => x.Numero == s.Numero))
                throw new Exception("El banco ya tiene la sucursal " + s.Numero + ".");
            lista.Add(s);
        }

        public void EliminarSucursal(cBanco b, cSucursal s)
        {
            if (Convert.ToInt32(Datos.Valor("SELECT COUNT(*) FROM cuentas WHERE id_sucursal = @p0", s.ID())) > 0)
                throw new Exception("La sucursal tiene cuentas, no se puede eliminar.");
            Datos.Ejecutar("DELETE FROM sucursales WHERE id = @p0", s.ID());
            b.Sucursales().Remove(s);
        }

        /// <summary>Los bancos con sus sucursales y al final uno con ID() -1 que abre el editor.</summary>
        public List<cBanco> ListaParaComboBox()
        {
            List<cBanco> lista = DevolverLista();
            cBanco nuevo = new cBanco("Nuevo banco...");
            nuevo.ID(-1);
            lista.Add(nuevo);
            return lista;
        }
    }
}
