/*
 * Lists, saves and deletes account types in tipos_cuentas. Names are trimmed before the empty
 * check, the duplicate check and the write. A type that any account references can't be deleted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlTiposCuentas
    {
        public ctrlTiposCuentas() { }

        /// <summary>
        /// With the default empty text the pattern is %%, which lists every type.
        /// </summary>
        public List<cTipoCuenta> DevolverLista(string texto = "")
        {
            List<cTipoCuenta> lista = new List<cTipoCuenta>();
            foreach (DataRow r in Datos.Tabla("SELECT id, nombre FROM tipos_cuentas WHERE nombre LIKE @p0 ORDER BY nombre", "%" + texto + "%").Rows)
                lista.Add(new cTipoCuenta(Convert.ToInt32(r["id"]), r["nombre"].ToString()));
            return lista;
        }

        /// <summary>Los tipos y al final uno con ID() -1 que abre el editor.</summary>
        public List<cTipoCuenta> ListaParaComboBox()
        {
            List<cTipoCuenta> lista = DevolverLista();
            // Added after the sorted query, so the editor entry with ID -1 always ends the list.
            lista.Add(new cTipoCuenta(-1, "Nuevo tipo..."));
            return lista;
        }

        /// <summary>original null = tipo nuevo.</summary>
        public void Guardar(cTipoCuenta original, cTipoCuenta nuevo)
        {
            if (nuevo.Nombre.Trim() == "")
                throw new Exception("Ingrese el nombre del tipo de cuenta.");
            // A new type uses id 0, which no stored row has, so the duplicate count below excludes
            // no row; when editing, it excludes the type itself.
            int id = original == null ? 0 : original.ID();
            // Las cuentas eligen el tipo por su nombre.
            if (Convert.ToInt32(Datos.Valor("SELECT COUNT(*) FROM tipos_cuentas WHERE nombre = @p0 AND id <> @p1", nuevo.Nombre.Trim(), id)) > 0)
                throw new Exception("Ya existe un tipo de cuenta con ese nombre.");
            if (original == null)
                Datos.Insertar("INSERT INTO tipos_cuentas (nombre) VALUES (@p0)", nuevo.Nombre.Trim());
            else
                Datos.Ejecutar("UPDATE tipos_cuentas SET nombre = @p0 WHERE id = @p1", nuevo.Nombre.Trim(), id);
        }

        public void Eliminar(cTipoCuenta t)
        {
            // Counts accounts of this type; one is enough to refuse the delete.
            if (Convert.ToInt32(Datos.Valor("SELECT COUNT(*) FROM cuentas WHERE id_tipo_cuenta = @p0", t.ID())) > 0)
                throw new Exception("Hay cuentas de ese tipo, no se puede eliminar.");
            Datos.Ejecutar("DELETE FROM tipos_cuentas WHERE id = @p0", t.ID());
        }
    }
}
