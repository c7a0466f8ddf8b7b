using System;
using System.Collections.Generic;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlPaquetes
    {
        public ctrlPaquetes() { }

        public List<cPaquete> DevolverLista() { throw new NotImplementedException(); }
    }
}
