using System;
using System.Collections.Generic;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlConceptos
    {
        public ctrlConceptos() { }

        public List<cConcepto> DevolverLista() { throw new NotImplementedException(); }
        /// <summary>Incluye un subconcepto con ID() -1: todo el concepto.</summary>
        public List<cSubconcepto> ListaParaComboBoxConTodos(cConcepto c) { throw new NotImplementedException(); }
    }
}
