/*
 * Manages clients on top of the frm_abmPersonas base form. The grid is filled from ctrlClientes
 * through ActualizarGrilla on load, after each save or delete, and on every change to the search
 * text. Modificar stores the selected grid row in _oCliente, and Guardar passes it to the
 * controller together with a client built from the input fields; Cancelar clears it again. Two
 * bulk actions ask for a start date, read the reservations from that date onward and go through
 * each distinct client address: one writes the addresses to a desktop text file, the other sends a
 * survey mail from a chosen user account. Errors are shown in a frm_confirmacion dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    public partial class frm_abmClientes : BookerPlus.frm_abmPersonas
    {
        /// <summary>
        /// The single shared instance that AbrirForm hands out. A new form is built only when none
        /// exists yet or the previous one was disposed after closing.
        /// </summary>
        private static frm_abmClientes frm;
        private ctrlClientes _ctrl = new ctrlClientes();
        /// <summary>
        /// The client picked for editing. Modificar sets it, Cancelar clears it, and Guardar passes
        /// it as the first argument to ctrlClientes.Guardar.
        /// </summary>
        private cCliente _oCliente;

        public frm_abmClientes()
        {
            InitializeComponent();
        }

        //Iniciar Unico Formulario
        public static frm_abmClientes AbrirForm()
        {
            // AbrirForm does not show the form, so the caller must still call Show.
            if (frm == null || frm.IsDisposed) frm = new frm_abmClientes();
            frm.Focus();
            return frm;
        }

        //ActualizarGrilla
        private void ActualizarGrilla(List<cCliente> _lista)
        {
            // Bindings are reset before the list is replaced so that the grid re-reads the new
            // data source.
            this.bs_objetos.ResetBindings(false);
            this.bs_objetos.DataSource = _lista;
            this.dgrid_objetos.DataSource = this.bs_objetos;
        }

        //Ver
        public override void Ver(object o)
        {
            // This local hides the field of the same name, so viewing a row does not change which
            // client Guardar will update.
            cCliente _oCliente = (cCliente)o;
            txt_dni.Text = _oCliente.DNI.ToString();
            txt_nombre.Text = _oCliente.Nombre;
            txt_mail.Text = _oCliente.Mail();
            txt_tel.Text = _oCliente.Telefono();
            txt_cel.Text = _oCliente.Celular();
            txt_direccion.Text = _oCliente.Direccion();
            this.cb_localidades.Text = _oCliente.oLocalidad().Nombre;
            this.txt_profesion.Text = _oCliente.Profesion();
            this.dtp_nacimiento.Value = _oCliente.FechaNac();
        }

        //Modificar
        private void btn_modificar_Click(object sender, EventArgs e)
        {
            _oCliente = (cCliente)dgrid_objetos.CurrentRow.DataBoundItem;
            this.txt_nombre.Focus();
        }

        //Cancelar
        public void btn_cancelar_Click(object sender, EventArgs e)
        {
            _oCliente = null;
        }

        //Guardar
        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                cLocalidad _oLocalidad = (cLocalidad)cb_localidades.SelectedItem;
                // A DNI that is not a number makes Convert.ToInt32 throw. The catch below shows
                // the message, and nothing is saved.
                cCliente _nuevoCliente = new cCliente(Convert.ToInt32(txt_dni.Text), txt_nombre.Text, txt_tel.Text, txt_cel.Text, txt_direccion.Text, txt_mail.Text, _oLocalidad, this.txt_profesion.Text, this.dtp_nacimiento.Value);
                _ctrl.Guardar(_oCliente, _nuevoCliente);
                ActualizarGrilla(_ctrl.DevolverLista());
                // This runs only after a successful save. Clicking Cancelar clears _oCliente, so
                // the next save starts without a selected client.
                btn_cancelar.PerformClick();
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                f.ShowDialog();
            }
        }

        //Eliminar
        private void btn_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                _ctrl.Eliminar((cCliente)dgrid_objetos.CurrentRow.DataBoundItem);
                ActualizarGrilla(_ctrl.DevolverLista());
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                f.ShowDialog();
            }
        }

        //TXT_Busqueda
        private void txt_busqueda_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Every keystroke asks the controller for a list filtered by the current text.
                ActualizarGrilla(_ctrl.DevolverLista(txt_buscar.Text));
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                f.ShowDialog();
            }
        }

        //Load
        private void frm_abmClientes_Load(object sender, EventArgs e)
        {
            ActualizarGrilla(_ctrl.DevolverLista());
        }

        private void btn_importar_Click(object sender, EventArgs e)
        {
            try
            {
                frm_eleccionFechas f = new frm_eleccionFechas("Cliente desde:");
                f.ShowDialog();
                // Eligio is false when the date dialog closes without a choice, and then nothing
                // is written.
                if (f.Eligio)
                {
                    ctrlReservas ctrl = new ctrlReservas();
                    string Mail = "";
                    System.IO.StreamWriter Archivo = new System.IO.StreamWriter(@"C:\\Users\\" + Environment.UserName + @"\Desktop\Mails-" + f.Fecha.Day + "-" + f.Fecha.Month + "-" + f.Fecha.Year + ".txt");
                    // The range runs from the chosen date to two years after today.
                    foreach (cReserva r in ctrl.DevolverLista(f.Fecha, DateTime.Today.AddYears(2)))
                    {
                        if ((r.Cliente.Mail() != "") && (!Mail.Contains(";" + r.Cliente.Mail() + ";")))
                        {
                            Mail += ";" + r.Cliente.Mail() + ";";
                            Archivo.WriteLine(r.Cliente.Mail());
                        }
                    }
                    Archivo.Close();
                    MessageBox.Show("Termino de escribir");
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                f.ShowDialog();
            }
        }

        private void btn_enviarEncuestas_Click(object sender, EventArgs e)
        {
            try
            {
                // The first particular legend is the survey text. If the list is empty, this line
                // throws before any dialog opens, and the outer catch reports it.
                cLeyenda leyenda = new ctrlLeyendas().DevolverListaParticulares()[0];
                ctrlUsuarios _userCtrl = new ctrlUsuarios();
                frm_eleccionFechas f = new frm_eleccionFechas("Cliente desde:");
                f.ShowDialog();
                if (f.Eligio)
                {
                    frm_seleccion frm_sel = new frm_seleccion(_userCtrl.ListaParaComboBoxConNinguno(), "Seleccione mail de usuario");
                    frm_sel.ShowDialog();
                    // Closing without a choice or "Ninguno" means no sender account, so nothing is
                    // sent. Only then is the log of failed addresses written (and closed even on error).
                    if (frm_sel.ObjetoSeleccionado != null && frm_sel.ObjetoSeleccionado.ToString() != "Ninguno")
                    using (System.IO.StreamWriter Archivo = new System.IO.StreamWriter(@"C:\\Users\\" + Environment.UserName + @"\Desktop\Mails-Malos.txt"))
                    {
                        ctrlReservas ctrl = new ctrlReservas();
                        string Mail = "";
                        cMail m;
                        foreach (cReserva r in ctrl.DevolverLista(f.Fecha, DateTime.Today.AddYears(2)))
                        {
                            if ((r.Cliente.Mail() != "") && (!Mail.Contains(";" + r.Cliente.Mail() + ";")))
                            {
                                try
                                {
                                    m = new cMail();
                                    // The address is marked as seen before sending. A client whose
                                    // send fails is therefore not tried again for later
                                    // reservations and appears only once in the log.
                                    Mail += ";" + r.Cliente.Mail() + ";";
                                    m.FormularMailyEnviar(r, leyenda, (cUsuario)frm_sel.ObjetoSeleccionado, true);
                                }
                                catch
                                {
                                    // This catch keeps the loop going. Each failure is logged with
                                    // the reservation number and the address.
                                    Archivo.WriteLine(r.Nro + "-" + r.Cliente.Mail());
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frm_confirmacion f = new frm_confirmacion("Mensaje de error o aviso", ex.Message, true);
                f.ShowDialog();
            }

        }

    }
}
