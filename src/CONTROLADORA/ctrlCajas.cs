/*
 * Reads and writes cash boxes, their operations and the sales charged to stays, always through
 * Datos with positional @pN parameters. The current box is the open one with the highest id, and
 * asking for it opens a new dated box when none is open. Payments and señas of a reservation are
 * written to the current box unless the seña is pending. After each change the reservation's
 * in-memory payment list is replaced by a new list with recomputed balances. Sales changes reload
 * the reservation's sales total from the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>
    /// Cajas y sus operaciones (tabla operaciones): pagos y señas de las reservas y asientos sin
    /// reserva. También las ventas (consumos) cargadas a las estadías.
    /// </summary>
    public class ctrlCajas
    {
        public ctrlCajas() { }

        #region Cajas
        /// <summary>
        /// where is pasted into the SQL as is, so callers pass a complete clause or "". Ordering by
        /// id lets callers treat the last item as the newest box.
        /// </summary>
        private List<cCaja> Lista(string where)
        {
            List<cCaja> lista = new List<cCaja>();
            foreach (DataRow r in Datos.Tabla("SELECT * FROM cajas " + where + " ORDER BY id").Rows)
                lista.Add(new cCaja(Convert.ToInt32(r["id"]), (DateTime)r["fecha"], Convert.ToBoolean(r["cerrada"])));
            return lista;
        }

        private cCaja AbrirCaja()
        {
            // The caja in memory is built with the id returned by the INSERT, today's date and
            // cerrada false.
            return new cCaja(Datos.Insertar("INSERT INTO cajas (fecha) VALUES (@p0)", DateTime.Today), DateTime.Today, false);
        }

        /// <summary>La última caja abierta; si no hay ninguna, abre una con la fecha de hoy.</summary>
        public cCaja TraerCajaActual()
        {
            // Box state is read from the database on every call, not kept in this object.
            List<cCaja> abiertas = DevolverListaAbiertas();
            // Has a side effect: with no open box it inserts one, so a call that only looks for
            // the box can create it.
            return abiertas.Count > 0 ? abiertas[abiertas.Count - 1] : AbrirCaja();
        }

        /// <summary>
        /// Control al arrancar: si la caja actual es de un día anterior se abre la de hoy. La
        /// anterior queda abierta hasta que se cierra desde su ventana.
        /// </summary>
        public void RutinaDeControl()
        {
            // A box opened yesterday and still open is older than today, so a new one is inserted;
            // its higher id makes it the current box from then on. With no open box,
            // TraerCajaActual already opens today's box, and this comparison then adds nothing.
            if (TraerCajaActual().Fecha < DateTime.Today) AbrirCaja();
        }

        public List<cCaja> DevolverListaAbiertas()
        {
            return Lista("WHERE cerrada = 0");
        }

        /// <summary>Cada llamada devuelve una lista nueva.</summary>
        public List<cCaja> DevolverListaCerradas()
        {
            return Lista("WHERE cerrada = 1");
        }

        public List<cCaja> DevolverTodas()
        {
            return Lista("");
        }

        // Cierra la caja; las operaciones siguientes van a otra (TraerCajaActual abre una si hace falta).
        public cCaja CerrarCaja(cCaja c)
        {
            // Checks only the in-memory flag; the UPDATE below records the closing moment in
            // cierre.
            if (c.Cerrada) throw new Exception("La caja ya está cerrada.");
            Datos.Ejecutar("UPDATE cajas SET cerrada = 1, cierre = @p0 WHERE id = @p1", DateTime.Now, c.ID());
            c.Cerrada = true;
            return c;
        }

        /// <summary>Carga en la caja sus operaciones y el total de cada forma de pago (ingresos menos egresos).</summary>
        public void CargarOperaciones(cCaja c)
        {
            // Fetches the box's operations in date and id order.
            List<cOperacion> operaciones = Operaciones("WHERE o.id_caja = @p0", c.ID());
            List<cSubtotal> subtotales = new List<cSubtotal>();
            foreach (cOperacion o in operaciones)
            {
                // Groups by forma de pago with ==, so subtotals appear in the order each form is
                // first seen.
                cSubtotal s = subtotales.Find(x => x.FormaDePago == o.FormaPago);
                if (s == null) subtotales.Add(s = new cSubtotal(o.FormaPago, 0));
                // Egresos subtract: an ingreso of 100 and an egreso of 30 in the same form give a
                // subtotal of 70.
                s.Importe += o.EsIngreso() ? o.Importe : -o.Importe;
            }
            c.Operaciones(operaciones, subtotales);
        }

        /// <summary>Lo cobrado a cuenta de cada reserva abierta, en el subconcepto de los pagos a cuenta.</summary>
        public cResumen ResumenDePagosACuenta()
        {
            // Without the configured subconcepto there is nothing to filter by, so this stops with
            // a message for the user.
            if (cConfiguracion.SubconceptoACuenta == null)
                throw new Exception("Elija el subconcepto de los pagos a cuenta en Procesos y datos del sistema.");
            cResumen resumen = new cResumen();
            // Counts only confirmed operations (pendiente = 0) of reservations that are still
            // open, one line per reservation. The LEFT JOIN keeps reservations with no client row,
            // and their name then prints as empty.
            foreach (DataRow f in Datos.Tabla("SELECT r.id, c.nombre, SUM(o.importe) FROM operaciones o JOIN reservas r ON r.id = o.id_reserva LEFT JOIN clientes c ON c.dni = r.dni_cliente"
                + " WHERE o.id_subconcepto = @p0 AND o.pendiente = 0 AND r.cerrada = 0 GROUP BY r.id, c.nombre ORDER BY r.id", cConfiguracion.SubconceptoACuenta.ID()).Rows)
                resumen.Lineas.Add(new cResumenConcepto { Concepto = "Reserva " + f[0] + " - " + f[1], Importe = Convert.ToDecimal(f[2]) });
            return resumen;
        }

        /// <summary>
        /// This method and the next one create a new ctrlConsultas on each call and return its
        /// table unchanged.
        /// </summary>
        public DataTable Facturaciones(cCaja desde, cCaja hasta, bool detallado) { return new ctrlConsultas().Facturaciones(desde, hasta, detallado); }
        public DataTable Resultados(cCaja desde, cCaja hasta, bool detallado) { return new ctrlConsultas().Resultados(desde, hasta, detallado); }
        #endregion

        #region Operaciones
        /// <summary>El importe escrito por el usuario: un número mayor que cero.</summary>
        public static decimal LeerImporte(string texto)
        {
            decimal importe;
            // Parses with the current culture. "0", "-5" and "abc" all throw the same message.
            if (!decimal.TryParse(texto.Trim(), out importe) || importe <= 0)
                throw new Exception("El importe \"" + texto.Trim() + "\" no es válido: escriba un número mayor que cero.");
            return importe;
        }

        // Operaciones (alias o) para la caja y los asientos; las de reservas dicen de cuál en el detalle.
        private List<cOperacion> Operaciones(string where, params object[] v)
        {
            // Concepts and forms of payment are resolved row by row through fresh controllers, by
            // the ids stored in the row.
            ctrlConceptos conceptos = new ctrlConceptos();
            ctrlFormasDePagos formas = new ctrlFormasDePagos();
            List<cOperacion> lista = new List<cOperacion>();
            foreach (DataRow f in Datos.Tabla("SELECT o.* FROM operaciones o " + where + " ORDER BY o.fecha, o.id", v).Rows)
            {
                cOperacion o = new cOperacion(Convert.ToInt32(f["id"]), (DateTime)f["fecha"], conceptos.Buscar(Convert.ToInt32(f["id_concepto"])), conceptos.BuscarSubconcepto(Convert.ToInt32(f["id_subconcepto"])),
                    (decimal)f["importe"], formas.Buscar(Convert.ToInt32(f["id_forma_pago"])), Convert.ToBoolean(f["ingreso"]));
                // Reservation operations show their number before the stored detail, e.g. "Reserva
                // 12 seña".
                o.Detalle = (f["id_reserva"] is DBNull ? "" : "Reserva " + f["id_reserva"] + " ") + f["detalle"];
                lista.Add(o);
            }
            return lista;
        }

        /// <summary>Pagos y señas de la reserva, cada uno con su estadía (la de pago si la suya ya no está).</summary>
        public List<cPago> DevolverPagos(cReserva r)
        {
            ctrlConceptos conceptos = new ctrlConceptos();
            ctrlFormasDePagos formas = new ctrlFormasDePagos();
            List<cPago> lista = new List<cPago>();
            foreach (DataRow f in Datos.Tabla("SELECT * FROM operaciones WHERE id_reserva = @p0 ORDER BY fecha, id", r.Nro).Rows)
            {
                DateTime fecha = (DateTime)f["fecha"];
                cConcepto c = conceptos.Buscar(Convert.ToInt32(f["id_concepto"]));
                cSubconcepto sc = conceptos.BuscarSubconcepto(Convert.ToInt32(f["id_subconcepto"]));
                cFormaDePago fp = formas.Buscar(Convert.ToInt32(f["id_forma_pago"]));
                // The senia column decides the type. Only cSenia carries the pendiente value.
                cPago p = Convert.ToBoolean(f["senia"])
                    ? new cSenia(fecha, c, sc, (decimal)f["importe"], fp, (string)f["detalle"], Convert.ToBoolean(f["vista"]), Convert.ToBoolean(f["pendiente"]))
                    : new cPago(fecha, c, sc, (decimal)f["importe"], fp, (string)f["detalle"], Convert.ToBoolean(f["vista"]));
                p.ID(Convert.ToInt32(f["id"]));
                // The DBNull check comes first so Convert never sees a NULL id_estadia. A stay
                // that is NULL or no longer among the reservation's stays falls back to the stay
                // chosen by EstadiaParaPago.
                p.Ocupacion(r.Estadias().Find(e => !(f["id_estadia"] is DBNull) && e.ID() == Convert.ToInt32(f["id_estadia"])) ?? new ctrlReservas().EstadiaParaPago(r));
                lista.Add(p);
            }
            Saldos(r, lista);
            return lista;
        }

        // Saldo de la reserva después de cada pago cobrado (columna oculta de la grilla de pagos).
        private static void Saldos(cReserva r, List<cPago> pagos)
        {
            // Starts from everything the reservation owes: complex stays, extra items and sales.
            decimal saldo = r.TotalEstadiasComplejas() + r.TotalItemsAdicionales() + r.TotalVentas();
            foreach (cPago p in pagos)
            {
                // Pending señas leave the balance as it is. With a total of 1000, a payment of
                // 300, a pending seña of 200 and a payment of 100, the balances are 700, 700 and
                // 600.
                if (!(p is cSenia && ((cSenia)p).Pendiente)) saldo -= p.Importe;
                p.Saldo = saldo;
            }
        }

        /// <summary>
        /// anterior null = alta; si no, nueva reemplaza a anterior (también en reserva.Pagos()).
        /// Lo cobrado entra a la caja actual; una seña pendiente todavía no entra a ninguna.
        /// </summary>
        public cPago GuardarOperacion(cPago anterior, cPago nueva)
        {
            cEstadia e = nueva.Estadia();
            // Requires a reservation already saved (Nro not 0), because its number and stay id are
            // written with the operation.
            if (e == null || e.Reserva() == null || e.Reserva().Nro == 0) throw new Exception("La operación no tiene una reserva guardada.");
            if (nueva.Importe <= 0) throw new Exception("El importe debe ser mayor que cero.");
            if (nueva.FormaPago == null) throw new Exception("Elija la forma de pago.");
            if (nueva.Subconcepto == null) throw new Exception("Elija el subconcepto del pago.");
            cReserva r = e.Reserva();
            // Una lista nueva: la grilla de pagos se vuelve a enlazar entera.
            List<cPago> pagos = new List<cPago>(r.Pagos());
            cSenia s = nueva as cSenia;
            bool pendiente = s != null && s.Pendiente;
            // The order of this array is the @pN numbering used by both statements. A pending seña
            // gets a NULL box; p12 is the id used by the UPDATE and is 0 for an insert.
            object[] v = { pendiente ? null : (object)TraerCajaActual().ID(), nueva.Fecha, nueva.Concepto.ID(), nueva.Subconcepto.ID(), nueva.Importe, nueva.FormaPago.ID(), nueva.Detalle,
                nueva.Vista, r.Nro, e.ID(), s != null, pendiente, anterior == null ? 0 : anterior.ID() };
            if (anterior == null)
            {
                // The INSERT binds p0 to p11 only and stores the new id in the instance.
                nueva.ID(Datos.Insertar("INSERT INTO operaciones (id_caja, fecha, id_concepto, id_subconcepto, importe, id_forma_pago, detalle, vista, id_reserva, id_estadia, senia, pendiente)"
                    + " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11)", v));
                pagos.Add(nueva);
            }
            else
            {
                // Una operación que ya estaba en una caja se queda en ella.
                Datos.Ejecutar("UPDATE operaciones SET id_caja = IFNULL(id_caja, @p0), fecha = @p1, id_concepto = @p2, id_subconcepto = @p3, importe = @p4, id_forma_pago = @p5, detalle = @p6,"
                    + " vista = @p7, id_estadia = @p9, senia = @p10, pendiente = @p11 WHERE id = @p12", v);
                nueva.ID(anterior.ID());
                // If the old instance is not found in the list, the edited one is appended
                // instead.
                int i = pagos.IndexOf(anterior);
                if (i >= 0) pagos[i] = nueva;
                else pagos.Add(nueva);
            }
            // Balances are recomputed over the whole list before it replaces the reservation's
            // list.
            Saldos(r, pagos);
            r.Pagos(pagos);
            return nueva;
        }

        public cPago EliminarOperacion(cPago op)
        {
            // Deletes by id whatever the operation is. The reservation's list is only updated when
            // the operation has a stay with a reservation.
            Datos.Ejecutar("DELETE FROM operaciones WHERE id = @p0", op.ID());
            cReserva r = op.Estadia() == null ? null : op.Estadia().Reserva();
            if (r != null)
            {
                // Removes the operation by reference and leaves the other instances untouched.
                List<cPago> pagos = r.Pagos().FindAll(p => p != op);
                Saldos(r, pagos);
                r.Pagos(pagos);
            }
            return op;
        }

        /// <summary>Invierte op.Vista en esa misma instancia.</summary>
        public cPago CambiarVerificacion(cPago op)
        {
            // Writes the negated flag first, then flips it in memory, so both match only if the
            // UPDATE succeeds.
            Datos.Ejecutar("UPDATE operaciones SET vista = @p0 WHERE id = @p1", !op.Vista, op.ID());
            op.Vista = !op.Vista;
            return op;
        }

        /// <summary>Asientos (operaciones sin reserva) de las cajas abiertas.</summary>
        public List<cOperacion> DevolverAsientos(string texto)
        {
            // Only operations without a reservation in open boxes. The text filter ignores case,
            // and an empty text matches all of them.
            return Operaciones("WHERE o.id_reserva IS NULL AND o.id_caja IN (SELECT id FROM cajas WHERE cerrada = 0)").FindAll(o =>
                (o.Concepto + " " + o.SubConcepto + " " + o.Detalle).ToLower().Contains(texto.ToLower()));
        }

        // original null = asiento nuevo en la caja actual.
        public void GuardarAsiento(cOperacion original, cOperacion nuevo)
        {
            // The subconcepto must belong to the chosen concepto, compared with != on the
            // instances.
            if (nuevo.Concepto == null || nuevo.SubConcepto == null || nuevo.SubConcepto.oConcepto() != nuevo.Concepto) throw new Exception("Elija el concepto y un subconcepto suyo.");
            if (nuevo.FormaPago == null) throw new Exception("Elija la forma de pago.");
            // An ingreso needs a form that allows ingresos, and an egreso needs one that allows
            // egresos.
            if (nuevo.EsIngreso() ? !nuevo.FormaPago.Ingreso : !nuevo.FormaPago.Egreso)
                throw new Exception("La forma de pago " + nuevo.FormaPago + " no sirve para " + (nuevo.EsIngreso() ? "ingresos." : "egresos."));
            if (nuevo.Importe <= 0) throw new Exception("El importe debe ser mayor que cero.");
            // The date is now, and it is used only by the INSERT. An edit keeps the stored date
            // and box, since the UPDATE does not use p0 or p1. The new id is not written back to
            // nuevo.
            object[] v = { TraerCajaActual().ID(), DateTime.Now, nuevo.Concepto.ID(), nuevo.SubConcepto.ID(), nuevo.Importe, nuevo.FormaPago.ID(), nuevo.Detalle, nuevo.EsIngreso(), original == null ? 0 : original.ID() };
            if (original == null)
                Datos.Insertar("INSERT INTO operaciones (id_caja, fecha, id_concepto, id_subconcepto, importe, id_forma_pago, detalle, ingreso) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)", v);
            else
                Datos.Ejecutar("UPDATE operaciones SET id_concepto = @p2, id_subconcepto = @p3, importe = @p4, id_forma_pago = @p5, detalle = @p6, ingreso = @p7 WHERE id = @p8", v);
        }

        public void EliminarAsiento(cOperacion o)
        {
            // The id_reserva IS NULL condition means a reservation payment passed here is left in
            // place.
            Datos.Ejecutar("DELETE FROM operaciones WHERE id = @p0 AND id_reserva IS NULL", o.ID());
        }
        #endregion

        #region Ventas
        // Ventas (alias v) de esas estadías.
        private List<cVenta> Ventas(List<cEstadia> estadias, string where, params object[] valores)
        {
            ctrlArticulos articulos = new ctrlArticulos();
            List<cVenta> lista = new List<cVenta>();
            // where and valores must use matching @pN numbering.
            foreach (DataRow f in Datos.Tabla("SELECT v.* FROM ventas v " + where + " ORDER BY v.fecha, v.id", valores).Rows)
            {
                cEstadia e = estadias.Find(x => x.ID() == Convert.ToInt32(f["id_estadia"]));
                // Rows whose stay is not in the given list are skipped, so the result only holds
                // sales of those stays.
                if (e == null) continue;
                cVenta v = new cVenta(e, articulos.Buscar(Convert.ToInt32(f["id_articulo"])), Convert.ToInt32(f["cantidad"]), (decimal)f["precio"], (DateTime)f["fecha"]);
                v.ID(Convert.ToInt32(f["id"]));
                lista.Add(v);
            }
            return lista;
        }

        public List<cVenta> DevolverVentas(cReserva r)
        {
            // Selects by reservation number, but only sales whose stay is among r.Estadias() are
            // kept.
            return Ventas(r.Estadias(), "WHERE v.id_reserva = @p0", r.Nro);
        }

        /// <summary>Ventas de esas estadías con el texto en la unidad o el artículo.</summary>
        public List<cVenta> DevolverVentas(List<cEstadiaCompleja> estadias, string texto)
        {
            List<cEstadia> lista = estadias.ConvertAll(e => (cEstadia)e);
            // With no stays, returns early, because "IN ()" is not valid SQL.
            if (lista.Count == 0) return new List<cVenta>();
            // One placeholder per stay by position: three stays give "IN (@p0, @p1, @p2)",
            // matching the id array below.
            List<string> ids = lista.ConvertAll(e => "@p" + lista.IndexOf(e));
            return Ventas(lista, "WHERE v.id_estadia IN (" + string.Join(", ", ids) + ")", lista.ConvertAll(e => (object)e.ID()).ToArray()).FindAll(v =>
                (v.Lugar + " " + v.Articulo).ToLower().Contains(texto.ToLower()));
        }

        public decimal TotalVentas(cReserva r)
        {
            // IFNULL makes a reservation with no sales return 0 instead of null.
            return Convert.ToDecimal(Datos.Valor("SELECT IFNULL(SUM(cantidad * precio), 0) FROM ventas WHERE id_reserva = @p0", r.Nro));
        }

        // original null = venta nueva. El total de ventas de la reserva se actualiza en memoria.
        public cVenta GuardarVenta(cVenta original, cVenta nueva)
        {
            cEstadia e = nueva.Estadia();
            if (e == null || e.Reserva() == null || e.Reserva().Nro == 0) throw new Exception("Elija la estadía a la que se carga la venta.");
            // Closed reservations accept no new sales and no edits that move a sale into them.
            if (e.Reserva().Cerrada()) throw new Exception("La reserva está cerrada: no se le pueden cargar ventas.");
            if (nueva.Articulo == null) throw new Exception("Elija el artículo.");
            if (nueva.Cantidad <= 0) throw new Exception("La cantidad debe ser mayor que cero.");
            if (nueva.Precio <= 0) throw new Exception("El precio debe ser mayor que cero.");
            object[] v = { e.Reserva().Nro, e.ID(), nueva.Articulo.ID(), nueva.Cantidad, nueva.Precio, nueva.Fecha, original == null ? 0 : original.ID() };
            if (original == null)
                nueva.ID(Datos.Insertar("INSERT INTO ventas (id_reserva, id_estadia, id_articulo, cantidad, precio, fecha) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", v));
            else
            {
                // The date (p5) stays as stored when editing.
                Datos.Ejecutar("UPDATE ventas SET id_reserva = @p0, id_estadia = @p1, id_articulo = @p2, cantidad = @p3, precio = @p4 WHERE id = @p6", v);
                nueva.ID(original.ID());
                // When a sale moves to another reservation, the old one's total is reloaded as
                // well.
                if (original.Estadia().Reserva() != e.Reserva()) original.Estadia().Reserva().TotalVentas(TotalVentas(original.Estadia().Reserva()));
            }
            // Reloads the total from the database rather than adding the amount, so edits and
            // moves stay consistent.
            e.Reserva().TotalVentas(TotalVentas(e.Reserva()));
            return nueva;
        }

        public cVenta EliminarVenta(cVenta v)
        {
            Datos.Ejecutar("DELETE FROM ventas WHERE id = @p0", v.ID());
            // Assumes the sale has a stay with a reservation, whose total is reloaded after the
            // delete.
            v.Estadia().Reserva().TotalVentas(TotalVentas(v.Estadia().Reserva()));
            return v;
        }
        #endregion
    }
}
