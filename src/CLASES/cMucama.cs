using System.Collections.Generic;

namespace CLASES
{
    /// <summary>
    /// Mucama, con el tipo de cambio que hace y las unidades del hotel que tiene asignadas.
    /// </summary>
    public class cMucama
    {
        private int _id;
        private string _nombre;
        private cTipoCambio _tipoCambio;
        private List<cUnidad> _unidades;

        public string Nombre
        {
            get { return _nombre; }
        }
        public cTipoCambio TipoCambio
        {
            get { return _tipoCambio; }
        }
        // Los nombres de sus unidades, para la grilla.
        public string Unidades
        {
            get { return string.Join(", ", _unidades.ConvertAll(u => u.Nombre)); }
        }

        public cMucama(int id, string nombre, cTipoCambio tipoCambio, List<cUnidad> unidades)
        {
            if (string.IsNullOrWhiteSpace(nombre))
                throw new System.Exception("Ingrese el nombre.");
            _id = id;
            _nombre = nombre;
            _tipoCambio = tipoCambio;
            _unidades = unidades;
        }

        public int ID()
        {
            return _id;
        }
        public List<cUnidad> oUnidades()
        {
            return _unidades;
        }

        public override string ToString()
        {
            return _nombre;
        }
    }
}
