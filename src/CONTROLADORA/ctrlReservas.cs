/*
 * Reads reservations with their stays from the reservas and estadias tables and writes changes
 * back, keeping one shared instance per reservation number in a static cache. Every query method
 * hands Cargar a WHERE fragment with @p0/@p1 parameters. Cargar refreshes cached reservations in
 * place and reuses stay instances whose id and concrete type still match. Change methods validate
 * places with VerificarLugar and write stay rows with GuardarEstadia, then call Guardar, which
 * recomputes the reservation's dates and price from its stays. Each change method returns the
 * changed object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>
    /// Reservas (tabla reservas) con sus estadías y adicionales (tabla estadias).
    /// </summary>
    public class ctrlReservas
    {
        public ctrlReservas() { }

        #region Carga
        // Una sola instancia por reserva (y por estadía): la grilla y las ventanas abiertas muestran y
        // guardan la misma, que cada carga pone al día en su lugar.
        private static Dictionary<int, cReserva> _reservas = new Dictionary<int, cReserva>();

        // Arma las reservas de la consulta (alias r de reservas) con sus estadías, en dos consultas.
        private List<cReserva> Cargar(string where, params object[] v)
        {
            List<cReserva> lista = new List<cReserva>();
            // The where fragment is concatenated into this query and into the stays subquery
            // below, so it may refer to reservations only through alias r. Rows come newest first
            // by start date, then by id.
            DataTable filas = Datos.Tabla("SELECT r.* FROM reservas r " + where + " ORDER BY r.desde DESC, r.id DESC", v);
            // With no reservations, the lookup lists and the stays query are skipped.
            if (filas.Rows.Count == 0) return lista;
            List<cEstado> estados = new ctrlEstados().DevolverLista();
            List<cUsuario> usuarios = new ctrlUsuarios().DevolverLista();
            ctrlClientes ctrlCli = new ctrlClientes();
            // Caches ctrlClientes.Buscar per DNI, so a client with several reservations is looked
            // up only once per call.
            Dictionary<int, cCliente> clientes = new Dictionary<int, cCliente>();
            Dictionary<int, cReserva> porNro = new Dictionary<int, cReserva>();
            // Stays detached from already cached reservations, keyed by id, so rows still in the
            // database can reattach the same instance.
            Dictionary<int, cEstadia> viejas = new Dictionary<int, cEstadia>();
            foreach (DataRow f in filas.Rows)
            {
                int dni = Convert.ToInt32(f["dni_cliente"]);
                if (!clientes.ContainsKey(dni)) clientes[dni] = ctrlCli.Buscar(dni);
                // A null dni_usuario becomes 0. Usuario is then whatever user has DNI 0, or null
                // when there is none.
                int dniUsuario = f["dni_usuario"] is DBNull ? 0 : Convert.ToInt32(f["dni_usuario"]);
                int nro = Convert.ToInt32(f["id"]);
                cReserva r;
                // An existing instance is updated rather than replaced, so grids and open windows
                // holding it see the fresh data.
                if (!_reservas.TryGetValue(nro, out r)) _reservas[nro] = r = new cReserva { Nro = nro };
                r.Desde = (DateTime)f["desde"];
                r.Hasta = (DateTime)f["hasta"];
                // Find yields null when no loaded state has this id.
                r.Estado = estados.Find(x => x.ID() == Convert.ToInt32(f["id_estado"]));
                r.Precio = (decimal)f["precio"];
                r.Observaciones = (string)f["observaciones"];
                r.Comentarios = (string)f["comentarios"];
                r.Cliente = clientes[dni];
                r.Usuario = usuarios.Find(x => x.DNI == dniUsuario);
                r.Creada = (DateTime)f["creada"];
                r.Modificada = (DateTime)f["modificada"];
                r.Cerrada(Convert.ToBoolean(f["cerrada"]));
                r.Desayuno(Convert.ToBoolean(f["desayuno"]));
                // Sus estadías se vuelven a leer; las que siguen en la base conservan su instancia.
                foreach (cEstadia e in r.Estadias())
                {
                    // Every stay is removed from the reservation here. Only those whose row is
                    // still returned below are added back.
                    viejas[e.ID()] = e;
                    r.Eliminar(e);
                }
                porNro[r.Nro] = r;
                lista.Add(r);
            }
            // Repeats the same filter and parameters as a subquery, so only stays of the
            // reservations just read come back, ordered by start date.
            DataTable est = Datos.Tabla("SELECT * FROM estadias WHERE id_reserva IN (SELECT r.id FROM reservas r " + where + ") ORDER BY desde, id", v);
            // When no stay rows exist, the reservations are returned with empty stay lists.
            if (est.Rows.Count == 0) return lista;
            List<cPaquete> paquetes = new ctrlPaquetes().DevolverLista();
            List<cTipoReserva> tipos = new ctrlTiposReservas().DevolverLista();
            ctrlTiposLugares lugares = new ctrlTiposLugares();
            foreach (DataRow f in est.Rows)
            {
                // BuscarLugar also finds places that are no longer current, so old stays keep
                // their place.
                cLugar lugar = lugares.BuscarLugar(Convert.ToInt32(f["id_lugar"]));
                cEstadia e;
                // The compleja column picks the stay class. A null id_tipo_reserva or id_paquete
                // makes the Find predicate false, giving null.
                if (Convert.ToBoolean(f["compleja"]))
                    e = new cEstadiaCompleja(lugar, (DateTime)f["desde"], (DateTime)f["hasta"], (string)f["detalle"], (decimal)f["importe"], Convert.ToInt32(f["personas"]),
                        tipos.Find(x => !(f["id_tipo_reserva"] is DBNull) && x.ID() == Convert.ToInt32(f["id_tipo_reserva"])),
                        paquetes.Find(x => !(f["id_paquete"] is DBNull) && x.ID() == Convert.ToInt32(f["id_paquete"])), Convert.ToBoolean(f["cuna"]));
                else
                    e = new cEstadia(lugar, (DateTime)f["desde"], (DateTime)f["hasta"], (string)f["detalle"], (decimal)f["importe"]);
                cEstadia vieja;
                // The old instance is reused only when its concrete type matches. If a row's
                // compleja flag changed, the freshly built object takes its place.
                if (viejas.TryGetValue(Convert.ToInt32(f["id"]), out vieja) && vieja.GetType() == e.GetType())
                {
                    Copiar(vieja, e);
                    e = vieja;
                }
                // The id is set after the possible swap, so whichever instance is kept carries it.
                e.ID(Convert.ToInt32(f["id"]));
                // The porNro indexer relies on the subquery filter: every stay's id_reserva was
                // read by the first query.
                porNro[Convert.ToInt32(f["id_reserva"])].Estadias(e);
            }
            return lista;
        }

        private cReserva Primera(List<cReserva> lista)
        {
            // With Cargar's ordering, the first element is the reservation with the latest start
            // date.
            return lista.Count == 0 ? null : lista[0];
        }

        /// <summary>
        /// Estadías y adicionales que ocupan algún día de [desde, hasta), con su reserva cargada.
        /// Es lo que dibuja la grilla de ocupaciones.
        /// </summary>
        public List<cEstadia> EstadiasEntre(DateTime desde, DateTime hasta)
        {
            // Any reservation with at least one overlapping stay is loaded whole. Its stays are
            // then filtered to the half-open range.
            List<cEstadia> lista = new List<cEstadia>();
            // In the SQL, @p0 is desde and @p1 is hasta. A stay overlaps when it starts before
            // hasta and ends after desde.
            foreach (cReserva r in Cargar("WHERE r.id IN (SELECT id_reserva FROM estadias WHERE desde < @p1 AND hasta > @p0)", desde, hasta))
                lista.AddRange(r.Estadias().FindAll(e => e.Desde < hasta && e.Hasta > desde));
            return lista;
        }
        #endregion

        #region Consultas
        // Hotel, salvo que alguna estadía sea en una unidad externa (inmobiliaria).
        public bool EsHotel(cReserva r)
        {
            // A reservation with no complex stays counts as hotel.
            return !r.EstadiasComplejas().Exists(e => e.Lugar is cUnidadExterna);
        }

        // Las reservas abiertas con una seña pendiente cuya fecha ya pasó pasan al estado vencido.
        public void VerificarVencimientos()
        {
            new ctrlEstados().DevolverLista();
            // If no expired state is configured, nothing is checked.
            if (cConfiguracion.EstadoVencido == null) return;
            // DevolverLista(true) loads the open reservations, those with cerrada false.
            foreach (cReserva r in DevolverLista(true))
            {
                // Skips reservations already expired or cancelled, so they are not saved again.
                if (r.Estado == cConfiguracion.EstadoVencido || r.Estado.Cancelada) continue;
                CargarPagos(r);
                // Only a pending deposit dated strictly before today counts. A deposit due today
                // has not expired yet. ModificarEstado saves each match at once.
                if (r.Pagos().Exists(p => p is cSenia && ((cSenia)p).Pendiente && p.Fecha < DateTime.Today))
                    ModificarEstado(r, cConfiguracion.EstadoVencido);
            }
        }

        public void CargarPagos(cReserva r)
        {
            // Replaces the reservation's payment list with the one read by ctrlCajas.
            r.Pagos(new ctrlCajas().DevolverPagos(r));
        }

        public void CargarVentas(cReserva r)
        {
            r.TotalVentas(new ctrlCajas().TotalVentas(r));
        }

        /// <summary>La reserva completa, o null si no existe.</summary>
        public cReserva DevolverReservaPorID(int nro)
        {
            return Primera(Cargar("WHERE r.id = @p0", nro));
        }

        // La reserva más reciente del cliente con ese DNI.
        public cReserva DevolverReservaPorDNI(int dni)
        {
            // Through Primera, this returns the reservation with the latest start date.
            return Primera(Cargar("WHERE r.dni_cliente = @p0", dni));
        }

        public List<cReserva> DevolverReservasDeCliente(cCliente c)
        {
            return Cargar("WHERE r.dni_cliente = @p0", c.DNI);
        }

        /// <summary>Las reservas del cliente de esa reserva.</summary>
        public List<cReserva> DevolverReservasDeCliente(cReserva r)
        {
            return DevolverReservasDeCliente(r.Cliente);
        }

        public List<cReserva> DevolverLista()
        {
            // An empty fragment loads every reservation.
            return Cargar("");
        }

        // Las que el usuario creó o modificó por última vez.
        public List<cReserva> DevolverLista(cUsuario u)
        {
            return Cargar("WHERE r.dni_usuario = @p0", u.DNI);
        }

        public List<cReserva> DevolverLista(bool abiertas)
        {
            // abiertas true queries cerrada = false, and false queries closed ones.
            return Cargar("WHERE r.cerrada = @p0", !abiertas);
        }

        public List<cReserva> DevolverLista(cEstado e)
        {
            return Cargar("WHERE r.id_estado = @p0", e.ID());
        }

        // Las que empiezan entre esas fechas.
        public List<cReserva> DevolverLista(DateTime desde, DateTime hasta)
        {
            // BETWEEN includes both ends and looks only at the start date.
            return Cargar("WHERE r.desde BETWEEN @p0 AND @p1", desde, hasta);
        }

        public List<cReserva> ReservasSeniasPendientes()
        {
            // Payments and sales are loaded for every open reservation before filtering.
            List<cReserva> lista = DevolverLista(true);
            foreach (cReserva r in lista)
            {
                CargarPagos(r);
                CargarVentas(r);
            }
            // Keeps non-cancelled reservations with any pending deposit, whatever its date.
            return lista.FindAll(r => !r.Estado.Cancelada && r.Pagos().Exists(p => p is cSenia && ((cSenia)p).Pendiente));
        }

        // Estadías en unidades de ese día, de reservas no canceladas.
        public List<cEstadiaCompleja> OcupacionesDelDia(DateTime dia)
        {
            List<cEstadiaCompleja> lista = new List<cEstadiaCompleja>();
            // Uses the range from midnight to the next midnight. A stay ending that day is
            // excluded and one arriving that day is included.
            foreach (cEstadia e in EstadiasEntre(dia.Date, dia.Date.AddDays(1)))
                if (e is cEstadiaCompleja && !e.Reserva().Estado.Cancelada) lista.Add((cEstadiaCompleja)e);
            return lista;
        }

        public string UnidadDesignada(cReserva r)
        {
            // With no complex stays the result is just "Unidad: ".
            return "Unidad: " + string.Join(", ", r.EstadiasComplejas().ConvertAll(e => e.Lugar.Nombre));
        }

        // Fecha de la primera seña pendiente.
        public string Vencimiento(cReserva r)
        {
            // Picks the first pending deposit in the order of r.Pagos(), which CargarPagos must
            // have filled.
            cPago senia = r.Pagos().Find(p => p is cSenia && ((cSenia)p).Pendiente);
            return senia == null ? "Sin vencimiento" : "Vence el: " + senia.Fecha.ToShortDateString();
        }

        // La primera estadía en una unidad (o el primer adicional).
        public cEstadia EstadiaParaPago(cReserva r)
        {
            // Complex stays come first, then the extras, so an extra is chosen only when there is
            // no unit stay.
            List<cEstadia> lista = r.EstadiasComplejas().ConvertAll(e => (cEstadia)e);
            lista.AddRange(r.Adicionales());
            return lista.Count == 0 ? null : lista[0];
        }
        #endregion

        #region Guardado
        // Lanza si el lugar de la estadía ya está ocupado en esas fechas, por otra estadía de la
        // reserva o por otra ocupación de la grilla. reemplaza es la estadía que se está cambiando.
        private void VerificarLugar(cReserva r, cEstadia e, cEstadia reemplaza)
        {
            if (e.Lugar == null) throw new Exception("Elija el lugar de la estadía.");
            // Equal dates are rejected, so a stay lasts at least one night.
            if (e.Desde >= e.Hasta) throw new Exception("La fecha de salida debe ser posterior a la de entrada.");
            // Uses a half-open overlap test: a stay leaving the day another arrives in the same
            // place does not clash. Both e and reemplaza are ignored.
            if (r.Estadias().Exists(x => x != e && x != reemplaza && x.Lugar == e.Lugar && x.Desde < e.Hasta && e.Desde < x.Hasta))
                throw new Exception("El lugar " + e.Lugar.Nombre + " está dos veces en la reserva entre el " + e.Desde.ToShortDateString() + " y el " + e.Hasta.ToShortDateString() + ".");
            // Also passes reemplaza to the occupancy check, so an edited stay does not collide
            // with its own stored dates.
            new ctrlLugares().VerificarLibre(e.Lugar, e.Desde, e.Hasta, reemplaza);
        }

        // Guarda la fila de la reserva: fechas y precio siguen a las estadías, y queda como
        // modificada ahora por el usuario logueado.
        private cReserva Guardar(cReserva r)
        {
            if (r.Cliente == null) throw new Exception("La reserva no tiene cliente.");
            if (r.Estado == null) throw new Exception("Elija el estado de la reserva.");
            List<cEstadia> estadias = r.Estadias();
            // With no stays the reservation's own dates are kept.
            if (estadias.Count > 0)
            {
                r.Desde = estadias.Min(e => e.Desde);
                r.Hasta = estadias.Max(e => e.Hasta);
            }
            // The price is always recomputed from stays and extras, so any value set on r is
            // overwritten.
            r.Precio = r.TotalEstadiasComplejas() + r.TotalItemsAdicionales();
            // Without a logged-in user, the previous Usuario is kept.
            if (cConfiguracion.UsuarioLogueado != null) r.Usuario = cConfiguracion.UsuarioLogueado;
            r.Modificada = DateTime.Now;
            // One array feeds both statements. @p8 (creada) is used only by the insert and @p12
            // (Nro) only by the update. Dates are stored without time.
            object[] v = { r.Desde.Date, r.Hasta.Date, r.Estado.ID(), r.Precio, r.Observaciones, r.Comentarios, r.Cliente.DNI, r.Usuario == null ? (object)null : r.Usuario.DNI,
                r.Creada, r.Modificada, r.Cerrada(), r.Desayuno(), r.Nro };
            // Nro 0 marks a new reservation. The generated id becomes r.Nro and r is registered in
            // the cache, so later loads reuse this instance.
            if (r.Nro == 0)
                _reservas[r.Nro = Datos.Insertar("INSERT INTO reservas (desde, hasta, id_estado, precio, observaciones, comentarios, dni_cliente, dni_usuario, creada, modificada, cerrada, desayuno) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11)", v)] = r;
            else
                Datos.Ejecutar("UPDATE reservas SET desde = @p0, hasta = @p1, id_estado = @p2, precio = @p3, observaciones = @p4, comentarios = @p5, dni_cliente = @p6, dni_usuario = @p7, modificada = @p9, cerrada = @p10, desayuno = @p11 WHERE id = @p12", v);
            return r;
        }

        // Inserta o actualiza la fila de la estadía.
        private void GuardarEstadia(cReserva r, cEstadia e)
        {
            cEstadiaCompleja c = e as cEstadiaCompleja;
            // Simple stays are stored with 1 person, null type and package, and no crib. e.Lugar
            // must be set, which VerificarLugar enforces.
            object[] v = { r.Nro, e.Lugar.ID(), e.Desde.Date, e.Hasta.Date, e.Detalle, e.Importe, c != null, c == null ? 1 : c.Personas,
                c == null || c.TipoReserva == null ? (object)null : c.TipoReserva.ID(), c == null || c.Paquete == null ? (object)null : c.Paquete.ID(), c != null && c.Cuna(), e.ID() };
            // ID 0 means a new row. The insert needs r.Nro, so the reservation must already be
            // saved.
            if (e.ID() == 0)
                e.ID(Datos.Insertar("INSERT INTO estadias (id_reserva, id_lugar, desde, hasta, detalle, importe, compleja, personas, id_tipo_reserva, id_paquete, cuna) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)", v));
            else
                Datos.Ejecutar("UPDATE estadias SET id_lugar = @p1, desde = @p2, hasta = @p3, detalle = @p4, importe = @p5, personas = @p7, id_tipo_reserva = @p8, id_paquete = @p9, cuna = @p10 WHERE id = @p11", v);
        }
        #endregion

        #region Cambios: devuelven el objeto cambiado para MetodoDeActualizacion
        /// <summary>Guarda la reserva nueva con sus estadías y le asigna el Nro.</summary>
        public cReserva Agregar(cReserva r)
        {
            // All stays are validated before anything is written, so a rejected place leaves the
            // database untouched.
            if (r.Estadias().Count == 0) throw new Exception("No hay ninguna estadia para reservar. Incluya alguna para poder continuar");
            foreach (cEstadia e in r.Estadias()) VerificarLugar(r, e, null);
            // Un cliente que todavía no está en la base se da de alta con la reserva.
            ctrlClientes clientes = new ctrlClientes();
            if (r.Cliente != null && clientes.Buscar(r.Cliente.DNI) == null) clientes.Guardar(null, r.Cliente);
            // The reservation row goes first so that r.Nro exists for the stay rows.
            Guardar(r);
            foreach (cEstadia e in r.Estadias()) GuardarEstadia(r, e);
            return r;
        }

        /// <summary>También cambia r.Estado en memoria.</summary>
        public cReserva ModificarEstado(cReserva r, cEstado nuevo)
        {
            r.Estado = nuevo;
            return Guardar(r);
        }

        /// <summary>Aplica la edición sobre la instancia actual.</summary>
        public cEstadia ModificarEstadia(cEstadia actual, cEstadia nueva)
        {
            cReserva r = actual.Reserva();
            // Validates the edited data with the current stay excluded from the conflict checks.
            VerificarLugar(r, nueva, actual);
            // Copies into the existing instance so every holder of it sees the edit. The
            // reservation is saved afterwards because its dates and price may change.
            Copiar(actual, nueva);
            GuardarEstadia(r, actual);
            Guardar(r);
            return actual;
        }

        // Pasa a actual los datos de nueva.
        private static void Copiar(cEstadia actual, cEstadia nueva)
        {
            actual.Lugar = nueva.Lugar;
            actual.Desde = nueva.Desde;
            actual.Hasta = nueva.Hasta;
            actual.Detalle = nueva.Detalle;
            actual.Importe = nueva.Importe;
            // When only one side is complex, just the common fields are copied. The concrete type
            // of actual never changes.
            if (actual is cEstadiaCompleja && nueva is cEstadiaCompleja)
            {
                cEstadiaCompleja a = (cEstadiaCompleja)actual, n = (cEstadiaCompleja)nueva;
                a.Personas = n.Personas;
                a.TipoReserva = n.TipoReserva;
                a.Paquete = n.Paquete;
                a.Cuna(n.Cuna());
            }
        }

        public cEstadia Eliminar(cEstadia e)
        {
            cReserva r = e.Reserva();
            // Only the last unit stay is protected. Extras can always be removed.
            if (e is cEstadiaCompleja && r.EstadiasComplejas().Count == 1)
                throw new Exception("La reserva debe tener al menos una estadía en una unidad.");
            Datos.Ejecutar("DELETE FROM estadias WHERE id = @p0", e.ID());
            r.Eliminar(e);
            // Recomputes dates and price from the remaining stays.
            Guardar(r);
            return e;
        }

        // Borra la reserva con sus estadías.
        public cReserva Eliminar(cReserva r)
        {
            // Stay rows are deleted before the reservation row that they reference.
            Datos.Ejecutar("DELETE FROM estadias WHERE id_reserva = @p0", r.Nro);
            Datos.Ejecutar("DELETE FROM reservas WHERE id = @p0", r.Nro);
            return r;
        }

        public cEstadia AgregarEstadia(cReserva r, cEstadia e)
        {
            // Validate, attach, insert the row (which needs r.Nro), then let Guardar include the
            // new stay in the span and price.
            VerificarLugar(r, e, null);
            r.Estadias(e);
            GuardarEstadia(r, e);
            Guardar(r);
            return e;
        }

        // Después de guardar una seña nueva: el mail del estado, si se eligió usuario.
        public bool NuevaSenia(cReserva r, cSenia s, cUsuario usuarioMail)
        {
            new ctrlProcesosReserva().EnviarMail(r, usuarioMail);
            // Sends the state mail and always returns true.
            return true;
        }

        public cReserva ConfirmacionDeSenia(cReserva r, cSenia original, cUsuario usuarioMail)
        {
            new ctrlProcesosReserva().EnviarMail(r, usuarioMail);
            return r;
        }

        /// <summary>
        /// Las estadías que empezaban o terminaban con la reserva pasan a las fechas nuevas, y
        /// ninguna queda fuera de ellas. Los errores se lanzan: el texto de error no vuelve al llamador.
        /// </summary>
        public cReserva ModificarFechas(cReserva r, DateTime desde, DateTime hasta, string error)
        {
            desde = desde.Date;
            hasta = hasta.Date;
            if (desde >= hasta) throw new Exception("La fecha de salida debe ser posterior a la de entrada.");
            List<cEstadia> estadias = r.Estadias(), nuevas = new List<cEstadia>();
            foreach (cEstadia e in estadias)
            {
                // Example: reservation 10 to 15, new dates 12 to 18. Stay 10–13 becomes 12–13, and
                // stay 13–15 becomes 13–18. Stay 10–11 would become 12–11 and is rejected. The
                // temporary stays carry only a place and dates.
                cEstadia n = new cEstadia(e.Lugar, e.Desde == r.Desde || e.Desde < desde ? desde : e.Desde, e.Hasta == r.Hasta || e.Hasta > hasta ? hasta : e.Hasta, "", 0);
                if (n.Desde >= n.Hasta) throw new Exception("La estadía en " + e.Lugar.Nombre + " queda fuera de las fechas nuevas.");
                // Every stay is checked before any is written, so one failure leaves nothing
                // saved.
                VerificarLugar(r, n, e);
                nuevas.Add(n);
            }
            // nuevas was filled in the same order as estadias, so index i pairs each stay with its
            // new dates.
            for (int i = 0; i < estadias.Count; i++)
            {
                estadias[i].Desde = nuevas[i].Desde;
                estadias[i].Hasta = nuevas[i].Hasta;
                GuardarEstadia(r, estadias[i]);
            }
            // When stays exist, Guardar recomputes these from the stays anyway.
            r.Desde = desde;
            r.Hasta = hasta;
            return Guardar(r);
        }

        public cReserva Abrir(cReserva r)
        {
            r.Cerrada(false);
            return Guardar(r);
        }

        public cReserva Cerrar(cReserva r)
        {
            r.Cerrada(true);
            return Guardar(r);
        }

        public cReserva ModificarComentario(cReserva r, string texto)
        {
            // Checked before assigning, so a rejected text leaves the reservation unchanged in
            // memory.
            if (texto.Length > 150) throw new Exception("El comentario admite hasta 150 caracteres.");
            r.Comentarios = texto;
            return Guardar(r);
        }

        public cReserva ModificarObservaciones(cReserva r, string texto)
        {
            if (texto.Length > 500) throw new Exception("Las observaciones admiten hasta 500 caracteres.");
            r.Observaciones = texto;
            return Guardar(r);
        }

        public cReserva ModificarDesayuno(cReserva r, bool desayuno)
        {
            r.Desayuno(desayuno);
            return Guardar(r);
        }

        public cReserva ModificarCliente(cReserva r, cCliente nuevo)
        {
            r.Cliente = nuevo;
            return Guardar(r);
        }
        #endregion
    }
}
