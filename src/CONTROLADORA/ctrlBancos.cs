using System;
using System.Collections.Generic;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlBancos
    {
        public ctrlBancos() { }

        public List<cBanco> DevolverLista() { throw new NotImplementedException(); }
        public List<cBanco> DevolverLista(string texto) { throw new NotImplementedException(); }
        /// <summary>original null = banco nuevo, con las sucursales en memoria de nuevo.</summary>
        public void Guardar(cBanco original, cBanco nuevo) { throw new NotImplementedException(); }
        public void Eliminar(cBanco b) { throw new NotImplementedException(); }
        public void AgregarSucursal(cBanco b, cSucursal s) { throw new NotImplementedException(); }
        /// <summary>Agrega a la misma lista, sin guardar.</summary>
        public void AgregarSucursalEnMemoria(List<cSucursal> lista, cSucursal s) { throw new NotImplementedException(); }
        public void EliminarSucursal(cBanco b, cSucursal s) { throw new NotImplementedException(); }
        /// <summary>Incluye un banco con ID() -1 que abre el editor.</summary>
        public List<cBanco> ListaParaComboBox() { throw new NotImplementedException(); }
    }
}
