using System;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlCausas
    {
        public ctrlCausas() { }

        public cCausa Eliminar(cCausa c) { throw new NotImplementedException(); }
    }
}
