using System;
using System.Collections.Generic;
using System.Data;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>
    /// Consultas y estadísticas: su propio SQL sobre las tablas de reservas, caja y cuentas; las
    /// tablas que devuelve van tal cual a las grillas.
    /// </summary>
    public class ctrlConsultas
    {
        public ctrlConsultas() { }

        /// <summary>Carga en la caja cerrada sus operaciones y totales antes de abrir su ventana.</summary>
        public void CargarCajaCerrada(cCaja caja)
        {
            if (!caja.Cerrada) throw new Exception("La caja " + caja + " no está cerrada.");
            new ctrlCajas().CargarOperaciones(caja);
        }

        #region Reservas
        // Estadías de reservas no canceladas (alias e, r y s).
        private const string Estadias = " estadias e JOIN reservas r ON r.id = e.id_reserva JOIN estados s ON s.id = r.id_estado AND s.cancelada = 0 ";

        /// <summary>
        /// Reservas no canceladas ya empezadas que deben algo: estadías y ventas menos lo cobrado
        /// (las señas pendientes no cuentan). Columna 0: número de reserva.
        /// </summary>
        public DataTable ReservasDeudas()
        {
            return Datos.Tabla("SELECT d.*, d.Total - d.Pagado AS Debe FROM (SELECT r.id AS Nro, c.nombre AS Cliente, r.desde AS Desde, r.hasta AS Hasta,"
                + " (SELECT IFNULL(SUM(importe), 0) FROM estadias WHERE id_reserva = r.id) + (SELECT IFNULL(SUM(cantidad * precio), 0) FROM ventas WHERE id_reserva = r.id) AS Total,"
                + " (SELECT IFNULL(SUM(importe), 0) FROM operaciones WHERE id_reserva = r.id AND pendiente = 0) AS Pagado"
                + " FROM reservas r JOIN estados s ON s.id = r.id_estado AND s.cancelada = 0 LEFT JOIN clientes c ON c.dni = r.dni_cliente WHERE r.desde <= @p0) d"
                + " WHERE d.Total > d.Pagado ORDER BY d.Desde, d.Nro", DateTime.Today);
        }

        /// <summary>Por mes y tipo de unidad: reservas, noches ocupadas y porcentaje de ocupación de las unidades vigentes.</summary>
        public DataTable EstadisticaOcupacion(DateTime desde, DateTime hasta)
        {
            desde = desde.Date;
            hasta = hasta.Date.AddDays(1);
            if (hasta <= desde) throw new Exception("La fecha Hasta no puede ser anterior a la fecha Desde.");
            DataTable dt = new DataTable();
            dt.Columns.Add("Mes", typeof(DateTime));
            dt.Columns.Add("Tipo");
            dt.Columns.Add("Reservas", typeof(int));
            dt.Columns.Add("Noches", typeof(int));
            dt.Columns.Add("Ocupacion", typeof(decimal));
            DataTable estadias = Datos.Tabla("SELECT l.id_tipo_lugar, e.id_reserva, e.desde, e.hasta FROM" + Estadias + "JOIN lugares l ON l.id = e.id_lugar"
                + " WHERE e.compleja = 1 AND e.desde < @p1 AND e.hasta > @p0", desde, hasta);
            foreach (DataRow t in Datos.Tabla("SELECT t.id, t.descripcion, COUNT(l.id) FROM tipos_lugares t LEFT JOIN lugares l ON l.id_tipo_lugar = t.id AND l.vigente = 1"
                + " WHERE t.unidad = 1 GROUP BY t.id, t.descripcion ORDER BY t.id").Rows)
                for (DateTime mes = desde.AddDays(1 - desde.Day); mes < hasta; mes = mes.AddMonths(1))
                {
                    // La parte del mes dentro del rango.
                    DateTime d = mes < desde ? desde : mes, h = mes.AddMonths(1) > hasta ? hasta : mes.AddMonths(1);
                    int noches = 0;
                    HashSet<int> reservas = new HashSet<int>();
                    foreach (DataRow e in estadias.Rows)
                    {
                        if (!e[0].Equals(t[0])) continue;
                        int n = ((DateTime)e[3] < h ? (DateTime)e[3] : h).Subtract((DateTime)e[2] > d ? (DateTime)e[2] : d).Days;
                        if (n <= 0) continue;
                        noches += n;
                        reservas.Add(Convert.ToInt32(e[1]));
                    }
                    int capacidad = Convert.ToInt32(t[2]) * (h - d).Days;
                    dt.Rows.Add(mes, t[1], reservas.Count, noches, capacidad == 0 ? 0 : Math.Round(100m * noches / capacidad, 1));
                }
            return dt;
        }

        /// <summary>Unidades externas vigentes: si están ocupadas hoy (por qué reserva y hasta cuándo) y su próxima llegada.</summary>
        public DataTable EstadoInmobiliario()
        {
            return Datos.Tabla("SELECT l.nombre AS Unidad, t.descripcion AS Tipo, IFNULL(p.nombre, '') AS Propietario, IF(a.id_reserva IS NULL, 'Libre', 'Ocupada') AS Estado,"
                + " a.id_reserva AS Reserva, a.hasta AS Hasta, (SELECT MIN(e.desde) FROM" + Estadias + "WHERE e.id_lugar = l.id AND e.desde > @p0) AS Proxima_llegada"
                + " FROM lugares l JOIN tipos_lugares t ON t.id = l.id_tipo_lugar LEFT JOIN propietarios p ON p.dni = l.dni_propietario"
                + " LEFT JOIN (SELECT e.id_lugar, e.id_reserva, e.hasta FROM" + Estadias + "WHERE e.desde <= @p0 AND e.hasta > @p0) a ON a.id_lugar = l.id"
                + " WHERE t.unidad_externa = 1 AND l.vigente = 1 ORDER BY t.descripcion, l.nombre", DateTime.Today);
        }

        /// <summary>Estadías de reservas no canceladas en esa unidad que ocupan algún día del rango.</summary>
        public DataTable EstadiasUnidad(cLugar u, DateTime desde, DateTime hasta)
        {
            if (u == null) throw new Exception("Elija la unidad.");
            return Datos.Tabla("SELECT e.id_reserva AS Reserva, IFNULL(c.nombre, '') AS Cliente, e.desde AS Desde, e.hasta AS Hasta, DATEDIFF(e.hasta, e.desde) AS Noches,"
                + " e.importe AS Importe, s.nombre AS Estado FROM" + Estadias + "LEFT JOIN clientes c ON c.dni = r.dni_cliente"
                + " WHERE e.id_lugar = @p0 AND e.desde < @p2 AND e.hasta > @p1 ORDER BY e.desde", u.ID(), desde.Date, hasta.Date.AddDays(1));
        }
        #endregion

        #region Operaciones
        /// <summary>
        /// Operaciones cobradas (las señas pendientes no) que cumplen el filtro (alias o; s subconcepto,
        /// f forma de pago, l lugar al que deriva el subconcepto, le lugar de la estadía pagada).
        /// Columnas: Fecha, SubConcepto, Reserva ("" si no tiene), Detalle, Importe, FormaDePago,
        /// Ingreso, DNI_propietario (el dueño del lugar al que deriva el subconcepto, o nulo) y
        /// Cuenta (la de ese dueño, la propia primero).
        /// </summary>
        private DataTable Operaciones(string filtro, params object[] v)
        {
            return Datos.Tabla("SELECT o.fecha AS Fecha, s.descripcion AS SubConcepto, IFNULL(o.id_reserva, '') AS Reserva, o.detalle AS Detalle, o.importe AS Importe,"
                + " f.nombre AS FormaDePago, o.ingreso AS Ingreso, l.dni_propietario AS DNI_propietario, IFNULL((SELECT CONCAT(cu.titular, ' ', cu.nro_cuenta) FROM cuentas cu"
                + " WHERE cu.dni_propietario = l.dni_propietario AND cu.baja = 0 ORDER BY cu.propia DESC, cu.id LIMIT 1), '') AS Cuenta"
                + " FROM operaciones o JOIN subconceptos s ON s.id = o.id_subconcepto JOIN formas_pago f ON f.id = o.id_forma_pago LEFT JOIN lugares l ON l.id = s.id_lugar"
                + " LEFT JOIN estadias e ON e.id = o.id_estadia LEFT JOIN lugares le ON le.id = e.id_lugar"
                + " WHERE o.pendiente = 0 AND " + filtro + " ORDER BY o.fecha, o.id", v);
        }

        // Filtros de caja o de fechas (hasta incluido) tras el del concepto o subconcepto (@p0).
        private const string EnCaja = " AND o.id_caja = @p1", EnFechas = " AND o.fecha >= @p1 AND o.fecha < @p2";

        // El concepto de sueldos no tiene filtro propio: sus operaciones entre las fechas.
        public DataTable Sueldos(cConcepto c, DateTime desde, DateTime hasta)
        {
            return OperacionesConcepto(c, desde, hasta);
        }

        // Subconcepto derivado a un lugar de p (el dueño sale del subconcepto): agrega lo que toca a cada una de sus unidades.
        public DataTable OperacionesSubconcepto(cSubconcepto s, cPropietario p, cCaja caja, int cantidadUnidades)
        {
            return PorUnidad(OperacionesSubconcepto(s, caja), cantidadUnidades);
        }

        public DataTable OperacionesSubconcepto(cSubconcepto s, cCaja caja)
        {
            return Operaciones("o.id_subconcepto = @p0" + EnCaja, s.ID(), caja.ID());
        }

        public DataTable OperacionesConcepto(cConcepto c, cCaja caja)
        {
            return Operaciones("o.id_concepto = @p0" + EnCaja, c.ID(), caja.ID());
        }

        public DataTable OperacionesSubconcepto(cSubconcepto s, cPropietario p, DateTime desde, DateTime hasta, int cantidadUnidades)
        {
            return PorUnidad(OperacionesSubconcepto(s, desde, hasta), cantidadUnidades);
        }

        public DataTable OperacionesSubconcepto(cSubconcepto s, DateTime desde, DateTime hasta)
        {
            return Operaciones("o.id_subconcepto = @p0" + EnFechas, s.ID(), desde.Date, hasta.Date.AddDays(1));
        }

        public DataTable OperacionesConcepto(cConcepto c, DateTime desde, DateTime hasta)
        {
            return Operaciones("o.id_concepto = @p0" + EnFechas, c.ID(), desde.Date, hasta.Date.AddDays(1));
        }

        private static DataTable PorUnidad(DataTable dt, int cantidadUnidades)
        {
            dt.Columns.Add("PorUnidad", typeof(decimal), "Importe / " + Math.Max(cantidadUnidades, 1));
            return dt;
        }

        /// <summary>
        /// Las del contrato, dentro de su vigencia: las de subconceptos derivados a un lugar del dueño
        /// de su cuenta y los pagos de estadías en esos lugares. filtro sigue con @p3.
        /// </summary>
        private DataTable OperacionesContrato(cContrato c, string filtro, params object[] v)
        {
            if (c == null) throw new Exception("Elija el contrato.");
            List<object> p = new List<object> { c.Cuenta.oPropietario().DNI, c.Desde.Date, c.Hasta.Date.AddDays(1) };
            p.AddRange(v);
            return Operaciones("(l.dni_propietario = @p0 OR le.dni_propietario = @p0) AND o.fecha >= @p1 AND o.fecha < @p2" + filtro, p.ToArray());
        }

        public DataTable OperacionesContrato(cContrato c, cCaja caja)
        {
            return OperacionesContrato(c, " AND o.id_caja = @p3", caja.ID());
        }

        public DataTable OperacionesContrato(cContrato c, DateTime desde, DateTime hasta)
        {
            return OperacionesContrato(c, " AND o.fecha >= @p3 AND o.fecha < @p4", desde.Date, hasta.Date.AddDays(1));
        }

        // Todas las del contrato. Columna 2: número de reserva, o "" si no tiene.
        public DataTable OperacionesContaduria(cContrato c)
        {
            return OperacionesContrato(c, "");
        }

        // Las del contrato pagadas con una forma de pago bancaria (depósitos en la cuenta).
        public DataTable OperacionesDepositos(cContrato c)
        {
            return OperacionesContrato(c, " AND f.banco = 1");
        }

        /// <summary>
        /// Por caja cerrada con fecha entre las de las dos cajas: Fecha, el rótulo (la serie del
        /// gráfico) e Importe. Para ctrlCajas.Facturaciones y Resultados (frm_estadisticasCajas).
        /// </summary>
        private DataTable PorCaja(string rotulo, string importe, string filtro, cCaja desde, cCaja hasta)
        {
            if (desde == null || hasta == null) throw new Exception("Elija las cajas desde y hasta.");
            return Datos.Tabla("SELECT c.fecha AS Fecha, " + rotulo + ", SUM(" + importe + ") AS Importe FROM operaciones o JOIN cajas c ON c.id = o.id_caja"
                + " JOIN formas_pago f ON f.id = o.id_forma_pago JOIN conceptos co ON co.id = o.id_concepto WHERE c.cerrada = 1 AND c.fecha BETWEEN @p0 AND @p1" + filtro
                + " GROUP BY c.id, c.fecha, 2 ORDER BY c.fecha, c.id, 2", desde.Fecha, hasta.Fecha);
        }

        // Lo cobrado de las reservas en cada caja; detallado: por forma de pago.
        public DataTable Facturaciones(cCaja desde, cCaja hasta, bool detallado)
        {
            return PorCaja(detallado ? "f.nombre AS FormaDePago" : "'Facturación' AS Concepto", "o.importe", " AND o.id_reserva IS NOT NULL AND o.ingreso = 1", desde, hasta);
        }

        // Ingresos menos egresos de cada caja; detallado: por concepto.
        public DataTable Resultados(cCaja desde, cCaja hasta, bool detallado)
        {
            return PorCaja(detallado ? "co.descripcion AS Concepto" : "'Resultado' AS Concepto", "IF(o.ingreso = 1, o.importe, -o.importe)", "", desde, hasta);
        }

        /// <summary>Consulta escrita por el usuario: una sola sentencia SELECT, solo lectura.</summary>
        public DataTable ConsultaLibre(string sql)
        {
            sql = (sql ?? "").Trim().TrimEnd(';').Trim();
            if (!sql.StartsWith("select", StringComparison.OrdinalIgnoreCase) || sql.Contains(";"))
                throw new Exception("Escriba una sola consulta que empiece con SELECT.");
            return Datos.Tabla(sql);
        }
        #endregion
    }
}
