/*
 * Reads and writes owners in the propietarios table, keyed by DNI. Every read goes through Cargar,
 * which filters with a WHERE fragment and attaches each owner's locality from one locality list
 * loaded per call. The public lists differ only in that fragment: active, matching text, retired,
 * or one DNI. Guardar and Eliminar use Usos, the number of accounts and places naming a DNI, to
 * refuse changing that DNI or deleting the owner. Retiring and reactivating only set baja, so
 * Buscar still finds retired owners.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlPropietarios
    {
        public ctrlPropietarios() { }

        // Propietarios que cumplen la condición, con su localidad.
        internal List<cPropietario> Cargar(string condicion, params object[] valores)
        {
            // Localities are indexed by ID so each row finds its locality with one lookup instead
            // of a scan; if two share an ID, the later one wins.
            Dictionary<int, cLocalidad> localidades = new Dictionary<int, cLocalidad>();
            foreach (cLocalidad l in new ctrlLocalidades().DevolverLista())
                localidades[l.ID()] = l;
            List<cPropietario> lista = new List<cPropietario>();
            // condicion goes into the SQL text; its @p0, @p1... placeholders take valores in
            // order. Results are sorted by name.
            foreach (DataRow r in Datos.Tabla("SELECT * FROM propietarios WHERE " + condicion + " ORDER BY nombre", valores).Rows)
            {
                cLocalidad loc = null;
                // A null id_localidad, or an ID not among the loaded localities, leaves loc null,
                // and the owner is built without a locality.
                if (!(r["id_localidad"] is DBNull)) localidades.TryGetValue(Convert.ToInt32(r["id_localidad"]), out loc);
                lista.Add(new cPropietario(Convert.ToInt32(r["dni"]), r["nombre"].ToString(), r["telefono"].ToString(), r["celular"].ToString(),
                    r["direccion"].ToString(), r["mail"].ToString(), loc, Convert.ToInt32(r["tipo"])));
            }
            return lista;
        }

        /// <summary>Los propietarios vigentes y al final uno con DNI -1 que abre el editor.</summary>
        public List<cPropietario> ListaParaComboBox()
        {
            List<cPropietario> lista = DevolverLista();
            // DNI -1 never matches a stored owner, because Guardar rejects any DNI of 0 or less.
            lista.Add(new cPropietario(-1, "Nuevo propietario...", "", "", "", "", null, 0));
            return lista;
        }
        public List<cPropietario> DevolverLista() { return Cargar("baja = 0"); }
        public List<cPropietario> DevolverLista(string texto)
        {
            // One pattern is matched against both name and DNI, so the text 12 finds DNI 31245678
            // as well as names containing 12.
            return Cargar("baja = 0 AND (nombre LIKE @p0 OR dni LIKE @p0)", "%" + texto + "%");
        }

        /// <summary>El propietario de ese DNI (también dado de baja), o null.</summary>
        public cPropietario Buscar(int dni)
        {
            // There is no baja filter, so retired owners are found too; if several rows come back,
            // only the first is returned.
            List<cPropietario> l = Cargar("dni = @p0", dni);
            return l.Count == 0 ? null : l[0];
        }

        // Cuentas y lugares (unidades externas, adicionales) que lo nombran.
        private int Usos(int dni)
        {
            // Adds two counts: for example, 2 accounts and 1 place give 3, and any value above 0
            // blocks a DNI change or a deletion.
            return Convert.ToInt32(Datos.Valor("SELECT (SELECT COUNT(*) FROM cuentas WHERE dni_propietario = @p0) + (SELECT COUNT(*) FROM lugares WHERE dni_propietario = @p0)", dni));
        }

        /// <summary>original null = propietario nuevo.</summary>
        public void Guardar(cPropietario original, cPropietario nuevo)
        {
            if (nuevo.DNI <= 0)
                throw new Exception("Ingrese un DNI válido.");
            if (nuevo.Nombre.Trim() == "")
                throw new Exception("Ingrese el nombre del propietario.");
            // A locality with ID -1 counts as not selected.
            if (nuevo.oLocalidad() == null || nuevo.oLocalidad().ID() == -1)
                throw new Exception("Seleccione una localidad.");
            // Uniqueness is checked only for a new owner or a changed DNI, and against retired
            // owners as well, since Buscar ignores baja.
            if ((original == null || original.DNI != nuevo.DNI) && Buscar(nuevo.DNI) != null)
                throw new Exception("Ya existe un propietario con el DNI " + nuevo.DNI + " (puede estar dado de baja).");
            // Values go in @p order. The ninth is the old DNI, used by the UPDATE's WHERE; it is 0
            // on insert, where the INSERT never reads it.
            object[] v = { nuevo.DNI, nuevo.Nombre.Trim(), nuevo.Telefono(), nuevo.Celular(), nuevo.Direccion(), nuevo.Mail(), nuevo.oLocalidad().ID(), nuevo.Tipo, original == null ? 0 : original.DNI };
            if (original == null)
                Datos.Ejecutar("INSERT INTO propietarios (dni, nombre, telefono, celular, direccion, mail, id_localidad, tipo) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)", v);
            else
            {
                // Las cuentas y los lugares lo nombran por DNI.
                if (original.DNI != nuevo.DNI && Usos(original.DNI) > 0)
                    throw new Exception("El propietario tiene cuentas o unidades, no se puede cambiar su DNI.");
                // Matching on the old DNI (@p8) lets the key itself change; the usage check above
                // has already blocked that for a referenced owner.
                Datos.Ejecutar("UPDATE propietarios SET dni = @p0, nombre = @p1, telefono = @p2, celular = @p3, direccion = @p4, mail = @p5, id_localidad = @p6, tipo = @p7 WHERE dni = @p8", v);
            }
        }

        /// <summary>Si tiene cuentas o unidades solo se puede dar de baja: lanza una excepción con InnerException (la pregunta).</summary>
        public void Eliminar(cPropietario p)
        {
            // Callers tell this case apart by its non-null InnerException and can then offer
            // DarDeBaja instead.
            if (Usos(p.DNI) > 0)
                throw new Exception("El propietario tiene cuentas o unidades y no se puede eliminar.\n¿Desea darlo de baja?", new Exception("Propietario en uso"));
            Datos.Ejecutar("DELETE FROM propietarios WHERE dni = @p0", p.DNI);
        }
        public void DarDeBaja(cPropietario p)
        {
            Datos.Ejecutar("UPDATE propietarios SET baja = 1 WHERE dni = @p0", p.DNI);
        }
        public List<cPropietario> DevolverListaBajas() { return Cargar("baja = 1"); }
        /// <summary>Vuelve a dar de alta los elegidos; true si hubo alguno.</summary>
        public bool DarDeAlta(IList lista)
        {
            foreach (cPropietario p in lista)
                Datos.Ejecutar("UPDATE propietarios SET baja = 0 WHERE dni = @p0", p.DNI);
            // Reports whether the list had items, not whether any row changed; an empty list
            // returns false without touching the database.
            return lista.Count > 0;
        }
    }
}
