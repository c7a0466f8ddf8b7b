/*
 * Adds a description to a cOcupacion range for maintenance or blocking. The constructor and the
 * setter both turn null into an empty string, so Descripcion and ToString never return null.
 */
using System;

namespace CLASES
{
    /// <summary>
    /// Período de mantenimiento o bloqueo de un lugar.
    /// </summary>
    public class cCausa : cOcupacion
    {
        private string _descripcion;

        public string Descripcion
        {
            get { return _descripcion; }
            internal set { _descripcion = value ?? ""; }
        }

        public cCausa(cLugar lugar, DateTime desde, DateTime hasta, string descripcion)
            : base(lugar, desde, hasta)
        {
            _descripcion = descripcion ?? "";
        }

        public override string ToString()
        {
            return _descripcion;
        }
    }
}
