using System;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlFormasDePagos
    {
        public ctrlFormasDePagos() { }

        /// <summary>null si no existe.</summary>
        public cFormaDePago Buscar(string nombre) { throw new NotImplementedException(); }
    }
}
