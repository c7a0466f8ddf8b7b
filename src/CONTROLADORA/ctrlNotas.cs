using System;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlNotas
    {
        public ctrlNotas() { }

        public cNota Agregar(cNota n) { throw new NotImplementedException(); }
    }
}
