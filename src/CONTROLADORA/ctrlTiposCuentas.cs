using System;
using System.Collections.Generic;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlTiposCuentas
    {
        public ctrlTiposCuentas() { }

        /// <summary>Incluye un tipo con ID() -1 que abre el editor.</summary>
        public List<cTipoCuenta> ListaParaComboBox() { throw new NotImplementedException(); }
    }
}
