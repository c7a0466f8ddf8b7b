using System;
using System.Collections.Generic;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlReservas
    {
        public ctrlReservas() { }

        // Consultas
        public bool EsHotel(cReserva r) { throw new NotImplementedException(); }
        public void VerificarVencimientos() { throw new NotImplementedException(); }
        public void CargarPagos(cReserva r) { throw new NotImplementedException(); }
        public void CargarVentas(cReserva r) { throw new NotImplementedException(); }
        /// <summary>La reserva completa, o null si no existe.</summary>
        public cReserva DevolverReservaPorID(int nro) { throw new NotImplementedException(); }
        public cReserva DevolverReservaPorDNI(int dni) { throw new NotImplementedException(); }
        public List<cReserva> DevolverReservasDeCliente(cCliente c) { throw new NotImplementedException(); }
        /// <summary>Las reservas del cliente de esa reserva.</summary>
        public List<cReserva> DevolverReservasDeCliente(cReserva r) { throw new NotImplementedException(); }
        public List<cReserva> DevolverLista() { throw new NotImplementedException(); }
        public List<cReserva> DevolverLista(cUsuario u) { throw new NotImplementedException(); }
        public List<cReserva> DevolverLista(bool abiertas) { throw new NotImplementedException(); }
        public List<cReserva> DevolverLista(cEstado e) { throw new NotImplementedException(); }
        public List<cReserva> DevolverLista(DateTime desde, DateTime hasta) { throw new NotImplementedException(); }
        public List<cReserva> ReservasSeniasPendientes() { throw new NotImplementedException(); }
        public List<cEstadiaCompleja> OcupacionesDelDia(DateTime dia) { throw new NotImplementedException(); }
        public string UnidadDesignada(cReserva r) { throw new NotImplementedException(); }
        public string Vencimiento(cReserva r) { throw new NotImplementedException(); }
        public cEstadia EstadiaParaPago(cReserva r) { throw new NotImplementedException(); }

        // Cambios: devuelven el objeto cambiado para MetodoDeActualizacion
        /// <summary>Guarda la reserva nueva y le asigna el Nro.</summary>
        public cReserva Agregar(cReserva r) { throw new NotImplementedException(); }
        /// <summary>También cambia r.Estado en memoria.</summary>
        public cReserva ModificarEstado(cReserva r, cEstado nuevo) { throw new NotImplementedException(); }
        /// <summary>Aplica la edición sobre la instancia actual.</summary>
        public cEstadia ModificarEstadia(cEstadia actual, cEstadia nueva) { throw new NotImplementedException(); }
        public cEstadia Eliminar(cEstadia e) { throw new NotImplementedException(); }
        public cReserva Eliminar(cReserva r) { throw new NotImplementedException(); }
        public cEstadia AgregarEstadia(cReserva r, cEstadia e) { throw new NotImplementedException(); }
        public bool NuevaSenia(cReserva r, cSenia s, cUsuario usuarioMail) { throw new NotImplementedException(); }
        public cReserva ConfirmacionDeSenia(cReserva r, cSenia original, cUsuario usuarioMail) { throw new NotImplementedException(); }
        /// <summary>Los errores se lanzan: el texto de error no vuelve al llamador.</summary>
        public cReserva ModificarFechas(cReserva r, DateTime desde, DateTime hasta, string error) { throw new NotImplementedException(); }
        public cReserva Abrir(cReserva r) { throw new NotImplementedException(); }
        public cReserva Cerrar(cReserva r) { throw new NotImplementedException(); }
        public cReserva ModificarComentario(cReserva r, string texto) { throw new NotImplementedException(); }
        public cReserva ModificarObservaciones(cReserva r, string texto) { throw new NotImplementedException(); }
        public cReserva ModificarDesayuno(cReserva r, bool desayuno) { throw new NotImplementedException(); }
        public cReserva ModificarCliente(cReserva r, cCliente nuevo) { throw new NotImplementedException(); }
    }
}
