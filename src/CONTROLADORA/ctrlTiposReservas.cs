using System;
using System.Collections.Generic;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlTiposReservas
    {
        public ctrlTiposReservas() { }

        public List<cTipoReserva> DevolverLista() { throw new NotImplementedException(); }
    }
}
