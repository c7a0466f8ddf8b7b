/*
 * Loads contracts from the contratos table, each tied to a cCuenta taken from ctrlCuentas, and
 * inserts, updates or deletes them. Every list goes through Cargar. Cargar matches each contract
 * row to an account from a dictionary it builds on each call, so these lists also depend on
 * ctrlCuentas.Cargar and the tables it reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlContratos
    {
        public ctrlContratos() { }

        // Contratos que cumplen la condición, con su cuenta (también si está dada de baja).
        private List<cContrato> Cargar(string condicion, params object[] valores)
        {
            // All accounts, deactivated ones too (condition 1 = 1), keyed by id; a contract whose
            // id_cuenta matches no account row makes the indexer throw KeyNotFoundException.
            Dictionary<int, cCuenta> cuentas = new Dictionary<int, cCuenta>();
            foreach (cCuenta c in new ctrlCuentas().Cargar("1 = 1")) cuentas[c.ID()] = c;
            List<cContrato> lista = new List<cContrato>();
            foreach (DataRow r in Datos.Tabla("SELECT * FROM contratos WHERE " + condicion + " ORDER BY desde, id", valores).Rows)
                lista.Add(new cContrato(Convert.ToInt32(r["id"]), r["descripcion"].ToString(), cuentas[Convert.ToInt32(r["id_cuenta"])],
                    Convert.ToDateTime(r["desde"]), Convert.ToDateTime(r["hasta"])));
            return lista;
        }

        public List<cContrato> DevolverLista() { return Cargar("1 = 1"); }
        /// <summary>0 = abiertos (no terminaron), 1 = cerrados, 2 = todos.</summary>
        public List<cContrato> DevolverLista(int estado)
        {
            // A contract with hasta equal to today still counts as open: it appears under estado 0
            // today and under estado 1 from tomorrow. Any estado other than 0 or 1 falls through
            // to all contracts.
            if (estado == 0) return Cargar("hasta >= @p0", DateTime.Today);
            if (estado == 1) return Cargar("hasta < @p0", DateTime.Today);
            return DevolverLista();
        }
        public List<cContrato> DevolverLista(string texto) { return Cargar("descripcion LIKE @p0", "%" + texto + "%"); }

        /// <summary>original null = contrato nuevo.</summary>
        public void Guardar(cContrato original, cContrato nuevo)
        {
            if (nuevo.Descripcion.Trim() == "")
                throw new Exception("Ingrese la descripción del contrato.");
            if (nuevo.Cuenta == null)
                throw new Exception("Seleccione la cuenta del contrato.");
            if (nuevo.Hasta < nuevo.Desde)
                throw new Exception("El contrato no puede terminar antes de empezar.");
            // One array serves both statements: INSERT reads @p0 to @p3 and ignores the trailing
            // id, and UPDATE uses it as @p4. Both dates lose their time part before saving.
            object[] v = { nuevo.Descripcion.Trim(), nuevo.Cuenta.ID(), nuevo.Desde.Date, nuevo.Hasta.Date, original == null ? 0 : original.ID() };
            if (original == null)
                Datos.Insertar("INSERT INTO contratos (descripcion, id_cuenta, desde, hasta) VALUES (@p0, @p1, @p2, @p3)", v);
            else
                Datos.Ejecutar("UPDATE contratos SET descripcion = @p0, id_cuenta = @p1, desde = @p2, hasta = @p3 WHERE id = @p4", v);
        }

        public void Eliminar(cContrato c)
        {
            Datos.Ejecutar("DELETE FROM contratos WHERE id = @p0", c.ID());
        }
    }
}
