namespace CONTROLADORA
{
    // Por ahora solo se construye; nadie usa sus métodos todavía.
    public class ctrlAdicionales
    {
        public ctrlAdicionales() { }
    }
}
