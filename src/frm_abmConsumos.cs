namespace BookerPlus
{
    /// <summary>
    /// Consumos del bar: las ventas cargadas a las estadías de hoy.
    /// </summary>
    public class frm_abmConsumos : frm_abmVentas
    {
        public frm_abmConsumos() : base(null)
        {
            this.Text = "Consumos del bar";
        }
    }
}
