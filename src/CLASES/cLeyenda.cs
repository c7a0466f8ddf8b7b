using System;

namespace CLASES
{
    /// <summary>
    /// Plantilla de texto de mail o WhatsApp. La descripción se separa por '#' (#DatosReserva,
    /// #DatosOperaciones, #AdjuntarCovid, #AdjuntarTarjetaDeEntrada, #&lt;1&gt; título, #&lt;2&gt; resaltado).
    /// </summary>
    public class cLeyenda
    {
        private int _id;
        private string _titulo;
        private string _descripcion;

        public string Titulo
        {
            get { return _titulo; }
        }
        public string Descripcion
        {
            get { return _descripcion; }
        }
        // null = leyenda particular; si no, la que se manda al pasar a ese estado.
        public cEstado Estado { get; set; }

        public cLeyenda(string titulo, string descripcion)
        {
            if (string.IsNullOrWhiteSpace(titulo))
                throw new Exception("La leyenda debe tener un título.");
            if (titulo.Length > 100)
                throw new Exception("El título de la leyenda no puede superar los 100 caracteres.");
            _titulo = titulo;
            _descripcion = descripcion ?? "";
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
            return _titulo;
        }
    }
}
