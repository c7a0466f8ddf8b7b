using System.Collections.Generic;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>
    /// Lugares adicionales de un tipo (las instancias de la lista de lugares de ctrlTiposLugares).
    /// </summary>
    public class ctrlAdicionales
    {
        private ctrlTiposLugares _lugares = new ctrlTiposLugares();

        public ctrlAdicionales() { }

        public List<cAdicional> DevolverLista(cTipoLugar tipo, string texto)
        {
            return _lugares.DevolverLugares(tipo, texto).ConvertAll(l => (cAdicional)l);
        }

        // original null = adicional nuevo.
        public void Guardar(cAdicional original, cAdicional nuevo)
        {
            ctrlTiposLugares.GuardarLugar(original, nuevo);
        }

        public void Eliminar(cAdicional a)
        {
            ctrlTiposLugares.BajaLugar(a);
        }
    }
}
