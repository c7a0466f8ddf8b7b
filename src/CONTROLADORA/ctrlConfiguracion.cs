using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using CLASES;
using MySqlConnector;

namespace CONTROLADORA
{
    /// <summary>
    /// Lee y guarda la configuración (la fila 1 de configuraciones) y hace el backup de la base.
    /// </summary>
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
            // Corre antes de abrir la ventana principal: si la base no responde quedan los valores
            // por defecto y el error lo muestra el primer uso de Datos.
            try { Cargar(); }
            catch (Exception) { }
        }

        // Pasa a cConfiguracion los valores guardados.
        private void Cargar()
        {
            DataRow f = Datos.Tabla("SELECT * FROM configuraciones WHERE id = 1").Rows[0];
            cConfiguracion.HoraCheckIn = (string)f["hora_check_in"];
            cConfiguracion.HoraCheckOut = (string)f["hora_check_out"];
            cConfiguracion.TextoCheckOut = (string)f["texto_check_out"];
            cConfiguracion.EnviarEmail = Convert.ToBoolean(f["enviar_email"]);
            cConfiguracion.ServerHost = (string)f["server_host"];
            cConfiguracion.Puerto = Convert.ToInt32(f["puerto"]);
            cConfiguracion.HotelNombre = (string)f["hotel_nombre"];
            cConfiguracion.HotelDireccion = (string)f["hotel_direccion"];
            cConfiguracion.HotelTelefono = (string)f["hotel_telefono"];
            cConfiguracion.HotelMail = (string)f["hotel_mail"];
            cConfiguracion.InmobiliariaNombre = (string)f["inmobiliaria_nombre"];
            cConfiguracion.InmobiliariaDireccion = (string)f["inmobiliaria_direccion"];
            cConfiguracion.InmobiliariaTelefono = (string)f["inmobiliaria_telefono"];
            cConfiguracion.InmobiliariaMail = (string)f["inmobiliaria_mail"];
            cConfiguracion.IncluirAdicionales = Convert.ToBoolean(f["incluir_adicionales"]);
            cConfiguracion.SitioMotor = (string)f["motor_sitio"];
            // Al final: la instancia de ctrlConceptos, la misma que reciben los pagos.
            cConfiguracion.SubconceptoACuenta = f["id_subconcepto_a_cuenta"] is DBNull ? null
                : new ctrlConceptos().BuscarSubconcepto(Convert.ToInt32(f["id_subconcepto_a_cuenta"]));
        }

        // Deja en memoria lo guardado y avisa el valor rechazado.
        private void Rechazar(string mensaje)
        {
            Cargar();
            throw new Exception(mensaje);
        }

        /// <summary>Todos los subconceptos, para elegir el de los pagos a cuenta.</summary>
        public List<cSubconcepto> ListaSubconceptos()
        {
            ctrlConceptos ctrl = new ctrlConceptos();
            List<cSubconcepto> lista = new List<cSubconcepto>();
            foreach (cConcepto c in ctrl.DevolverLista())
                lista.AddRange(ctrl.DevolverSubconceptos(c));
            return lista;
        }

        /// <summary>
        /// Escribe en la carpeta un volcado de la base (mysqldump) que la restaura con mysql.
        /// </summary>
        public void CrearBackup(string carpetaDestino)
        {
            MySqlConnectionStringBuilder con = new MySqlConnectionStringBuilder(Datos.Conexion);
            string archivo = Path.Combine(carpetaDestino, con.Database + "_" + DateTime.Now.ToString("yyyy-MM-dd_HHmmss") + ".bak");
            ProcessStartInfo psi = new ProcessStartInfo("mysqldump", String.Format("--single-transaction -h {0} -P {1} -u {2} \"--result-file={3}\" {4}",
                con.Server, con.Port, con.UserID, archivo, con.Database));
            // La clave va por el entorno, no en la línea de comandos.
            psi.EnvironmentVariables["MYSQL_PWD"] = con.Password;
            psi.UseShellExecute = false;
            psi.RedirectStandardError = true;
            psi.CreateNoWindow = true;
            using (Process p = Process.Start(psi))
            {
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new Exception("No se pudo crear el backup: " + error.Trim());
            }
        }

        public void ModificarChecks()
        {
            foreach (string hora in new string[] { cConfiguracion.HoraCheckIn, cConfiguracion.HoraCheckOut })
            {
                DateTime h;
                if (!DateTime.TryParseExact(hora.Trim(), new string[] { "%H", "H:mm" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out h))
                    Rechazar("La hora \"" + hora + "\" no es válida: escriba la hora (por ejemplo 10 o 10:30).");
            }
            Datos.Ejecutar("UPDATE configuraciones SET hora_check_in = @p0, hora_check_out = @p1, texto_check_out = @p2 WHERE id = 1",
                cConfiguracion.HoraCheckIn, cConfiguracion.HoraCheckOut, cConfiguracion.TextoCheckOut);
        }

        public void ModificarEmails()
        {
            // Solo se revisa si se envían correos: con el envío apagado los datos quedan como están.
            if (cConfiguracion.EnviarEmail && cConfiguracion.ServerHost.Trim() == "")
                Rechazar("Para enviar correos escriba el servidor (ServerHost).");
            if (cConfiguracion.EnviarEmail && (cConfiguracion.Puerto < 1 || cConfiguracion.Puerto > 65535))
                Rechazar("El puerto debe ser un número entre 1 y 65535.");
            Datos.Ejecutar("UPDATE configuraciones SET enviar_email = @p0, server_host = @p1, puerto = @p2 WHERE id = 1",
                cConfiguracion.EnviarEmail, cConfiguracion.ServerHost, cConfiguracion.Puerto);
        }

        public void ModificarHotel()
        {
            if (cConfiguracion.HotelNombre.Trim() == "") Rechazar("Escriba el nombre del hotel.");
            Datos.Ejecutar("UPDATE configuraciones SET hotel_nombre = @p0, hotel_direccion = @p1, hotel_telefono = @p2, hotel_mail = @p3 WHERE id = 1",
                cConfiguracion.HotelNombre, cConfiguracion.HotelDireccion, cConfiguracion.HotelTelefono, cConfiguracion.HotelMail);
        }

        public void ModificarInmobiliaria()
        {
            if (cConfiguracion.InmobiliariaNombre.Trim() == "") Rechazar("Escriba el nombre de la inmobiliaria.");
            Datos.Ejecutar("UPDATE configuraciones SET inmobiliaria_nombre = @p0, inmobiliaria_direccion = @p1, inmobiliaria_telefono = @p2, inmobiliaria_mail = @p3 WHERE id = 1",
                cConfiguracion.InmobiliariaNombre, cConfiguracion.InmobiliariaDireccion, cConfiguracion.InmobiliariaTelefono, cConfiguracion.InmobiliariaMail);
        }

        public void ModificarSistema()
        {
            Datos.Ejecutar("UPDATE configuraciones SET incluir_adicionales = @p0, id_subconcepto_a_cuenta = @p1 WHERE id = 1",
                cConfiguracion.IncluirAdicionales, cConfiguracion.SubconceptoACuenta == null ? null : (object)cConfiguracion.SubconceptoACuenta.ID());
        }
    }
}
