using System;
using System.Collections.Generic;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlClientes
    {
        public ctrlClientes() { }

        // Los elementos son cCliente
        public List<object> BuscarPorNombre(string nombre) { throw new NotImplementedException(); }
        public List<object> BuscarPorMail(string mail) { throw new NotImplementedException(); }
        /// <summary>null si no existe.</summary>
        public cCliente Buscar(int dni) { throw new NotImplementedException(); }
        public List<cCliente> DevolverLista() { throw new NotImplementedException(); }
        public List<cCliente> DevolverLista(string texto) { throw new NotImplementedException(); }
        /// <summary>original null = cliente nuevo.</summary>
        public void Guardar(cCliente original, cCliente nuevo) { throw new NotImplementedException(); }
        public void Eliminar(cCliente c) { throw new NotImplementedException(); }
        public void GuardarImagen(cCliente c, byte[] imagen) { throw new NotImplementedException(); }
    }
}
