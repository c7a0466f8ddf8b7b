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
        // Una reserva nueva puede empezar en este estado.
        public bool Inicial { get; internal set; }
        // Es cConfiguracion.EstadoVencido.
        public bool Vencido { get; internal set; }

        public cEstado(int id, string nombre, cColor color, bool cancelada, bool senia)
        {
            if (string.IsNullOrWhiteSpace(nombre))
                throw new System.Exception("Ingrese el nombre.");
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
        // Lo asigna la controladora al guardar.
        internal void ID(int valor)
        {
            _id = valor;
        }
        // La controladora pasa los datos editados a la instancia de su lista.
        internal void Copiar(cEstado otro)
        {
            _nombre = otro._nombre;
            _color = otro._color;
            _cancelada = otro._cancelada;
            _senia = otro._senia;
            Inicial = otro.Inicial;
            Vencido = otro.Vencido;
            _siguientes = otro._siguientes;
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
