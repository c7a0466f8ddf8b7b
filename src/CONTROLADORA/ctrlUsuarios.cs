using System;
using System.Collections;
using System.Collections.Generic;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlUsuarios
    {
        public ctrlUsuarios() { }

        /// <summary>Incluye un cUsuario cuyo ToString() es "Ninguno" (no enviar mail).</summary>
        public List<cUsuario> ListaParaComboBoxConNinguno() { throw new NotImplementedException(); }
        public bool HayUsuarios() { throw new NotImplementedException(); }
        public List<cUsuario> DevolverLista() { throw new NotImplementedException(); }
        public List<cUsuario> DevolverLista(string texto) { throw new NotImplementedException(); }
        public void Guardar(cUsuario original, cUsuario nuevo) { throw new NotImplementedException(); }
        /// <summary>Si solo se puede dar de baja, lanza una excepción con InnerException (la pregunta).</summary>
        public void Eliminar(cUsuario u) { throw new NotImplementedException(); }
        public void DarBaja(cUsuario u) { throw new NotImplementedException(); }
        public List<cUsuario> DevolverListaBajas() { throw new NotImplementedException(); }
        public bool DarDeAlta(IList lista) { throw new NotImplementedException(); }
    }
}
