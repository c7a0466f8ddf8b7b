/*
 * Holds a note between two users, or a maintenance note, which cannot change after construction
 * except for its id. Both constructors go through the full one, which throws on blank text or on
 * text longer than 1000 characters, so every instance carries usable text. A note built without an
 * id keeps 0 until the controller sets it after saving.
 */
using System;

namespace CLASES
{
    /// <summary>
    /// Nota interna entre usuarios (novedades) o de mantenimiento.
    /// </summary>
    public class cNota
    {
        private int _id;
        private cUsuario _emisor;
        private cUsuario _receptor;
        private DateTime _escrito;
        private DateTime _modificado;
        private string _nota;
        private string _respuesta;
        private bool _mantenimiento;
        private bool _leida;

        public string Nota
        {
            get { return _nota; }
        }

        /// <summary>
        /// For a note not saved yet: passes id 0 to the full constructor, so the same checks apply.
        /// </summary>
        public cNota(cUsuario emisor, cUsuario receptor, DateTime escrito, DateTime modificado, string nota, string respuesta, bool mantenimiento, bool leida)
            : this(0, emisor, receptor, escrito, modificado, nota, respuesta, mantenimiento, leida)
        {
        }

        public cNota(int id, cUsuario emisor, cUsuario receptor, DateTime escrito, DateTime modificado, string nota, string respuesta, bool mantenimiento, bool leida)
        {
            // The blank check runs first, so a null note throws this message instead of failing on
            // Length below.
            if (string.IsNullOrWhiteSpace(nota))
                throw new Exception("La nota no puede estar vacía.");
            // The limit is inclusive: exactly 1000 characters passes, 1001 throws.
            if (nota.Length > 1000)
                throw new Exception("La nota no puede superar los 1000 caracteres.");
            _id = id;
            _emisor = emisor;
            _receptor = receptor;
            _escrito = escrito;
            _modificado = modificado;
            _nota = nota;
            // A missing answer is stored as "", so Respuesta() never returns null.
            _respuesta = respuesta ?? "";
            _mantenimiento = mantenimiento;
            _leida = leida;
        }

        public int ID()
        {
            return _id;
        }
        // Lo asigna ctrlNotas al guardar.
        internal void ID(int valor)
        {
            _id = valor;
        }
        public cUsuario Emisor()
        {
            return _emisor;
        }
        public cUsuario Receptor()
        {
            return _receptor;
        }
        public DateTime Escrito()
        {
            return _escrito;
        }
        public DateTime Modificado()
        {
            return _modificado;
        }
        public string Respuesta()
        {
            return _respuesta;
        }
        // Es de mantenimiento.
        public bool M()
        {
            return _mantenimiento;
        }
        public bool Leida()
        {
            return _leida;
        }

        public override string ToString()
        {
            return _nota;
        }
    }
}
