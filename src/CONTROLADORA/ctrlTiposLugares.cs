using System;
using System.Collections.Generic;
using System.Data;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>
    /// Tipos de lugar y la tabla lugares. Guarda una sola instancia por fila (las de los tipos y
    /// las de los lugares se comparan con ==); ctrlUnidades, ctrlUnidadesExternas y
    /// ctrlAdicionales trabajan sobre la misma lista de lugares.
    /// </summary>
    public class ctrlTiposLugares
    {
        private static List<cTipoLugar> _lista;
        private static List<cLugar> _lugares;
        // Las listas se recargan cuando se vuelve a leer la conexión (otra base).
        private static string _conexion;

        public ctrlTiposLugares() { }

        private static void Cargar()
        {
            if (_lista != null && ReferenceEquals(_conexion, Datos.Conexion)) return;
            List<cTipoLugar> lista = new List<cTipoLugar>();
            foreach (DataRow r in Datos.Tabla("SELECT * FROM tipos_lugares ORDER BY id").Rows)
            {
                cTipoLugar t = new cTipoLugar((string)r["descripcion"], Convert.ToBoolean(r["unidad"]), Convert.ToBoolean(r["unidad_externa"]));
                t.ID(Convert.ToInt32(r["id"]));
                lista.Add(t);
            }
            _lista = lista;
            _lugares = null;
            _conexion = Datos.Conexion;
        }

        /// <summary>Todos los tipos: unidades y adicionales.</summary>
        public List<cTipoLugar> DevolverLista()
        {
            Cargar();
            return new List<cTipoLugar>(_lista);
        }

        // Unidades del hotel y externas.
        public List<cTipoLugar> ListaSoloUnidades()
        {
            return DevolverLista().FindAll(t => t.Unidad);
        }

        public void Agregar(cTipoLugar tipo)
        {
            Cargar();
            if (_lista.Exists(t => t.Descripcion.Equals(tipo.Descripcion, StringComparison.OrdinalIgnoreCase)))
                throw new Exception("Ya existe el tipo " + tipo.Descripcion + ".");
            tipo.ID(Datos.Insertar("INSERT INTO tipos_lugares (descripcion, unidad, unidad_externa) VALUES (@p0, @p1, @p2)", tipo.Descripcion, tipo.Unidad, tipo.UnidadExterna));
            _lista.Add(tipo);
        }

        // Todos los lugares (también los dados de baja, que siguen en las estadías viejas).
        private static List<cLugar> Lugares()
        {
            Cargar();
            if (_lugares != null) return _lugares;
            DataTable dt = Datos.Tabla("SELECT * FROM lugares ORDER BY id_tipo_lugar, nombre");
            List<cTipoCondicion> condiciones = new ctrlTiposCondiciones().DevolverLista();
            List<cTipoReserva> armados = new ctrlTiposReservas().DevolverLista();
            List<cPropietario> propietarios = new List<cPropietario>();
            // Los propietarios se piden solo si algún lugar tiene uno.
            if (dt.Select("dni_propietario IS NOT NULL").Length > 0)
            {
                ctrlPropietarios ctrlP = new ctrlPropietarios();
                propietarios.AddRange(ctrlP.DevolverLista());
                propietarios.AddRange(ctrlP.DevolverListaBajas());
            }
            List<cLugar> lugares = new List<cLugar>();
            foreach (DataRow r in dt.Rows)
            {
                int id = Convert.ToInt32(r["id"]);
                string nombre = (string)r["nombre"];
                cTipoLugar tipo = _lista.Find(t => t.ID() == Convert.ToInt32(r["id_tipo_lugar"]));
                cTipoReserva armado = armados.Find(t => !(r["id_tipo_reserva"] is DBNull) && t.ID() == Convert.ToInt32(r["id_tipo_reserva"]));
                cPropietario prop = propietarios.Find(p => !(r["dni_propietario"] is DBNull) && p.DNI == Convert.ToInt32(r["dni_propietario"]));
                cLugar l;
                if (tipo == null || !tipo.Unidad)
                    l = new cAdicional(id, nombre, tipo, prop);
                else if (tipo.UnidadExterna)
                    l = new cUnidadExterna(id, nombre, tipo, prop, armado);
                else
                    l = new cUnidad(id, nombre, tipo, new cCondicion(condiciones.Find(t => !(r["id_tipo_condicion"] is DBNull) && t.ID() == Convert.ToInt32(r["id_tipo_condicion"])), armado));
                l.Vigente = Convert.ToBoolean(r["vigente"]);
                lugares.Add(l);
            }
            _lugares = lugares;
            return _lugares;
        }

        /// <summary>Los lugares vigentes (las filas de la grilla), por tipo y nombre.</summary>
        public List<cLugar> DevolverLugares()
        {
            return Lugares().FindAll(l => l.Vigente);
        }

        /// <summary>Los lugares vigentes de un tipo cuyo nombre contiene el texto.</summary>
        public List<cLugar> DevolverLugares(cTipoLugar tipo, string texto)
        {
            return DevolverLugares().FindAll(l => l.oTipoLugar() == tipo && l.Nombre.ToLower().Contains((texto ?? "").ToLower()));
        }

        /// <summary>El lugar de ese id (también dado de baja), o null.</summary>
        public cLugar BuscarLugar(int id)
        {
            return Lugares().Find(l => l.ID() == id);
        }

        // Alta o modificación de un lugar; al modificar, los datos nuevos pasan a la instancia original.
        internal static void GuardarLugar(cLugar original, cLugar nuevo)
        {
            if (Lugares().Exists(l => l.Vigente && l != original && l.oTipoLugar() == nuevo.oTipoLugar() && l.Nombre.Equals(nuevo.Nombre, StringComparison.OrdinalIgnoreCase)))
                throw new Exception("Ya existe " + nuevo.Nombre + " en " + nuevo.oTipoLugar().Descripcion + ".");
            object condicion = null, armado = null, dni = null;
            if (nuevo is cUnidad)
            {
                cCondicion c = ((cUnidad)nuevo).Condicion;
                condicion = c.TipoCondicion == null ? null : (object)c.TipoCondicion.ID();
                armado = c.TipoReserva == null ? null : (object)c.TipoReserva.ID();
            }
            else
            {
                cPropietario p = nuevo is cUnidadExterna ? ((cUnidadExterna)nuevo).oPropietario() : ((cAdicional)nuevo).Propietario;
                if (p == null) throw new Exception("Elija el propietario.");
                dni = p.DNI;
                if (nuevo is cUnidadExterna && ((cUnidadExterna)nuevo).TipoOriginal != null)
                    armado = ((cUnidadExterna)nuevo).TipoOriginal.ID();
            }
            if (original == null)
            {
                nuevo.ID(Datos.Insertar("INSERT INTO lugares (nombre, id_tipo_condicion, id_tipo_reserva, dni_propietario, id_tipo_lugar) VALUES (@p0, @p1, @p2, @p3, @p4)",
                    nuevo.Nombre, condicion, armado, dni, nuevo.oTipoLugar().ID()));
                Lugares().Add(nuevo);
            }
            else
            {
                Datos.Ejecutar("UPDATE lugares SET nombre = @p0, id_tipo_condicion = @p1, id_tipo_reserva = @p2, dni_propietario = @p3 WHERE id = @p4",
                    nuevo.Nombre, condicion, armado, dni, original.ID());
                original.Copiar(nuevo);
            }
            // Mismo orden que al cargar: por tipo y nombre.
            Lugares().Sort((a, b) => a.oTipoLugar().ID() != b.oTipoLugar().ID() ? a.oTipoLugar().ID().CompareTo(b.oTipoLugar().ID()) : string.Compare(a.Nombre, b.Nombre, StringComparison.OrdinalIgnoreCase));
        }

        // Eliminar un lugar es darlo de baja: las estadías que lo usaron lo siguen encontrando.
        internal static void BajaLugar(cLugar lugar)
        {
            Datos.Ejecutar("UPDATE lugares SET vigente = 0 WHERE id = @p0", lugar.ID());
            lugar.Vigente = false;
        }
    }
}
