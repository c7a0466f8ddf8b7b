/*
 * Extends cLugar with a condition object, exposed through Condicion.
 */
namespace CLASES
{
    /// <summary>
    /// Unidad del hotel, con su condición actual.
    /// </summary>
    public class cUnidad : cLugar
    {
        private cCondicion _condicion;

        public cCondicion Condicion
        {
            get { return _condicion; }
        }

        public cUnidad(int id, string nombre, cTipoLugar tipoLugar, cCondicion condicion)
            : base(id, nombre, tipoLugar)
        {
            _condicion = condicion;
        }

        /// <summary>
        /// Writes both values into the existing condition object instead of swapping the reference,
        /// so anything already holding that object sees the change; otro must be a cUnidad or the
        /// cast throws.
        /// </summary>
        internal override void Copiar(cLugar otro)
        {
            base.Copiar(otro);
            _condicion.TipoCondicion = ((cUnidad)otro)._condicion.TipoCondicion;
            _condicion.TipoReserva = ((cUnidad)otro)._condicion.TipoReserva;
        }
    }
}
