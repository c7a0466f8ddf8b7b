using System;
using System.IO;

namespace CONTROLADORA
{
    public class ctrlConfiguracion
    {
        public ctrlConfiguracion() { }

        /// <summary>
        /// Lee la cadena de conexión (una línea) del archivo y se la da a Datos.
        /// </summary>
        public ctrlConfiguracion(string rutaArchivoConexion)
        {
            // Bajo Mono la ruta llega con '\\' (StartupPath + "\\coneccion.txt"): si no existe así, se prueba con '/'.
            string ruta = rutaArchivoConexion;
            if (!File.Exists(ruta)) ruta = ruta.Replace('\\', '/');
            // Sin archivo la conexión queda vacía y Datos avisa al primer uso.
            if (File.Exists(ruta)) Datos.Conexion = File.ReadAllText(ruta).Trim();
        }

        public void CrearBackup(string carpetaDestino) { throw new NotImplementedException(); }
        public void ModificarChecks() { throw new NotImplementedException(); }
        public void ModificarEmails() { throw new NotImplementedException(); }
    }
}
