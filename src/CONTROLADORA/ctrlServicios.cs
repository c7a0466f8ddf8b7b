namespace CONTROLADORA
{
    // Por ahora solo se construye; nadie usa sus métodos todavía.
    public class ctrlServicios
    {
        public ctrlServicios() { }
    }
}
