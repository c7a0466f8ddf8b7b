using System;
using System.ComponentModel;

namespace CLASES
{
    /// <summary>
    /// Huésped.
    /// </summary>
    public class cCliente : cPersona
    {
        // Fecha mínima que acepta un DateTimePicker sin problemas.
        private static readonly DateTime FechaMinima = new DateTime(1900, 1, 1);

        private string _profesion;
        private DateTime _fechaNac;
        private byte[] _fotoDNI;

        // Foto del DNI; no se muestra como columna de la grilla.
        [Browsable(false)]
        public byte[] FotoDNI
        {
            get { return _fotoDNI; }
            internal set { _fotoDNI = value; }
        }

        public cCliente(int dni, string nombre, string telefono, string celular, string direccion, string mail, cLocalidad localidad, string profesion, DateTime fechaNacimiento)
            : base(dni, nombre, telefono, celular, direccion, mail, localidad)
        {
            _profesion = profesion ?? "";
            _fechaNac = fechaNacimiento;
        }

        // Lo usa ctrlClientes.Guardar: el cliente editado sigue siendo la misma instancia.
        internal void Copiar(cCliente otro)
        {
            CopiarDatos(otro);
            _profesion = otro._profesion;
            _fechaNac = otro._fechaNac;
        }

        public string Profesion()
        {
            return _profesion;
        }
        public DateTime FechaNac()
        {
            return _fechaNac < FechaMinima ? FechaMinima : _fechaNac;
        }
    }
}
