/*
 * A chart point pairing an indicator, either a date or a name, with an amount that starts at zero;
 * Fecha groups a date indicator by day or by the first of its month.
 */
using System;

namespace BookerPlus
{
    public class cPunto
    {
        //indicador= fecha o nombre.
        private object _indicador;
        private decimal _cant;

        public object Indicador
        {
            get { return _indicador; }
            set { _indicador = value; }
        }
        public decimal Cantidad
        {
            get { return _cant; }
            set { _cant = value; }
        }





        public cPunto(object indicador)
        {
            Indicador = indicador;
            Cantidad = decimal.Zero;
        }



        public string Nombre()
        {
            return _indicador.ToString();
        }


        public object Fecha(bool porDia)
        {
            // Both branches cast the indicator to DateTime, so a name-based point throws
            // InvalidCastException here.
            if (porDia)
            {

                return ((DateTime)_indicador).Date;
            }
            else
            {
                DateTime Fecha = (DateTime)_indicador;
                // Day 17 subtracts 16 days and lands on day 1.
                Fecha = Fecha.AddDays(-(Fecha.Day - 1));//le resto los dias que pasaron de ese mes.
                return Fecha.Date; //devuelvo dia 1 de ese mes a las 00:00:00
            }
        }

    }
}
