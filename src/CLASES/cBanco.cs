using System.Collections.Generic;

namespace CLASES
{
    /// <summary>
    /// Banco con sus sucursales. ID -1 es la entrada del combo que abre el ABM.
    /// </summary>
    public class cBanco
    {
        private int _id;
        private string _nombre;
        private List<cSucursal> _sucursales = new List<cSucursal>();

        public string Nombre
        {
            get { return _nombre; }
        }

        public cBanco(string nombre)
        {
            _nombre = nombre;
        }

        public int ID()
        {
            return _id;
        }
        // Lo asigna ctrlBancos al cargar o guardar.
        internal void ID(int valor)
        {
            _id = valor;
        }

        public List<cSucursal> Sucursales()
        {
            return _sucursales;
        }
        // null deja la lista vacía.
        public void Sucursales(List<cSucursal> lista)
        {
            _sucursales = lista ?? new List<cSucursal>();
        }

        public override string ToString()
        {
            return _nombre;
        }
    }
}
