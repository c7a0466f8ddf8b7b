/*
 * Models a reservation: its dates, state, price, client and flags, plus two collections, the stays
 * (complex stays and extras in one list) and the payments. Callers only get copies or filtered
 * views of the stay list. The payment list is handed out as is and replaced by the controllers,
 * and sales arrive only as a total. The Totales region adds the complex stays, the extras and the
 * sales, then subtracts the payments that count, to give what is still owed.
 */
using System;
using System.Collections.Generic;

namespace CLASES
{
    /// <summary>
    /// Reserva. Estadías y adicionales se guardan en una sola lista; EstadiasComplejas() y
    /// Adicionales() son vistas de ella.
    /// </summary>
    public class cReserva
    {
        private int _nro;
        private DateTime _desde;
        private DateTime _hasta;
        private cEstado _estado;
        private decimal _precio;
        private string _observaciones = "";
        private string _comentarios = "";
        private cCliente _cliente;
        private cUsuario _usuario;
        private DateTime _creada;
        private DateTime _modificada;
        private bool _cerrada;
        private bool _desayuno;
        /// <summary>
        /// Initialized here so the parameterless constructor also leaves both lists empty rather
        /// than null, and the totals then return 0.
        /// </summary>
        private List<cEstadia> _estadias = new List<cEstadia>();
        private List<cPago> _pagos = new List<cPago>();
        private decimal _totalVentas;

        // Lo asigna ctrlReservas al guardar.
        public int Nro
        {
            get { return _nro; }
            internal set { _nro = value; }
        }
        public DateTime Desde
        {
            get { return _desde; }
            set { _desde = value; }
        }
        public DateTime Hasta
        {
            get { return _hasta; }
            set { _hasta = value; }
        }
        public cEstado Estado
        {
            get { return _estado; }
            set { _estado = value; }
        }
        public decimal Precio
        {
            get { return _precio; }
            set { _precio = value; }
        }
        public string Observaciones
        {
            get { return _observaciones; }
            set { _observaciones = value ?? ""; }
        }
        public string Comentarios
        {
            get { return _comentarios; }
            set { _comentarios = value ?? ""; }
        }
        public cUsuario Usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
        }
        public DateTime Creada
        {
            get { return _creada; }
            set { _creada = value; }
        }
        public DateTime Modificada
        {
            get { return _modificada; }
            internal set { _modificada = value; }
        }
        public cCliente Cliente
        {
            get { return _cliente; }
            internal set { _cliente = value; }
        }

        /// <summary>
        /// Leaves every field at its default: strings and lists empty, the number and the sales
        /// total 0, dates at DateTime.MinValue, and references null.
        /// </summary>
        public cReserva()
        {
        }

        public cReserva(DateTime desde, DateTime hasta, cEstado estado, decimal precio, string observaciones, string comentarios, cCliente cliente, cUsuario usuario, DateTime creada, DateTime modificada, bool cerrada, bool desayuno)
        {
            _desde = desde;
            _hasta = hasta;
            _estado = estado;
            _precio = precio;
            // Assigned through the properties rather than the fields, so a null argument is stored
            // as "".
            Observaciones = observaciones;
            Comentarios = comentarios;
            _cliente = cliente;
            _usuario = usuario;
            _creada = creada;
            _modificada = modificada;
            _cerrada = cerrada;
            _desayuno = desayuno;
        }

        public bool Desayuno()
        {
            return _desayuno;
        }
        public void Desayuno(bool valor)
        {
            _desayuno = valor;
        }

        public bool Cerrada()
        {
            return _cerrada;
        }
        public void Cerrada(bool valor)
        {
            _cerrada = valor;
        }

        #region Estadias
        // Todas: estadías en unidades y adicionales.
        public List<cEstadia> Estadias()
        {
            // Returns a copy, so adding to it or removing from it does not change the reservation.
            // Use Estadias(cEstadia) and Eliminar instead.
            return new List<cEstadia>(_estadias);
        }

        // Agrega una estadía (o adicional) y la asocia a esta reserva.
        public void Estadias(cEstadia estadia)
        {
            // Contains keeps the same stay from being listed twice. The back link below is set
            // even when the stay was already in the list.
            if (!_estadias.Contains(estadia))
                _estadias.Add(estadia);
            estadia.Reserva(this);
        }

        public void Eliminar(cEstadia estadia)
        {
            // Removes the first equal entry and does nothing if the stay is not in the list.
            _estadias.Remove(estadia);
        }

        public List<cEstadiaCompleja> EstadiasComplejas()
        {
            // Builds a new list on each call. Together with Adicionales it splits the stays so
            // that each entry lands in exactly one of the two.
            List<cEstadiaCompleja> lista = new List<cEstadiaCompleja>();
            foreach (cEstadia e in _estadias)
                if (e is cEstadiaCompleja)
                    lista.Add((cEstadiaCompleja)e);
            return lista;
        }

        // Solo los adicionales (nunca una cEstadiaCompleja).
        public List<cEstadia> Adicionales()
        {
            List<cEstadia> lista = new List<cEstadia>();
            foreach (cEstadia e in _estadias)
                if (!(e is cEstadiaCompleja))
                    lista.Add(e);
            return lista;
        }
        #endregion

        #region Pagos y ventas
        // La lista misma; ctrlCajas la reemplaza por otra al cambiar un pago y se relee enseguida.
        public List<cPago> Pagos()
        {
            // This is the live list, so a caller that keeps an older reference still sees the old
            // list after Pagos(List) replaces it.
            return _pagos;
        }
        // La cargan ctrlReservas.CargarPagos y ctrlCajas.
        internal void Pagos(List<cPago> lista)
        {
            // A null list becomes an empty one, so TotalPagos always has a list to iterate.
            _pagos = lista ?? new List<cPago>();
        }

        public decimal TotalVentas()
        {
            return _totalVentas;
        }
        // Lo carga ctrlReservas.CargarVentas.
        internal void TotalVentas(decimal total)
        {
            _totalVentas = total;
        }
        #endregion

        #region Totales
        public decimal TotalEstadiasComplejas()
        {
            decimal total = 0;
            foreach (cEstadiaCompleja e in EstadiasComplejas())
                total += e.Importe;
            return total;
        }

        public decimal TotalItemsAdicionales()
        {
            decimal total = 0;
            foreach (cEstadia e in Adicionales())
                total += e.Importe;
            return total;
        }

        // Las señas pendientes todavía no se cobraron: no cuentan.
        public decimal TotalPagos()
        {
            // Example: payments of 100 and 50 plus a pending cSenia of 200 give 150. A confirmed
            // seña counts, and a plain cPago counts whatever its Pendiente value.
            decimal total = 0;
            foreach (cPago p in _pagos)
                if (!(p is cSenia && ((cSenia)p).Pendiente))
                    total += p.Importe;
            return total;
        }

        // Lo que falta pagar.
        public decimal TotalRestante()
        {
            // Example: stays 300, extras 50, sales 20 and counted payments 150 give 220. The
            // result is negative when the counted payments exceed the charges.
            return TotalEstadiasComplejas() + TotalItemsAdicionales() + TotalVentas() - TotalPagos();
        }
        #endregion

        public override string ToString()
        {
            // String concatenation turns a null client into empty text, and the dates use the
            // current culture's short format.
            return "Reserva " + _nro + " - " + _cliente + " (" + _desde.ToShortDateString() + " al " + _hasta.ToShortDateString() + ")";
        }
    }
}
