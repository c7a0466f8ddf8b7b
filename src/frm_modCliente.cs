/*
 * A form for viewing or editing a client, or for choosing a client by DNI. The first constructor
 * fills the fields through Mostrar and enables them only when editing is allowed. Mostrar leaves
 * the client's locality in the combo's Tag, and Shown later loads the locality list and selects
 * the entry with the matching ID. In lookup mode, leaving the DNI box runs the search and, on a
 * match, repeats both steps. Guardar sends the current client, or null, together with a cCliente
 * built from the fields to ctrlClientes.Guardar, and then publishes the result through
 * Nuevocliente.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace BookerPlus
{
    /// <summary>
    /// Ver o modificar un cliente (se guarda sobre la misma instancia), o elegir otro por DNI o
    /// darlo de alta (Nuevocliente; null si no se eligió).
    /// </summary>
    public class frm_modCliente : Form
    {
        private ctrlClientes _ctrl = new ctrlClientes();
        /// <summary>
        /// The client on display. In lookup mode it starts as null, and each DNI search overwrites
        /// it with whatever Buscar returns, so a miss sets it back to null and Guardar then adds a
        /// new client.
        /// </summary>
        private cCliente _cliente;
        /// <summary>
        /// Set only by a save that does not throw; if the form closes any other way it stays null.
        /// </summary>
        private cCliente _nuevoCliente;
        private CONTROLES.TextBox_Int txt_dni;
        private TextBox txt_nombre;
        private TextBox txt_tel;
        private TextBox txt_cel;
        private TextBox txt_direccion;
        private TextBox txt_mail;
        private ComboBox cb_localidades;
        private TextBox txt_profesion;
        private DateTimePicker dtp_nacimiento;
        private Button btn_guardar;
        private Button btn_cancelar;

        public frm_modCliente(cCliente cliente, bool modificable)
        {
            InitializeComponent();
            _cliente = cliente;
            // The client is dereferenced here, so this constructor needs a non-null client.
            Text = "Cliente " + cliente.Nombre;
            Mostrar(cliente);
            btn_guardar.Visible = modificable;
            // Only top-level controls are visited, which is enough because Campo adds every field
            // straight to Controls. Labels and buttons stay enabled so that Cerrar still works in
            // read-only mode.
            foreach (Control c in Controls)
                if (!(c is Label || c is Button)) c.Enabled = modificable;
        }

        // Cambiar cliente: al salir del DNI se busca el cliente existente.
        public frm_modCliente()
        {
            InitializeComponent();
            Text = "Cambiar cliente";
            // The DNI handler is attached only here, so the viewing constructor never searches.
            txt_dni.Leave += txt_dni_Leave;
        }

        public cCliente Nuevocliente
        {
            get { return _nuevoCliente; }
        }

        private void Mostrar(cCliente c)
        {
            txt_dni.Text = c.DNI.ToString();
            txt_nombre.Text = c.Nombre;
            txt_tel.Text = c.Telefono();
            txt_cel.Text = c.Celular();
            txt_direccion.Text = c.Direccion();
            txt_mail.Text = c.Mail();
            txt_profesion.Text = c.Profesion();
            dtp_nacimiento.Value = c.FechaNac();
            // The locality list does not exist until Shown, so the locality waits in Tag until
            // frm_modCliente_Shown can select it.
            cb_localidades.Tag = c.oLocalidad();
        }

        private void frm_modCliente_Shown(object sender, EventArgs e)
        {
            try
            {
                List<cLocalidad> lista = new ctrlLocalidades().DevolverLista();
                cb_localidades.DataSource = lista;
                cLocalidad loc = (cLocalidad)cb_localidades.Tag;
                // The list comes from a separate DevolverLista call, so the match is made by ID()
                // rather than by reference. If no ID matches, or the client has no locality,
                // nothing is selected.
                cb_localidades.SelectedItem = loc == null ? null : lista.Find(l => l.ID() == loc.ID());
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void txt_dni_Leave(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt32 throws on empty or non-numeric text, and the error dialog shows
                // the message. MaxLength 9 keeps the largest value, 999999999, within int range.
                _cliente = _ctrl.Buscar(Convert.ToInt32(txt_dni.Text));
                if (_cliente != null)
                {
                    Mostrar(_cliente);
                    // Reloads the locality list so that the Tag that Mostrar just set is applied.
                    frm_modCliente_Shown(sender, e);
                }
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                cCliente nuevo = new cCliente(Convert.ToInt32(txt_dni.Text), txt_nombre.Text, txt_tel.Text, txt_cel.Text, txt_direccion.Text, txt_mail.Text,
                    (cLocalidad)cb_localidades.SelectedItem, txt_profesion.Text, dtp_nacimiento.Value.Date);
                // Sin cliente (DNI no encontrado) es un alta; si no, se guarda sobre el existente.
                _ctrl.Guardar(_cliente, nuevo);
                // An existing client is returned as the same reference; only an add returns the
                // object built here.
                _nuevoCliente = _cliente ?? nuevo;
                // Setting DialogResult closes the modal form. If anything above throws, the form
                // stays open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void Campo(Control c, string texto, int y)
        {
            Controls.Add(new Label { Text = texto, Location = new Point(15, y + 3), Size = new Size(130, 28) });
            c.Location = new Point(150, y);
            c.Size = new Size(300, 31);
            c.Font = new Font("Segoe UI Light", 13F);
            Controls.Add(c);
        }

        private void InitializeComponent()
        {
            txt_dni = new CONTROLES.TextBox_Int { MaxLength = 9 };
            txt_nombre = new TextBox { MaxLength = 100 };
            txt_tel = new TextBox { MaxLength = 30 };
            txt_cel = new TextBox { MaxLength = 30 };
            txt_direccion = new TextBox { MaxLength = 100 };
            txt_mail = new TextBox { MaxLength = 60 };
            cb_localidades = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Nombre" };
            txt_profesion = new TextBox { MaxLength = 60 };
            dtp_nacimiento = new DateTimePicker { Format = DateTimePickerFormat.Short };
            btn_guardar = new Button();
            btn_cancelar = new Button();
            SuspendLayout();
            Campo(txt_dni, "DNI :", 15);
            Campo(txt_nombre, "Nombre :", 55);
            Campo(txt_tel, "Teléfono :", 95);
            Campo(txt_cel, "Celular :", 135);
            Campo(txt_direccion, "Dirección :", 175);
            Campo(txt_mail, "Mail :", 215);
            Campo(cb_localidades, "Localidad :", 255);
            Campo(txt_profesion, "Profesión :", 295);
            Campo(dtp_nacimiento, "Nacimiento :", 335);
            // btn_guardar
            btn_guardar.Text = "Guardar";
            btn_guardar.Location = new Point(180, 385);
            btn_guardar.Size = new Size(130, 34);
            btn_guardar.FlatStyle = FlatStyle.Flat;
            btn_guardar.BackColor = Color.FromArgb(166, 70, 134);
            btn_guardar.Click += btn_guardar_Click;
            // btn_cancelar
            btn_cancelar.Text = "Cerrar";
            btn_cancelar.Location = new Point(320, 385);
            btn_cancelar.Size = new Size(130, 34);
            btn_cancelar.FlatStyle = FlatStyle.Flat;
            btn_cancelar.BackColor = Color.FromArgb(166, 70, 134);
            btn_cancelar.DialogResult = DialogResult.Cancel;
            // frm_modCliente
            ClientSize = new Size(470, 435);
            BackColor = Color.FromArgb(64, 64, 64);
            ForeColor = Color.WhiteSmoke;
            Font = new Font("Segoe UI", 12F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            CancelButton = btn_cancelar;
            Controls.Add(btn_guardar);
            Controls.Add(btn_cancelar);
            Shown += frm_modCliente_Shown;
            ResumeLayout(false);
        }
    }
}
