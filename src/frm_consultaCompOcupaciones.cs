/*
 * Compares occupancy of two yearly periods over the same span of days. Buscar binds the rows from
 * ComparacionesEnFecha to the grid through bs_objetos. Each chart handler reads that bound table
 * back for the first period, so a search should run before charting. It then counts a second
 * period, the same range one year later, day by day and per unit type. Those points are plotted on
 * the earlier year's dates so both periods overlay on one line chart.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CONTROLADORA;
using CLASES;

namespace BookerPlus
{
    public partial class frm_consultaCompOcupaciones : frm_consultaBase
    {
        public frm_consultaCompOcupaciones()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resetting before swapping the source makes the grid drop the old columns; the chart
        /// handlers later cast this same DataSource back to DataTable.
        /// </summary>
        private void ActualizarGrilla(DataTable dt)
        {
            bs_objetos.ResetBindings(true);
            bs_objetos.DataSource = dt;
            dgrid_objetos.DataSource = bs_objetos;
        }

        private void btn_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                ctrlOcupaciones ctrl_ocupa = new ctrlOcupaciones();
                // Both picker values are passed unchanged, with no check that desde is before
                // hasta.
                ActualizarGrilla(ctrl_ocupa.ComparacionesEnFecha(dtp_desde.Value, dtp_hasta.Value));
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }

        private void frm_consultaCompOcupaciones_Shown(object sender, EventArgs e)
        {
            // The default range is 1 January to the last day of February: this year from May
            // onward, otherwise last year; in April the month is 4, so last year's range is used.
            if(DateTime.Today.Month>4)
            {
                dtp_desde.Value = new DateTime(DateTime.Today.Year, 1, 1);
                // Stepping back one day from 1 March gives 28 or 29 February, whichever the year
                // has.
                dtp_hasta.Value=(new DateTime(DateTime.Today.Year,3,1).AddDays(-1));
            }
            else
            {
                dtp_desde.Value = new DateTime(DateTime.Today.Year - 1, 1, 1);
                dtp_hasta.Value = (new DateTime(DateTime.Today.Year-1, 3, 1).AddDays(-1));
            }
        }

        /// <summary>
        /// Raw-count line chart; the Designer wires it to the button labelled "Gráfico tortas".
        /// </summary>
        private void btn_grafico_Click(object sender, EventArgs e)
        {
            try
            {
                cGraficos AGrafico = new cGraficos();

                ctrlTiposLugares ctrl_tipos = new ctrlTiposLugares();
                DateTime data = dtp_desde.Value;
                string periodoBase = dtp_hasta.Value.Year.ToString();

                // Needs bound rows with Fecha, Hotel and Inmobiliaria columns.
                foreach (DataRow r in ((DataTable)bs_objetos.DataSource).Rows)
                {
                    data = Convert.ToDateTime(r["Fecha"]);
                    AGrafico.AgregarDato("OCUPACION HOTEL", periodoBase, data, Convert.ToDecimal(r["Hotel"]));
                    AGrafico.AgregarDato("OCUPACION INMOBILIARIA", periodoBase, data, Convert.ToDecimal(r["Inmobiliaria"]));
                }

                ctrlReservas ctrlReservas=new ctrlReservas();
                ctrlOcupaciones CtrlOcupaciones = new ctrlOcupaciones();
                // A desde of 29 February becomes 28 February here, because AddYears clamps the
                // day.
                data = dtp_desde.Value.AddYears(1);
                DateTime dataHasta = dtp_hasta.Value.AddYears(1);
                periodoBase = dataHasta.Year.ToString();
                List<cTipoLugar> listaTipos= ctrl_tipos.ListaSoloUnidades();
                int veces = 0;
                // The loop is inclusive, so a range of 1 January to 28 February runs 59 days, each
                // once per unit type.
                while (data <= dataHasta)
                {
                    foreach(cTipoLugar tipo in listaTipos)
                    {
                        // DevolverLista is fetched again for every day and type.
                        veces = CtrlOcupaciones.OcupacionesDelDia(data, ctrlReservas.DevolverLista(),tipo);
                        // Shifting back one year lines these points up with the first period's
                        // dates, labelled with the later year.
                        AGrafico.AgregarDato("OCUPACION " + tipo.Descripcion.ToUpper(), periodoBase, data.AddYears(-1), veces);
                    }
                    
                    data = data.AddDays(1);
                }


                frm_grafico psc = new frm_grafico(AGrafico);
                psc.Show();
                psc.CambiarGrafico("Lineas rectas");
            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Percentage line chart; the Designer wires it to the button labelled "Gráfico Lineal".
        /// </summary>
        private void buttonImages1_Click(object sender, EventArgs e)
        {
            try
            {
                cGraficos pie = new cGraficos();

                ctrlTiposLugares ctrl_tipos = new ctrlTiposLugares();
                DateTime data = dtp_desde.Value;
                string periodoBase = dtp_hasta.Value.Year.ToString();
                int ocupado = 0;
                int desocupado = 0;

                // These unit counts are the divisors below; a count of zero throws
                // DivideByZeroException, which the catch shows.
                int cantMaxHotel=(new ctrlUnidades().DevolverListaHotel()).Count;
                int cantMaxInmo=(new ctrlUnidadesExternas().DevolverLista()).Count;

                foreach (DataRow r in ((DataTable)bs_objetos.DataSource).Rows)
                {
                    data = Convert.ToDateTime(r["Fecha"]);
                    // With 6 of 8 hotel units, 6/8*100 gives 75. Math.Round on a decimal rounds
                    // halves to even, so 62.5 becomes 62.
                    decimal res = ((Convert.ToDecimal(r["Hotel"])/ cantMaxHotel) * 100);
                    pie.AgregarDato("OCUPACION HOTEL", periodoBase, data,System.Math.Round(res,0));
                    res = ((Convert.ToDecimal(r["Inmobiliaria"]) / cantMaxInmo)*100);
                    pie.AgregarDato("OCUPACION INMOBILIARIA", periodoBase, data,System.Math.Round(res,0));
                }

                ctrlReservas ctrlReservas = new ctrlReservas();
                ctrlOcupaciones CtrlOcupaciones = new ctrlOcupaciones();
                data = dtp_desde.Value.AddYears(1);
                DateTime dataHasta = dtp_hasta.Value.AddYears(1);
                periodoBase = dataHasta.Year.ToString();
                List<cTipoLugar> listaTipos = ctrl_tipos.ListaSoloUnidades();
                while (data <= dataHasta)
                {
                    foreach (cTipoLugar tipo in listaTipos)
                    {
                        ocupado = CtrlOcupaciones.OcupacionesDelDia(data, ctrlReservas.DevolverLista(),tipo);
                        desocupado = CtrlOcupaciones.DesocupacionesDelDia(data, ocupado, tipo);
                        // This is integer division, so 3 occupied and 4 free gives 300/7 = 42.
                        // When both are zero it throws, and no chart is shown.
                        pie.AgregarDato("OCUPACION " + tipo.Descripcion.ToUpper(), periodoBase, data.AddYears(-1), ((ocupado * 100) / (ocupado + desocupado)));
                    }

                    
                    data = data.AddDays(1);
                }

                // The chart form is shown modeless, and the line style is set only after it is
                // displayed.
                frm_grafico psc = new frm_grafico(pie);
                psc.Show();
                psc.CambiarGrafico("Lineas rectas");


            }
            catch (Exception ex)
            {
                frm_confirmacion frm = new frm_confirmacion("Mensaje", ex.Message, true);
                frm.ShowDialog();
            }
        }
    }
}
