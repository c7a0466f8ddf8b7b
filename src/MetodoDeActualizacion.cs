using System;
using CLASES;
using CONTROLES;

namespace BookerPlus
{
    // Punto unico de refresco despues de un cambio en la base de datos.
    public static class MetodoDeActualizacion
    {
        // cambio: resultado de la operacion del controlador, o null para el refresco simple.
        public static void Actualizar(object cambio)
        {
            ctrlPanelContenedorOcupaciones grilla = ctrlPanelContenedorOcupaciones.Activa();
            // Sin grilla (antes del inicio) no hay nada que mostrar.
            if (grilla != null)
            {
                if (cambio == null) grilla.Recargar();
                else grilla.Aplicar(cambio);
            }
            cConfiguracion.UltimoRegistro = DateTime.Now;
            // El refresco simple también trae las reservas nuevas del motor de reservas web.
            if (cambio == null) new SincronizacionDelMotor().GetReservas();
        }
    }
}
