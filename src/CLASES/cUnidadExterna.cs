/*
 * Extends cLugar with an owner and an original reservation type, both set in the constructor and
 * replaced together by Copiar.
 */
namespace CLASES
{
    /// <summary>
    /// Unidad de la inmobiliaria, de un propietario.
    /// </summary>
    public class cUnidadExterna : cLugar
    {
        private cPropietario _propietario;
        private cTipoReserva _tipoOriginal;

        public cTipoReserva TipoOriginal
        {
            get { return _tipoOriginal; }
        }

        public cUnidadExterna(int id, string nombre, cTipoLugar tipoLugar, cPropietario propietario, cTipoReserva tipoOriginal)
            : base(id, nombre, tipoLugar)
        {
            _propietario = propietario;
            _tipoOriginal = tipoOriginal;
        }

        public cPropietario oPropietario()
        {
            return _propietario;
        }

        /// <summary>
        /// Unlike cUnidad, this copies references rather than values, so this unit ends up sharing
        /// otro's owner and type objects; otro must be a cUnidadExterna or the cast throws.
        /// </summary>
        internal override void Copiar(cLugar otro)
        {
            base.Copiar(otro);
            _propietario = ((cUnidadExterna)otro)._propietario;
            _tipoOriginal = ((cUnidadExterna)otro)._tipoOriginal;
        }
    }
}
