/*
 * Describes a kind of place with a description and two flags, Unidad and UnidadExterna. The
 * constructor rejects a blank description. The id stays at zero until the internal ID setter gives
 * it the database value.
 */
namespace CLASES
{
    /// <summary>
    /// Tipo de lugar. Los adicionales son los que no son Unidad.
    /// </summary>
    public class cTipoLugar
    {
        private int _id;
        private string _descripcion;
        private bool _unidad;
        private bool _unidadExterna;

        public string Descripcion
        {
            get { return _descripcion; }
        }
        public bool Unidad
        {
            get { return _unidad; }
        }
        public bool UnidadExterna
        {
            get { return _unidadExterna; }
        }

        /// <summary>
        /// Throws before any field is set, so no instance ever exists with a null, empty or
        /// whitespace description.
        /// </summary>
        public cTipoLugar(string descripcion, bool unidad, bool unidadExterna)
        {
            if (string.IsNullOrWhiteSpace(descripcion))
                throw new System.Exception("Ingrese la descripción.");
            _descripcion = descripcion;
            _unidad = unidad;
            _unidadExterna = unidadExterna;
        }

        public int ID()
        {
            return _id;
        }
        // Lo asigna la controladora al cargar o guardar.
        internal void ID(int valor)
        {
            _id = valor;
        }

        public override string ToString()
        {
            return _descripcion;
        }
    }
}
