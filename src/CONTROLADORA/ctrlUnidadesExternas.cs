using System;
using System.Collections.Generic;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlUnidadesExternas
    {
        public ctrlUnidadesExternas() { }

        public int CantidadVigentes(cPropietario p) { throw new NotImplementedException(); }
        public cUnidadExterna Buscar(int id) { throw new NotImplementedException(); }
        public List<cUnidadExterna> DevolverLista() { throw new NotImplementedException(); }
    }
}
