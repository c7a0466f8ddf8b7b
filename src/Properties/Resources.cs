// Recursos de imagenes del programa. No hay arte: cada imagen es un marcador en blanco hecho en codigo.
using System.Drawing;

namespace BookerPlus.Properties
{
    /// <summary>
    /// Every property below goes through Blanco, so each read builds a new bitmap: two reads of the
    /// same property are different objects, compare unequal with ==, and the caller owns each one
    /// it gets back.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Devuelve una imagen en blanco (transparente) del tamaño de un icono.
        /// </summary>
        private static Bitmap Blanco()
        {
            // Bitmap(32, 32) uses 32-bit ARGB pixels that start at zero, which is why the image is
            // transparent; each call allocates a new GDI+ bitmap that is freed only when it is
            // disposed.
            return new Bitmap(32, 32);
        }

        /// <summary>
        /// Reading a property twice, for example to set both ImageOnNothing and ImageOnMouseEnter
        /// of a ButtonImages, gives two separate bitmaps with the same empty content.
        /// </summary>
        internal static Bitmap Actualizar { get { return Blanco(); } }
        internal static Bitmap Actualizar1 { get { return Blanco(); } }
        internal static Bitmap Bolso_Playero { get { return Blanco(); } }
        internal static Bitmap Envios__de_correos { get { return Blanco(); } }
        internal static Bitmap Estadisticas { get { return Blanco(); } }
        internal static Bitmap Estadisticas_32x32_flip30 { get { return Blanco(); } }
        internal static Bitmap Estado_de_cuenta { get { return Blanco(); } }
        internal static Bitmap Estado_de_cuenta1 { get { return Blanco(); } }
        internal static Bitmap Guardar_fecha { get { return Blanco(); } }
        internal static Bitmap Guardar_fecha1 { get { return Blanco(); } }
        internal static Bitmap Hoy_ { get { return Blanco(); } }
        internal static Bitmap Hoy_1 { get { return Blanco(); } }
        internal static Bitmap Ir_ { get { return Blanco(); } }
        internal static Bitmap Ir_1 { get { return Blanco(); } }
        internal static Bitmap Novedades { get { return Blanco(); } }
        internal static Bitmap Procesos_y_datos_del_sistema { get { return Blanco(); } }
        internal static Bitmap Reporte_32 { get { return Blanco(); } }
        internal static Bitmap Reporte_32_flip30 { get { return Blanco(); } }
        internal static Bitmap Retiro { get { return Blanco(); } }
        internal static Bitmap Ventas { get { return Blanco(); } }
        internal static Bitmap Ventas1 { get { return Blanco(); } }
        internal static Bitmap adicionales { get { return Blanco(); } }
        internal static Bitmap ante { get { return Blanco(); } }
        internal static Bitmap articulos { get { return Blanco(); } }
        internal static Bitmap bancarias { get { return Blanco(); } }
        internal static Bitmap bancos { get { return Blanco(); } }
        internal static Bitmap bar { get { return Blanco(); } }
        internal static Bitmap cajas { get { return Blanco(); } }
        internal static Bitmap cancelar { get { return Blanco(); } }
        /// <summary>
        /// The _hover properties return the same blank content as their plain pairs, so a
        /// ButtonImages that uses such a pair shows no visible icon change on mouse enter; only its
        /// backcolors differ.
        /// </summary>
        internal static Bitmap cancelar_hover { get { return Blanco(); } }
        internal static Bitmap check_in_check_out { get { return Blanco(); } }
        internal static Bitmap conceptos { get { return Blanco(); } }
        internal static Bitmap config { get { return Blanco(); } }
        internal static Bitmap contratos { get { return Blanco(); } }
        internal static Bitmap cuentas { get { return Blanco(); } }
        internal static Bitmap estados { get { return Blanco(); } }
        internal static Bitmap guardar { get { return Blanco(); } }
        internal static Bitmap guardar_hover { get { return Blanco(); } }
        internal static Bitmap hotel { get { return Blanco(); } }
        internal static Bitmap inmobiliaria { get { return Blanco(); } }
        internal static Bitmap interfaces { get { return Blanco(); } }
        internal static Bitmap login { get { return Blanco(); } }
        internal static Bitmap mucama { get { return Blanco(); } }
        internal static Bitmap nuevo { get { return Blanco(); } }
        internal static Bitmap nuevo_hover { get { return Blanco(); } }
        internal static Bitmap operaciones { get { return Blanco(); } }
        internal static Bitmap pago { get { return Blanco(); } }
        internal static Bitmap paquetes { get { return Blanco(); } }
        internal static Bitmap permisos { get { return Blanco(); } }
        internal static Bitmap reparaciones { get { return Blanco(); } }
        internal static Bitmap salir { get { return Blanco(); } }
        internal static Bitmap salir_hover { get { return Blanco(); } }
        internal static Bitmap servicios { get { return Blanco(); } }
        internal static Bitmap sig { get { return Blanco(); } }
        /// <summary>
        /// Since each result is new, disposing one leaves later reads of the same property
        /// unaffected; ctrlPanelContenedorOcupaciones.PonerImgDeFondo, for instance, disposes the
        /// previous background image whatever its source.
        /// </summary>
        internal static Bitmap usuario_s { get { return Blanco(); } }
    }
}
