using System;
using System.Collections;
using System.Collections.Generic;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlPropietarios
    {
        public ctrlPropietarios() { }

        /// <summary>Incluye un propietario con DNI -1 que abre el editor.</summary>
        public List<cPropietario> ListaParaComboBox() { throw new NotImplementedException(); }
        public List<cPropietario> DevolverLista() { throw new NotImplementedException(); }
        public List<cPropietario> DevolverLista(string texto) { throw new NotImplementedException(); }
        public void Guardar(cPropietario original, cPropietario nuevo) { throw new NotImplementedException(); }
        /// <summary>Si solo se puede dar de baja, lanza una excepción con InnerException (la pregunta).</summary>
        public void Eliminar(cPropietario p) { throw new NotImplementedException(); }
        public void DarDeBaja(cPropietario p) { throw new NotImplementedException(); }
        public List<cPropietario> DevolverListaBajas() { throw new NotImplementedException(); }
        public bool DarDeAlta(IList lista) { throw new NotImplementedException(); }
    }
}
