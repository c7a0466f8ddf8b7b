using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;
using Xunit;

namespace BookerPlus.Tests
{
    public class ConsultasTests
    {
        private static readonly DateTime T = DateTime.Today;

        // Pedro (500) es dueño de los Deptos A y B; su cuenta (ajena) tiene un contrato vigente.
        // Reserva 1: Ana en el Depto A de T-3 a T+2 ($1000), pagó 300 en la caja 1 (cerrada, ayer) y
        // 200 por transferencia en la caja 2 (hoy), y tiene una seña pendiente de 50. Reserva 2:
        // Beto en la 101 de T+7 a T+9 ($400). Reserva 3: cancelada. En la caja 2 hay dos gastos:
        // Luz 150 y "Pago a Pedro" 100 (subconcepto derivado al Depto A).
        private static Frm_index Preparar()
        {
            BaseDePrueba.Rehacer();
            Frm_index principal = new Frm_index();
            BaseDePrueba.Rehacer();
            Datos.Ejecutar("INSERT INTO propietarios (dni, nombre) VALUES (500, 'Pedro');"
                + "INSERT INTO lugares (nombre, id_tipo_lugar, dni_propietario) VALUES ('101', 1, NULL), ('102', 1, NULL), ('Depto A', 2, 500), ('Depto B', 2, 500);"
                + "INSERT INTO bancos (nombre) VALUES ('Banco'); INSERT INTO sucursales (id_banco, numero) VALUES (1, 10); INSERT INTO tipos_cuentas (nombre) VALUES ('Ahorro');"
                + "INSERT INTO cuentas (titular, nro_cuenta, id_tipo_cuenta, id_banco, id_sucursal, dni_propietario) VALUES ('Pedro', '123', 1, 1, 1, 500);"
                + "INSERT INTO contratos (descripcion, id_cuenta, desde, hasta) VALUES ('Alquiler', 1, @p0, @p1);"
                + "INSERT INTO formas_pago (nombre, banco) VALUES ('Transferencia', 1);"
                + "INSERT INTO conceptos (descripcion) VALUES ('Gastos');"
                + "INSERT INTO subconceptos (id_concepto, descripcion, id_lugar) VALUES (2, 'Luz', NULL), (2, 'Pago a Pedro', 3);"
                + "INSERT INTO clientes (dni, nombre) VALUES (7, 'Ana'), (8, 'Beto'), (9, 'Carla');"
                + "INSERT INTO reservas (desde, hasta, id_estado, dni_cliente, creada, modificada) VALUES (@p2, @p3, 1, 7, @p6, @p6), (@p4, @p5, 1, 8, @p6, @p6), (@p2, @p3, 4, 9, @p6, @p6);"
                + "INSERT INTO estadias (id_reserva, id_lugar, desde, hasta, importe, id_paquete) VALUES (1, 3, @p2, @p3, 1000, 1), (2, 1, @p4, @p5, 400, 1), (3, 2, @p2, @p3, 500, 1);"
                + "INSERT INTO cajas (fecha, cerrada) VALUES (@p7, 1), (@p6, 0);"
                + "INSERT INTO operaciones (id_caja, fecha, id_concepto, id_subconcepto, importe, id_forma_pago, ingreso, id_reserva, id_estadia, senia, pendiente) VALUES"
                + " (1, @p7, 1, 1, 300, 1, 1, 1, 1, 0, 0), (2, @p6, 1, 1, 200, 2, 1, 1, 1, 0, 0), (NULL, @p6, 1, 2, 50, 1, 1, 1, 1, 1, 1),"
                + " (2, @p6, 2, 4, 150, 1, 0, NULL, NULL, 0, 0), (2, @p6, 2, 5, 100, 2, 0, NULL, NULL, 0, 0)",
                T.AddYears(-1), T.AddYears(1), T.AddDays(-3), T.AddDays(2), T.AddDays(7), T.AddDays(9), T, T.AddDays(-1));
            // Se vuelve a leer la conexión: los controladores recargan sus listas con estas filas.
            new ctrlConfiguracion(Path.Combine(Path.GetTempPath(), "coneccion_" + BaseDePrueba.Nombre + ".txt"));
            return principal;
        }

        private static MemberInfo Miembro(object o, string nombre)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MemberInfo[] m = t.GetMember(nombre, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (m.Length > 0) return m[0];
            }
            throw new Exception("No existe " + nombre);
        }

        private static T Campo<T>(object o, string nombre)
        {
            return (T)((FieldInfo)Miembro(o, nombre)).GetValue(o);
        }

        // Corre el manejador y devuelve los textos de los avisos que abrió.
        private static List<string> Click(object o, string handler)
        {
            return BaseDePrueba.ConDialogos(() => ((MethodInfo)Miembro(o, handler)).Invoke(o, new object[] { null, EventArgs.Empty }));
        }

        // La ventana abierta y mostrada (Shown ya corrió).
        private static F Mostrar<F>(F f) where F : Form
        {
            BaseDePrueba.ConDialogos(f.Show);
            return f;
        }

        // Corre el manejador atendiendo con enVentana la ventana modal T que abra.
        private static List<string> Con<F>(object o, string handler, Action<F> enVentana) where F : Form
        {
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f is F && f.Visible) { t.Stop(); enVentana((F)f); f.Close(); break; }
            };
            t.Start();
            try { return Click(o, handler); }
            finally { t.Dispose(); }
        }

        private static DataTable Grilla(Form f)
        {
            return (DataTable)Campo<BindingSource>(f, "bs_objetos").DataSource;
        }

        // Las series (con su total) del último gráfico abierto.
        private static List<string> Grafico()
        {
            frm_grafico g = null;
            foreach (Form f in Application.OpenForms)
                if (f is frm_grafico) g = (frm_grafico)f;
            List<string> series = Campo<List<string>>(g, "_nombres");
            g.Close();
            return series;
        }

        // La planilla que deja el Excel de prueba (un CSV cuyo camino escribe en la consola).
        private static string Exportar(object o, string handler)
        {
            StringWriter consola = new StringWriter();
            TextWriter antes = Console.Out;
            Console.SetOut(consola);
            try { Click(o, handler); }
            finally { Console.SetOut(antes); }
            return File.ReadAllText(consola.ToString().Substring(consola.ToString().IndexOf("/")).Trim());
        }

        // La ventana que el menú abre modal en otro hilo, como lo hace la ventana principal.
        private static Form EnOtroHilo(Frm_index principal, string handler, object sender = null)
        {
            BaseDePrueba.ConDialogos(() => ((MethodInfo)Miembro(principal, handler)).Invoke(principal, new object[] { sender, EventArgs.Empty }));
            Form f = null;
            for (int i = 0; i < 100 && (f == null || !f.IsHandleCreated || !f.Visible); i++)
            {
                Thread.Sleep(100);
                f = Campo<Form>(principal, "_frm");
            }
            Assert.True(f.Visible && f.InvokeRequired);
            f.Invoke(new Action(f.Close));
            return f;
        }

        private static void Elegir(ComboBox cb, string texto)
        {
            foreach (object o in cb.Items)
                if (o.ToString() == texto) cb.SelectedItem = o;
        }

        [Fact]
        public void ConceptosSumaPorFormaDePagoYCuentaDelDuenioGraficaYExporta()
        {
            Preparar();
            frm_consultaConceptos frm = Mostrar(new frm_consultaConceptos());
            Label total = Campo<Label>(frm, "lbl_total");
            Elegir(Campo<ComboBox>(frm, "cb_conceptos"), "Gastos");
            Click(frm, "btn_buscar_Click");
            // El pago a la cuenta ajena de Pedro va aparte, con su cuenta, y resta.
            Assert.Equal(" Total $" + (-250.00m), total.Text);
            Assert.Contains("Transferencia - Pedro 123 $ -100.00", Campo<ToolTip>(frm, "tt_subtotales").GetToolTip(total));
            // El subconcepto derivado al Depto A reparte el importe entre las 2 unidades de Pedro.
            Elegir(Campo<ComboBox>(frm, "cb_subconceptos"), "Pago a Pedro");
            Click(frm, "btn_buscar_Click");
            Assert.Equal(50m, Grilla(frm).Rows[0]["PorUnidad"]);
            // Por caja: la 1 solo tiene el pago de 300 (la seña pendiente no entró a ninguna caja).
            Campo<CheckBox>(frm, "cb_configuracion").Checked = true;
            Elegir(Campo<ComboBox>(frm, "cb_cajas"), new ctrlCajas().DevolverTodas()[0].ToString());
            Elegir(Campo<ComboBox>(frm, "cb_conceptos"), "Reservas");
            Click(frm, "btn_buscar_Click");
            Assert.Equal(" Total $" + 300.00m, total.Text);
            Click(frm, "btn_grafico_Click");
            Assert.Equal(new List<string> { "Pagos (300)" }, Grafico());
            string csv = Exportar(frm, "btn_exportarAExcel_Click");
            Assert.Contains("SubConcepto", csv);
            Assert.Contains("Pagos,1,,300.00,Efectivo", csv);
            // Sin operaciones: grilla vacía y total 0, sin error.
            Elegir(Campo<ComboBox>(frm, "cb_subconceptos"), "Señas");
            Assert.Empty(Click(frm, "btn_buscar_Click"));
            Assert.Equal(0, Grilla(frm).Rows.Count);
            Assert.Equal(" Total $0", total.Text);
            frm.Close();
        }

        [Fact]
        public void ContratoSumaLoDeLasUnidadesDelDuenioYListaSusDepositos()
        {
            Preparar();
            frm_consultaContratos frm = Mostrar(new frm_consultaContratos());
            Campo<DateTimePicker>(frm, "dtp_desde").Value = T.AddDays(-5);
            Click(frm, "btn_buscar_Click");
            // Pagos de la reserva en el Depto A (300 + 200) y el pago a Pedro (egreso de cuenta ajena: suma).
            Assert.Equal(3, Grilla(frm).Rows.Count);
            Assert.EndsWith("Total $" + 600.00m, Campo<Label>(frm, "lbl_total").Text);
            int depositos = 0;
            Con<frm_seleccion>(frm, "btn_verDepositos_Click", f => depositos = Campo<DataGridView>(f, "dgrid_objetos").Rows.Count);
            Assert.Equal(2, depositos);
            Click(frm, "btn_grafico_Click");
            Assert.Equal(new List<string> { "Pagos (500)", "Pago a Pedro (100)" }, Grafico());
            // "Cerrados": el contrato vigente no está; buscar sin contrato avisa.
            Campo<RadioButton>(frm, "rb_cerrados").Checked = true;
            Assert.Equal(0, Campo<ComboBox>(frm, "cb_contratos").Items.Count);
            Assert.Equal(new List<string> { "Elija el contrato.\n" }, Click(frm, "btn_buscar_Click"));
            frm.Close();
        }

        [Fact]
        public void EstadoInmobiliarioYConsultaDeUnaUnidad()
        {
            Preparar();
            frm_consultaInmobiliaria frm = Mostrar(new frm_consultaInmobiliaria());
            DataTable dt = Grilla(frm);
            Assert.Equal("Depto A Ocupada 1|Depto B Libre |", dt.Rows[0]["Unidad"] + " " + dt.Rows[0]["Estado"] + " " + dt.Rows[0]["Reserva"] + "|"
                + dt.Rows[1]["Unidad"] + " " + dt.Rows[1]["Estado"] + " " + dt.Rows[1]["Reserva"] + "|");
            frm.Close();
            frm_consultaUnidadesExternas u = Mostrar(new frm_consultaUnidadesExternas());
            Campo<DateTimePicker>(u, "dtp_desde").Value = T.AddDays(-30);
            Campo<DateTimePicker>(u, "dtp_hasta").Value = T.AddDays(30);
            Click(u, "btn_buscar_Click");
            Assert.Equal("  Noches: 5  Total $" + 1000.00m, Campo<Label>(u, "lbl_total").Text);
            Elegir(Campo<ComboBox>(u, "cb_unidades"), "Depto B");
            Click(u, "btn_buscar_Click");
            Assert.Equal("  Noches: 0  Total $0", Campo<Label>(u, "lbl_total").Text);
            u.Close();
        }

        [Fact]
        public void DeudasSonLasReservasEmpezadasQueDebenYRestantesSumaLoQueFalta()
        {
            Frm_index principal = Preparar();
            DataTable deudas = null;
            Con<frm_seleccion>(principal, "tsm_reservasDeudas_Click", f => deudas = (DataTable)Campo<DataGridView>(f, "dgrid_objetos").DataSource);
            // La 2 no empezó, la 3 está cancelada; la seña pendiente no cuenta como pagada.
            Assert.Equal(1, deudas.Rows.Count);
            Assert.Equal(1, Convert.ToInt32(deudas.Rows[0][0]));
            Assert.Equal(500m, deudas.Rows[0]["Debe"]);
            // Lo que falta cobrar cuenta también las ventas: 2 x 50 a la reserva 1; la 3, cancelada, no cuenta aunque deba una seña.
            Datos.Ejecutar("INSERT INTO articulos (nombre, precio) VALUES ('Gaseosa', 50); INSERT INTO ventas (id_reserva, id_estadia, id_articulo, cantidad, precio, fecha) VALUES (1, 1, 1, 2, 50, NOW());"
                + "INSERT INTO operaciones (fecha, id_concepto, id_subconcepto, importe, id_forma_pago, ingreso, id_reserva, id_estadia, senia, pendiente) VALUES (NOW(), 1, 1, 50, 1, 1, 3, 3, 1, 1)");
            List<cReserva> restantes = null;
            List<string> avisos = Con<frm_seleccion>(principal, "tsm_reservasSenniasPendientes_Click", f => restantes = (List<cReserva>)Campo<DataGridView>(f, "dgrid_objetos").DataSource);
            Assert.StartsWith("Resto a cobrar: $600", avisos[0]);
            Assert.Equal(1, Assert.Single(restantes).Nro);
        }

        [Fact]
        public void LaConsultaLibreSoloCorreUnSelect()
        {
            Preparar();
            frm_ConsultasInternas frm = Mostrar(new frm_ConsultasInternas());
            TextBox consulta = Campo<TextBox>(frm, "txt_consulta");
            consulta.Text = "SELECT nombre FROM clientes ORDER BY dni;";
            Click(frm, "btn_buscar_Click");
            Assert.Equal("Ana", Grilla(frm).Rows[0][0]);
            foreach (string mala in new[] { "DELETE FROM clientes", "SELECT 1; DELETE FROM clientes" })
            {
                consulta.Text = mala;
                Assert.Equal(new List<string> { "Escriba una sola consulta que empiece con SELECT.\n" }, Click(frm, "btn_buscar_Click"));
            }
            Assert.Equal(3L, Datos.Valor("SELECT COUNT(*) FROM clientes"));
            frm.Close();
        }

        [Fact]
        public void EstadisticaDeReservasEnOtroHiloYOcupacionalDeLaGrilla()
        {
            Frm_index principal = Preparar();
            Assert.IsType<frm_estadisticaOcupacion>(EnOtroHilo(principal, "tsm_estadisticasReservas_Click"));
            frm_estadisticaOcupacion frm = Mostrar(new frm_estadisticaOcupacion());
            Campo<DateTimePicker>(frm, "dtp_desde").Value = T.AddDays(-40);
            Campo<DateTimePicker>(frm, "dtp_hasta").Value = T.AddDays(40);
            Click(frm, "btn_buscar_Click");
            Click(frm, "btn_grafico_Click");
            // Noches de la 101 (2) y del Depto A (5); la reserva cancelada no cuenta.
            Assert.Equal(new List<string> { "Habitaciones (2)", "Departamentos (5)" }, Grafico());
            Campo<DateTimePicker>(frm, "dtp_hasta").Value = T.AddDays(-50);
            Assert.Equal(new List<string> { "La fecha Hasta no puede ser anterior a la fecha Desde.\n" }, Click(frm, "btn_buscar_Click"));
            frm.Close();
            // Ocupacional: días de estadía de cada paquete en los días de la grilla.
            ((FieldInfo)Miembro(principal, "_estadoGrilla")).SetValue(principal, new cEstadoGrillaOcupaciones(T));
            Click(principal, "tsm_estadisticaOcupacional_Click");
            Assert.Equal(new List<string> { "Total dias: Solo alojamiento (7)" }, Grafico());
        }

        [Fact]
        public void ComparacionAnualGraficaLasOcupacionesDeCadaDia()
        {
            Preparar();
            frm_consultaCompOcupaciones frm = Mostrar(new frm_consultaCompOcupaciones());
            Campo<DateTimePicker>(frm, "dtp_desde").Value = T.AddDays(-5);
            Campo<DateTimePicker>(frm, "dtp_hasta").Value = T.AddDays(10);
            Click(frm, "btn_buscar_Click");
            Assert.Equal(16, Grilla(frm).Rows.Count);
            Click(frm, "btn_grafico_Click");
            string anio = T.AddDays(10).Year.ToString(), otro = T.AddDays(10).AddYears(1).Year.ToString();
            Assert.Equal(new List<string> { "OCUPACION HOTEL " + anio, "OCUPACION INMOBILIARIA " + anio, "OCUPACION HABITACIONES " + otro, "OCUPACION DEPARTAMENTOS " + otro }, Grafico());
            frm.Close();
        }

        [Fact]
        public void EstadisticasDeCajasMuestranGraficanYExportan()
        {
            Frm_index principal = Preparar();
            Datos.Ejecutar("UPDATE cajas SET cerrada = 1");
            Assert.True(Campo<bool>(EnOtroHilo(principal, "tsm_estadisticasCajas_Click", Campo<ToolStripMenuItem>(principal, "tsm_estadisticasFacturaciones")), "_facturacion"));
            frm_estadisticasCajas frm = Mostrar(new frm_estadisticasCajas(false));
            ComboBox desde = Campo<ComboBox>(frm, "cb_cajasDesde"), hasta = Campo<ComboBox>(frm, "cb_cajasHasta");
            // Cada combo tiene su lista; Hasta no queda antes que Desde.
            desde.SelectedIndex = 1;
            Assert.Equal(1, hasta.SelectedIndex);
            desde.SelectedIndex = 0;
            Assert.Equal(1, hasta.SelectedIndex);
            Click(frm, "btn_mostrar_Click");
            // Resultado de cada caja: la 1 cobró 300; la 2 cobró 200 y gastó 250.
            DataTable dt = Grilla(frm);
            Assert.Equal(new List<object> { 300m, -50m }, new List<object> { dt.Rows[0]["Importe"], dt.Rows[1]["Importe"] });
            Click(frm, "btn_grafico_Click");
            Assert.Equal(new List<string> { "Resultado (250)" }, Grafico());
            string[] csv = Exportar(frm, "btn_reporte_Click").Trim().Split('\n');
            Assert.Equal(dt.Rows.Count + 1, csv.Length);
            Assert.StartsWith(dt.Columns[0].ColumnName + ",", csv[0].TrimStart('\uFEFF'));
            frm.Close();
        }
    }
}
