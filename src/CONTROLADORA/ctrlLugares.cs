using System;
using System.Collections.Generic;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlLugares
    {
        public ctrlLugares() { }

        /// <summary>Lugares libres en el rango; la ocupación que se mueve no se bloquea a sí misma.</summary>
        public List<cLugar> Disponibles(DateTime desde, DateTime hasta, cOcupacion ocupacion) { throw new NotImplementedException(); }
        /// <summary>tipo null = todos los tipos.</summary>
        public List<cLugar> Disponibles(DateTime desde, DateTime hasta, cTipoLugar tipo) { throw new NotImplementedException(); }
        public List<cLugar> Disponibles(DateTime desde, DateTime hasta, List<cLugar> candidatos, List<cEstadia> excluir) { throw new NotImplementedException(); }
    }
}
