using System;
using System.Collections.Generic;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlUnidades
    {
        public ctrlUnidades() { }

        // También cambian la condición de la unidad en memoria
        public void ModificarTipoCondicion(cUnidad u, cTipoCondicion t) { throw new NotImplementedException(); }
        public void ModificarTipoReserva(cUnidad u, cTipoReserva t) { throw new NotImplementedException(); }
        public List<cUnidad> DevolverListaHotel() { throw new NotImplementedException(); }
    }
}
