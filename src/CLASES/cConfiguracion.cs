using System;

namespace CLASES
{
    /// <summary>
    /// Configuración global y estado de la sesión. ctrlConfiguracion carga y guarda los valores.
    /// </summary>
    public static class cConfiguracion
    {
        private static string _version = typeof(cConfiguracion).Assembly.GetName().Version.ToString();

        // Se agrega al título de la ventana principal.
        public static string Version
        {
            get { return _version; }
        }
        // Marca de "cambios desde" para el refresco.
        public static DateTime UltimoRegistro { get; set; }
        // null = nadie logueado.
        public static cUsuario UsuarioLogueado { get; set; }
        // Instancias de las listas de sus controladoras (se comparan con ==).
        public static cSubconcepto SubconceptoACuenta { get; set; }
        public static cEstado EstadoVencido { get; set; }
        // Al incluir una estadía se agregan sus adicionales automáticos.
        public static bool IncluirAdicionales { get; set; }

        // Check in / check out
        public static string HoraCheckIn { get; set; } = "";
        public static string HoraCheckOut { get; set; } = "";
        public static string TextoCheckOut { get; set; } = "";

        // Correo
        public static bool EnviarEmail { get; set; }
        public static int Puerto { get; set; } = 587;
        public static string ServerHost { get; set; } = "";

        // Dirección del motor de reservas web (SincronizacionDelMotor).
        public static string SitioMotor { get; set; } = "";

        // Datos del hotel y de la inmobiliaria (para los documentos y correos).
        public static string HotelNombre { get; set; } = "";
        public static string HotelDireccion { get; set; } = "";
        public static string HotelTelefono { get; set; } = "";
        public static string HotelMail { get; set; } = "";
        public static string InmobiliariaNombre { get; set; } = "";
        public static string InmobiliariaDireccion { get; set; } = "";
        public static string InmobiliariaTelefono { get; set; } = "";
        public static string InmobiliariaMail { get; set; } = "";
    }
}
