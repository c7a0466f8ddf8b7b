using System;
using System.Collections.Generic;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlLocalidades
    {
        public ctrlLocalidades() { }

        /// <summary>Incluye una localidad con ID() -1 que abre el editor.</summary>
        public List<cLocalidad> ListaParaComboBox() { throw new NotImplementedException(); }
        public List<cLocalidad> DevolverLista() { throw new NotImplementedException(); }
    }
}
