/*
 * Edits the check-in hour, check-out hour and check-out text held in cConfiguracion: showing the
 * form copies them into the boxes, and saving copies the boxes back, calls ModificarChecks and
 * closes. An exception is shown in a dialog and leaves the form open.
 */
using CONTROLADORA;
using System;
using System.Windows.Forms;
using CLASES;

namespace BookerPlus
{
    public partial class frm_configCheckInOut : frm_abmBaseChico
    {
        public frm_configCheckInOut()
        {
            InitializeComponent();
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
            // The boxes' text is stored as typed; nothing here parses or checks the hours.
            cConfiguracion.HoraCheckIn = txt_checkIn.Text;
            cConfiguracion.HoraCheckOut = txt_checkOut.Text;
            cConfiguracion.TextoCheckOut= txt_textoCheckOut.Text;


            ctrlConfiguracion ctrl_config = new ctrlConfiguracion();
            ctrl_config.ModificarChecks();
            this.Close();
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje", ex.Message, true).ShowDialog();
            }
        }

        private void frm_configCheckInOut_Shown(object sender, EventArgs e)
        {
            txt_checkOut.Text = cConfiguracion.HoraCheckOut;
            txt_textoCheckOut.Text = cConfiguracion.TextoCheckOut;
            txt_checkIn.Text = cConfiguracion.HoraCheckIn;
        }
    }
}
