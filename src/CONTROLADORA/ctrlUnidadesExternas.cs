using System;
using System.Collections.Generic;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>
    /// Unidades de la inmobiliaria (las instancias de la lista de lugares de ctrlTiposLugares).
    /// </summary>
    public class ctrlUnidadesExternas
    {
        private ctrlTiposLugares _lugares = new ctrlTiposLugares();

        public ctrlUnidadesExternas() { }

        // Unidades vigentes del propietario.
        public int CantidadVigentes(cPropietario p)
        {
            return DevolverLista().FindAll(u => u.oPropietario() != null && u.oPropietario().DNI == p.DNI).Count;
        }

        // null si no existe.
        public cUnidadExterna Buscar(int id)
        {
            return _lugares.BuscarLugar(id) as cUnidadExterna;
        }

        public List<cUnidadExterna> DevolverLista()
        {
            return _lugares.DevolverLugares().FindAll(l => l is cUnidadExterna).ConvertAll(l => (cUnidadExterna)l);
        }

        public List<cUnidadExterna> DevolverLista(cTipoLugar tipo, string texto)
        {
            return _lugares.DevolverLugares(tipo, texto).ConvertAll(l => (cUnidadExterna)l);
        }

        // original null = unidad nueva.
        public void Guardar(cUnidadExterna original, cUnidadExterna nuevo)
        {
            ctrlTiposLugares.GuardarLugar(original, nuevo);
        }

        public void Eliminar(cUnidadExterna u)
        {
            ctrlTiposLugares.BajaLugar(u);
        }
    }
}
