using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>
    /// Ocupaciones de la grilla: causas (ctrlCausas) y estadías de las reservas (ctrlReservas).
    /// </summary>
    public class ctrlOcupaciones
    {
        public ctrlOcupaciones() { }

        // Causas y estadías (también de reservas canceladas) que ocupan algún día de [desde, hasta).
        public List<cOcupacion> CargarDesde(DateTime desde, DateTime hasta)
        {
            List<cOcupacion> lista = new List<cOcupacion>(new ctrlCausas().DevolverLista(desde.Date, hasta.Date));
            lista.AddRange(new ctrlReservas().EstadiasEntre(desde.Date, hasta.Date));
            return lista;
        }

        // Las que ocupan su lugar: causas y estadías de reservas no canceladas.
        internal List<cOcupacion> Vigentes(DateTime desde, DateTime hasta)
        {
            return CargarDesde(desde, hasta).FindAll(o => !(o is cEstadia) || ((cEstadia)o).Reserva().Estado == null || !((cEstadia)o).Reserva().Estado.Cancelada);
        }

        /// <summary>También cambia o.Lugar en memoria.</summary>
        public cOcupacion CambiarUbicacion(cOcupacion o, cLugar nuevo)
        {
            if (o is cCausa) return new ctrlCausas().Guardar((cCausa)o, new cCausa(nuevo, o.Desde, o.Hasta, ((cCausa)o).Descripcion));
            new ctrlLugares().VerificarLibre(nuevo, o.Desde, o.Hasta, o);
            cEstadia e = (cEstadia)o;
            cEstadiaCompleja c = o as cEstadiaCompleja;
            return new ctrlReservas().ModificarEstadia(e, c == null ? new cEstadia(nuevo, e.Desde, e.Hasta, e.Detalle, e.Importe)
                : new cEstadiaCompleja(nuevo, c.Desde, c.Hasta, c.Detalle, c.Importe, c.Personas, c.TipoReserva, c.Paquete, c.Cuna()));
        }

        /// <summary>Una copia: el llamador le saca elementos.</summary>
        public List<cOcupacion> ClonarListaOcupaciones()
        {
            return Vigentes(new DateTime(1000, 1, 1), new DateTime(9999, 12, 31));
        }

        // Las de la lista que se pisan con o, o null si ninguna.
        public List<cOcupacion> Superposicion(List<cOcupacion> otras, cOcupacion o)
        {
            List<cOcupacion> lista = otras.FindAll(x => o.SeSuperpone(x));
            return lista.Count == 0 ? null : lista;
        }

        public string TextoSuperposicion(cOcupacion o)
        {
            cReserva r = o is cEstadia ? ((cEstadia)o).Reserva() : null;
            string texto = r == null ? "Causa: " + o : "Reserva Nro " + r.Nro + (r.Cliente == null ? "" : ": " + r.Cliente.Nombre) + "\nEstado: " + r.Estado;
            return texto + "\nLugar: " + o.Lugar + "\nDesde: " + o.Desde.ToShortDateString() + " Hasta: " + o.Hasta.ToShortDateString() + "\n";
        }

        /// <summary>Una fila por día (desde y hasta incluidos): unidades del hotel y de la inmobiliaria ocupadas.</summary>
        public DataTable ComparacionesEnFecha(DateTime desde, DateTime hasta)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Fecha", typeof(DateTime));
            dt.Columns.Add("Hotel", typeof(int));
            dt.Columns.Add("Inmobiliaria", typeof(int));
            List<cOcupacion> estadias = Vigentes(desde, hasta.AddDays(1)).FindAll(o => o is cEstadia);
            for (DateTime dia = desde.Date; dia <= hasta.Date; dia = dia.AddDays(1))
            {
                List<cLugar> ocupados = estadias.FindAll(o => o.Desde <= dia && dia < o.Hasta).ConvertAll(o => o.Lugar).Distinct().ToList();
                dt.Rows.Add(dia, ocupados.Count(l => l is cUnidad), ocupados.Count(l => l is cUnidadExterna));
            }
            return dt;
        }

        // Lugares de ese tipo ocupados ese día por estadías de las reservas no canceladas.
        public int OcupacionesDelDia(DateTime dia, List<cReserva> reservas, cTipoLugar tipo)
        {
            return reservas.FindAll(r => r.Estado == null || !r.Estado.Cancelada).SelectMany(r => r.Estadias())
                .Where(e => e.Lugar != null && e.Lugar.oTipoLugar() == tipo && e.Desde.Date <= dia.Date && dia.Date < e.Hasta.Date).Select(e => e.Lugar).Distinct().Count();
        }

        // Los lugares vigentes de ese tipo que quedan libres.
        public int DesocupacionesDelDia(DateTime dia, int ocupadas, cTipoLugar tipo)
        {
            return new ctrlTiposLugares().DevolverLugares().Count(l => l.oTipoLugar() == tipo) - ocupadas;
        }
    }
}
