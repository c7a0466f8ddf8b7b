using System;
using System.Collections;
using System.Collections.Generic;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlCuentas
    {
        public ctrlCuentas() { }

        public List<cCuenta> DevolverLista() { throw new NotImplementedException(); }
        public List<cCuenta> DevolverLista(string titular) { throw new NotImplementedException(); }
        public void Guardar(cCuenta original, cCuenta nuevo) { throw new NotImplementedException(); }
        /// <summary>Si solo se puede dar de baja, lanza una excepción con InnerException (la pregunta).</summary>
        public void Eliminar(cCuenta c) { throw new NotImplementedException(); }
        public void DarDeBaja(cCuenta c) { throw new NotImplementedException(); }
        public List<cCuenta> DevolverListaBajas() { throw new NotImplementedException(); }
        public bool DarDeAlta(IList lista) { throw new NotImplementedException(); }
        /// <summary>True si la cuenta es del establecimiento.</summary>
        public bool CuentaPropia(int dniPropietario) { throw new NotImplementedException(); }
    }
}
