using System;
using System.Collections.Generic;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlTiposLugares
    {
        public ctrlTiposLugares() { }

        /// <summary>Todos los tipos: unidades y adicionales.</summary>
        public List<cTipoLugar> DevolverLista() { throw new NotImplementedException(); }
        public List<cTipoLugar> ListaSoloUnidades() { throw new NotImplementedException(); }
        public void Agregar(cTipoLugar tipo) { throw new NotImplementedException(); }
    }
}
