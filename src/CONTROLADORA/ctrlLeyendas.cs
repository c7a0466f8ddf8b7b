using System;
using System.Collections.Generic;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlLeyendas
    {
        public ctrlLeyendas() { }

        public List<cLeyenda> DevolverListaParticulares() { throw new NotImplementedException(); }
        public List<cLeyenda> DevolverListaParticulares(string texto) { throw new NotImplementedException(); }
        /// <summary>La leyenda del estado actual de la reserva, o null.</summary>
        public cLeyenda LeyendaCorrespondiente(cReserva r) { throw new NotImplementedException(); }
        public void Guardar(cLeyenda original, cLeyenda nuevo) { throw new NotImplementedException(); }
        public void Eliminar(cLeyenda l) { throw new NotImplementedException(); }
    }
}
