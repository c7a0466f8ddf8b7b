using System;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlInterfaces
    {
        public ctrlInterfaces() { }

        public cInterfaz Buscar(string nombre) { throw new NotImplementedException(); }
    }
}
