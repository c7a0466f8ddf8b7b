using System;
using System.Collections.Generic;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlPermisos
    {
        public ctrlPermisos() { }

        /// <summary>Incluye una entrada "Nuevo permiso".</summary>
        public List<cPermiso> ListaParaComboBox() { throw new NotImplementedException(); }
    }
}
