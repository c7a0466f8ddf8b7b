/*
 * Adds the owning cPropietario to a cLugar. The owner is set once in the constructor and is read
 * through Propietario, and Copiar carries it over together with the base data.
 */
namespace CLASES
{
    /// <summary>
    /// Lugar adicional de un propietario (por ejemplo una cochera).
    /// </summary>
    public class cAdicional : cLugar
    {
        private cPropietario _propietario;

        public cPropietario Propietario
        {
            get { return _propietario; }
        }

        public cAdicional(int id, string nombre, cTipoLugar tipoLugar, cPropietario propietario)
            : base(id, nombre, tipoLugar)
        {
            _propietario = propietario;
        }

        internal override void Copiar(cLugar otro)
        {
            base.Copiar(otro);
            // otro must be a cAdicional, or the cast throws.
            _propietario = ((cAdicional)otro)._propietario;
        }
    }
}
