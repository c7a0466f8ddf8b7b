using System;
using System.Collections.Generic;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>
    /// Pasos del alta de una reserva (frm_paso1reserva y frm_paso3operacion).
    /// </summary>
    public class ctrlProcesosReserva
    {
        public ctrlProcesosReserva() { }

        /// <summary>Primer hueco entre las estadías de la reserva (solo las de unidades si tieneEstadiasComplejas), o null si no hay.</summary>
        public cIntervalo PrimerHuecoEstadias(cReserva r, bool tieneEstadiasComplejas)
        {
            List<cEstadia> lista = tieneEstadiasComplejas ? r.EstadiasComplejas().ConvertAll(e => (cEstadia)e) : r.Estadias();
            lista.Sort((a, b) => a.Desde.CompareTo(b.Desde));
            DateTime cubierto = lista.Count == 0 ? DateTime.MinValue : lista[0].Hasta;
            foreach (cEstadia e in lista)
            {
                if (e.Desde > cubierto) return new cIntervalo(cubierto, e.Desde);
                if (e.Hasta > cubierto) cubierto = e.Hasta;
            }
            return null;
        }

        /// <summary>
        /// Guarda la reserva con su cliente: el encontrado por DNI tal cual, o si no el nuevo (que
        /// Agregar da de alta). guardada: reintento tras un guardado anterior, no se vuelve a insertar.
        /// </summary>
        public cReserva CrearReserva(cReserva r, cCliente clienteExistente, cCliente clienteNuevo, bool guardada)
        {
            if (guardada) return r;
            r.Cliente = clienteExistente ?? new ctrlClientes().Buscar(clienteNuevo.DNI) ?? clienteNuevo;
            return new ctrlReservas().Agregar(r);
        }

        // El mail de la leyenda del estado de la reserva; "Ninguno" (o nadie) no envía.
        public void EnviarMail(cReserva r, cUsuario usuario)
        {
            if (usuario == null || usuario.ToString() == "Ninguno") return;
            cLeyenda leyenda = new ctrlLeyendas().LeyendaCorrespondiente(r);
            if (leyenda != null) new cMail().FormularMailyEnviar(r, leyenda, usuario, true);
        }

        // Saca los adicionales que acompañan a la unidad de esa estadía.
        public void SacarAdicionales(cEstadiaCompleja e, cReserva r)
        {
            foreach (cEstadia a in r.Adicionales())
                if (a.Detalle == e.Lugar.Nombre) r.Eliminar(a);
        }

        /// <summary>
        /// Agrega como adicionales de la estadía los lugares adicionales del propietario de la
        /// unidad externa, si están libres. Devuelve "" o un aviso para el usuario.
        /// </summary>
        public string IncluirAdicionales(cEstadiaCompleja e, cReserva r)
        {
            cUnidadExterna u = e.Lugar as cUnidadExterna;
            string cartel = "";
            if (u == null || u.oPropietario() == null) return cartel;
            foreach (cLugar l in new ctrlTiposLugares().DevolverLugares())
            {
                cAdicional a = l as cAdicional;
                if (a == null || a.Propietario == null || a.Propietario.DNI != u.oPropietario().DNI || r.Estadias().Exists(x => x.Lugar == l && x.Desde < e.Hasta && e.Desde < x.Hasta)) continue;
                r.Estadias(new cEstadia(l, e.Desde, e.Hasta, u.Nombre, 0));
                cartel += (cartel == "" ? "Se incluyeron los adicionales de " + u.Nombre + ": " : ", ") + l.Nombre;
            }
            return cartel;
        }
    }
}
