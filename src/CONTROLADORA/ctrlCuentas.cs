/*
 * Reads and writes bank accounts in the cuentas table, building each cCuenta with its type, bank,
 * branch and owner objects. Cargar is the single loader: on each call it puts the full lists of
 * banks, account types and owners into dictionaries, then matches each row to them; ctrlContratos
 * also calls it. Active lists filter on baja = 0, and Eliminar, DarDeBaja and DarDeAlta either
 * delete a row or switch that flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlCuentas
    {
        public ctrlCuentas() { }

        // Cuentas que cumplen la condición, con su tipo, banco, sucursal y propietario.
        internal List<cCuenta> Cargar(string condicion, params object[] valores)
        {
            Dictionary<int, cBanco> bancos = new Dictionary<int, cBanco>();
            foreach (cBanco b in new ctrlBancos().DevolverLista()) bancos[b.ID()] = b;
            Dictionary<int, cTipoCuenta> tipos = new Dictionary<int, cTipoCuenta>();
            foreach (cTipoCuenta t in new ctrlTiposCuentas().DevolverLista()) tipos[t.ID()] = t;
            Dictionary<int, cPropietario> propietarios = new Dictionary<int, cPropietario>();
            // Every owner is loaded, not only those with accounts, keyed by DNI. An account row
            // whose dni_propietario, id_banco or id_tipo_cuenta has no match makes the dictionary
            // lookup throw.
            foreach (cPropietario p in new ctrlPropietarios().Cargar("1 = 1")) propietarios[p.DNI] = p;
            List<cCuenta> lista = new List<cCuenta>();
            foreach (DataRow r in Datos.Tabla("SELECT * FROM cuentas WHERE " + condicion + " ORDER BY titular", valores).Rows)
            {
                cBanco b = bancos[Convert.ToInt32(r["id_banco"])];
                // The branch is searched only among the matched bank's own branches by
                // id_sucursal; if none matches, Find yields null and the account is built with a
                // null branch.
                cCuenta c = new cCuenta(r["titular"].ToString(), r["cuit_cuil"].ToString(), r["cbu"].ToString(), r["nro_cuenta"].ToString(),
                    Convert.ToBoolean(r["propia"]), tipos[Convert.ToInt32(r["id_tipo_cuenta"])], b.Sucursales().Find(s => s.ID() == Convert.ToInt32(r["id_sucursal"])),
                    b, propietarios[Convert.ToInt32(r["dni_propietario"])], Convert.ToBoolean(r["es_cuit"]));
                // The constructor takes no id, so it is set here from the row.
                c.ID(Convert.ToInt32(r["id"]));
                lista.Add(c);
            }
            return lista;
        }

        public List<cCuenta> DevolverLista() { return Cargar("baja = 0"); }
        public List<cCuenta> DevolverLista(string titular) { return Cargar("baja = 0 AND titular LIKE @p0", "%" + titular + "%"); }

        /// <summary>original null = cuenta nueva.</summary>
        public void Guardar(cCuenta original, cCuenta nuevo)
        {
            if (nuevo.Titular.Trim() == "")
                throw new Exception("Ingrese el titular de la cuenta.");
            if (nuevo.NroCuenta.Trim() == "")
                throw new Exception("Ingrese el número de cuenta.");
            // An ID of -1, or a DNI of -1 for the owner, is handled like no selection, so a
            // placeholder type, bank or owner is rejected the same as null.
            if (nuevo.oTipoCuenta() == null || nuevo.oTipoCuenta().ID() == -1)
                throw new Exception("Seleccione un tipo de cuenta.");
            if (nuevo.oBanco() == null || nuevo.oBanco().ID() == -1)
                throw new Exception("Seleccione un banco.");
            if (nuevo.oSucursal() == null)
                throw new Exception("Seleccione una sucursal del banco.");
            if (nuevo.oPropietario() == null || nuevo.oPropietario().DNI == -1)
                throw new Exception("Seleccione un propietario.");
            // Titular and NroCuenta are saved trimmed, while CUIT_CUIL and CBU are saved as given.
            // INSERT reads @p0 to @p9; the last entry, the original id or 0, is used only by
            // UPDATE as @p10.
            object[] v = { nuevo.Titular.Trim(), nuevo.CUIT_CUIL, nuevo.CBU, nuevo.NroCuenta.Trim(), nuevo.Propia, nuevo.EsCuit(), nuevo.oTipoCuenta().ID(),
                nuevo.oBanco().ID(), nuevo.oSucursal().ID(), nuevo.oPropietario().DNI, original == null ? 0 : original.ID() };
            if (original == null)
                Datos.Insertar("INSERT INTO cuentas (titular, cuit_cuil, cbu, nro_cuenta, propia, es_cuit, id_tipo_cuenta, id_banco, id_sucursal, dni_propietario) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)", v);
            else
                Datos.Ejecutar("UPDATE cuentas SET titular = @p0, cuit_cuil = @p1, cbu = @p2, nro_cuenta = @p3, propia = @p4, es_cuit = @p5, id_tipo_cuenta = @p6, id_banco = @p7, id_sucursal = @p8, dni_propietario = @p9 WHERE id = @p10", v);
        }

        /// <summary>Si tiene contratos solo se puede dar de baja: lanza una excepción con InnerException (la pregunta).</summary>
        public void Eliminar(cCuenta c)
        {
            // Any contract referencing the account blocks the delete, whatever its dates. A caller
            // can tell this refusal from other errors by the non-null InnerException and then call
            // DarDeBaja.
            if (Convert.ToInt32(Datos.Valor("SELECT COUNT(*) FROM contratos WHERE id_cuenta = @p0", c.ID())) > 0)
                throw new Exception("La cuenta tiene contratos y no se puede eliminar.\n¿Desea darla de baja?", new Exception("Cuenta con contratos"));
            Datos.Ejecutar("DELETE FROM cuentas WHERE id = @p0", c.ID());
        }
        public void DarDeBaja(cCuenta c)
        {
            Datos.Ejecutar("UPDATE cuentas SET baja = 1 WHERE id = @p0", c.ID());
        }
        public List<cCuenta> DevolverListaBajas() { return Cargar("baja = 1"); }
        /// <summary>Vuelve a dar de alta las elegidas; true si hubo alguna.</summary>
        public bool DarDeAlta(IList lista)
        {
            // Each item must be a cCuenta or the cast throws; an empty list runs no update and
            // returns false.
            foreach (cCuenta c in lista)
                Datos.Ejecutar("UPDATE cuentas SET baja = 0 WHERE id = @p0", c.ID());
            return lista.Count > 0;
        }

        /// <summary>True si el propietario tiene una cuenta del establecimiento (propia).</summary>
        public bool CuentaPropia(int dniPropietario)
        {
            // Only active own accounts count: an account with baja = 1 makes this false.
            return Convert.ToInt32(Datos.Valor("SELECT COUNT(*) FROM cuentas WHERE dni_propietario = @p0 AND propia = 1 AND baja = 0", dniPropietario)) > 0;
        }
    }
}
