using System;
using System.Collections.Generic;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlContratos
    {
        public ctrlContratos() { }

        public List<cContrato> DevolverLista() { throw new NotImplementedException(); }
        /// <summary>0 = abiertos, 1 = cerrados, 2 = todos.</summary>
        public List<cContrato> DevolverLista(int estado) { throw new NotImplementedException(); }
    }
}
