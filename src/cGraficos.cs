using System;
using System.Collections.Generic;

namespace BookerPlus
{
    public class cGraficos
    {
        private List<cGrafico> _lista;

        public List<cGrafico> Lista
        {
            get { return _lista; }
            set { _lista = value; }
        }





        public cGraficos()
        {
            _lista = new List<cGrafico>();
        }


        /// <summary>
        /// This is a find-or-create lookup on an exact, case-sensitive title. Used alone, it keeps
        /// titles unique within the list.
        /// </summary>
        public cGrafico BuscarYAgregar(string titulo)
        {
            foreach (cGrafico G in _lista)
            {
                //Si en la lista existe un grafico con ese titulo devuelve ese:
                if (G.Titulo == titulo)
                    return G;
            }
            //si no lo creo y lo agrego a la lista y lo devuelvo
            cGrafico Graf = new cGrafico(titulo, true);
            _lista.Add(Graf);
            return Graf;
        }


        /// <summary>
        /// Charts are created on their first data point, so callers need no setup for each title.
        /// </summary>
        public void AgregarDato(string titulo, object dato, DateTime fecha, decimal valor)
        {
            cGrafico G = BuscarYAgregar(titulo);
            G.AgregarDato(dato, fecha, valor);
        }
    }
}
