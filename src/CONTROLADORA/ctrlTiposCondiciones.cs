using System;
using System.Collections.Generic;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlTiposCondiciones
    {
        public ctrlTiposCondiciones() { }

        public List<cTipoCondicion> DevolverLista() { throw new NotImplementedException(); }
    }
}
