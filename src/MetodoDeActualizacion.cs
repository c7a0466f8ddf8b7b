using System;

namespace BookerPlus
{
    // Punto unico de refresco despues de un cambio en la base de datos.
    public static class MetodoDeActualizacion
    {
        // cambio: resultado de la operacion del controlador, o null para el refresco simple.
        public static void Actualizar(object cambio)
        {
            throw new NotImplementedException();
        }
    }
}
