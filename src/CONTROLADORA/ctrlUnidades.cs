using System;
using System.Collections.Generic;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>
    /// Unidades del hotel (las instancias de la lista de lugares de ctrlTiposLugares).
    /// </summary>
    public class ctrlUnidades
    {
        private ctrlTiposLugares _lugares = new ctrlTiposLugares();

        public ctrlUnidades() { }

        // También cambian la condición de la unidad en memoria
        public void ModificarTipoCondicion(cUnidad u, cTipoCondicion t)
        {
            Datos.Ejecutar("UPDATE lugares SET id_tipo_condicion = @p0 WHERE id = @p1", t.ID(), u.ID());
            u.Condicion.TipoCondicion = t;
        }

        public void ModificarTipoReserva(cUnidad u, cTipoReserva t)
        {
            Datos.Ejecutar("UPDATE lugares SET id_tipo_reserva = @p0 WHERE id = @p1", t.ID(), u.ID());
            u.Condicion.TipoReserva = t;
        }

        // Las unidades vigentes de todos los tipos del hotel.
        public List<cUnidad> DevolverListaHotel()
        {
            return _lugares.DevolverLugares().FindAll(l => l is cUnidad).ConvertAll(l => (cUnidad)l);
        }

        public List<cUnidad> DevolverLista(cTipoLugar tipo, string texto)
        {
            return _lugares.DevolverLugares(tipo, texto).ConvertAll(l => (cUnidad)l);
        }

        // original null = unidad nueva.
        public void Guardar(cUnidad original, cUnidad nuevo)
        {
            ctrlTiposLugares.GuardarLugar(original, nuevo);
        }

        public void Eliminar(cUnidad u)
        {
            ctrlTiposLugares.BajaLugar(u);
        }
    }
}
