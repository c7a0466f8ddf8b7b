using System;
using System.Collections.Generic;
using System.Data;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlOcupaciones
    {
        public ctrlOcupaciones() { }

        public List<cOcupacion> CargarDesde(DateTime desde, DateTime hasta) { throw new NotImplementedException(); }
        /// <summary>También cambia o.Lugar en memoria.</summary>
        public cOcupacion CambiarUbicacion(cOcupacion o, cLugar nuevo) { throw new NotImplementedException(); }
        /// <summary>Una copia: el llamador le saca elementos.</summary>
        public List<cOcupacion> ClonarListaOcupaciones() { throw new NotImplementedException(); }
        public List<cOcupacion> Superposicion(List<cOcupacion> otras, cOcupacion o) { throw new NotImplementedException(); }
        public string TextoSuperposicion(cOcupacion o) { throw new NotImplementedException(); }
        /// <summary>Una fila por día: Fecha, Hotel, Inmobiliaria.</summary>
        public DataTable ComparacionesEnFecha(DateTime desde, DateTime hasta) { throw new NotImplementedException(); }
        public int OcupacionesDelDia(DateTime dia, List<cReserva> reservas, cTipoLugar tipo) { throw new NotImplementedException(); }
        public int DesocupacionesDelDia(DateTime dia, int ocupadas, cTipoLugar tipo) { throw new NotImplementedException(); }
    }
}
