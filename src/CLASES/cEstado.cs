using System.Collections.Generic;
using System.Drawing;

namespace CLASES
{
    /// <summary>
    /// Estado de una reserva, con su color y los estados a los que puede pasar.
    /// </summary>
    public class cEstado
    {
        private int _id;
        private string _nombre;
        private cColor _color;
        private bool _cancelada;
        private bool _senia;
        private List<cEstado> _siguientes = new List<cEstado>();

        public string Nombre
        {
            get { return _nombre; }
        }
        public Color Color
        {
            get { return _color.COLOR; }
        }
        // Estado de reserva cancelada.
        public bool Cancelada
        {
            get { return _cancelada; }
        }
        // El estado pide una seña.
        public bool Senia
        {
            get { return _senia; }
        }

        public cEstado(int id, string nombre, cColor color, bool cancelada, bool senia)
        {
            _id = id;
            _nombre = nombre;
            _color = color;
            _cancelada = cancelada;
            _senia = senia;
        }

        public int ID()
        {
            return _id;
        }
        public cColor oColor()
        {
            return _color;
        }

        // Estados a los que se puede pasar desde este.
        public List<cEstado> Siguientes()
        {
            return _siguientes;
        }
        // Los fija ctrlEstados con las instancias de su lista.
        internal void Siguientes(List<cEstado> lista)
        {
            _siguientes = lista ?? new List<cEstado>();
        }

        public override string ToString()
        {
            return _nombre;
        }
    }
}
