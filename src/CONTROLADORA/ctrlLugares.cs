using System;
using System.Collections.Generic;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>
    /// Lugares libres en un período (los lugares son las instancias de ctrlTiposLugares).
    /// </summary>
    public class ctrlLugares
    {
        public ctrlLugares() { }

        /// <summary>Lugares libres en el rango; la ocupación que se mueve no se bloquea a sí misma.</summary>
        public List<cLugar> Disponibles(DateTime desde, DateTime hasta, cOcupacion ocupacion)
        {
            List<cOcupacion> ocupadas = new ctrlOcupaciones().Vigentes(desde, hasta).FindAll(o => !o.Misma(ocupacion));
            return new ctrlTiposLugares().DevolverLugares().FindAll(l => !ocupadas.Exists(o => o.Lugar == l));
        }

        /// <summary>tipo null = todos los tipos.</summary>
        public List<cLugar> Disponibles(DateTime desde, DateTime hasta, cTipoLugar tipo)
        {
            return Disponibles(desde, hasta, (cOcupacion)null).FindAll(l => tipo == null || l.oTipoLugar() == tipo);
        }

        // Los candidatos que no usa ninguna de las estadías dadas en esas fechas.
        public List<cLugar> Disponibles(DateTime desde, DateTime hasta, List<cLugar> candidatos, List<cEstadia> excluir)
        {
            return candidatos.FindAll(l => !excluir.Exists(e => e.Lugar == l && e.Desde.Date < hasta.Date && desde.Date < e.Hasta.Date));
        }

        // Lanza si el lugar está ocupado en el rango (salvo por la ocupación dada).
        internal void VerificarLibre(cLugar lugar, DateTime desde, DateTime hasta, cOcupacion salvo)
        {
            if (!Disponibles(desde, hasta, salvo).Contains(lugar))
                throw new Exception("El lugar " + lugar.Nombre + " está ocupado entre el " + desde.ToShortDateString() + " y el " + hasta.ToShortDateString() + ".");
        }
    }
}
