using System;
using System.Collections.Generic;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlEstados
    {
        public ctrlEstados() { }

        public List<cEstado> DevolverLista() { throw new NotImplementedException(); }
        /// <summary>actual null = estados con los que puede empezar una reserva nueva.</summary>
        public List<cEstado> DevolverEstadosCorrespondientes(cEstado actual) { throw new NotImplementedException(); }
    }
}
