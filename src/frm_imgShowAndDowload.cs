/*
 * Dialog that shows an image held as bytes, writes those bytes to a file the user picks, or
 * replaces them with a file's contents. Mostrar is the one place that updates _imagen, the picture
 * and whether Descargar is enabled. Cargar then hands the new bytes to the alGuardar callback,
 * which does the storing. File and decoding errors are caught in the button handlers and shown as
 * messages.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BookerPlus
{
    /// <summary>
    /// Muestra una imagen, la descarga a un archivo o la reemplaza por otra; la nueva se entrega
    /// a alGuardar, que la guarda.
    /// </summary>
    public class frm_imgShowAndDowload : Form
    {
        private byte[] _imagen;
        private string _nombre;
        private Action<byte[]> _alGuardar;
        private PictureBox pb_imagen;
        private Button btn_cargar;
        private Button btn_descargar;
        private Button btn_cerrar;

        public frm_imgShowAndDowload(string titulo, byte[] imagen, string nombre, Action<byte[]> alGuardar)
        {
            InitializeComponent();
            Text = titulo + " - " + nombre;
            _nombre = nombre;
            _alGuardar = alGuardar;
            Mostrar(imagen);
        }

        private void Mostrar(byte[] imagen)
        {
            _imagen = imagen;
            // Null empties the box and disables Descargar.
            pb_imagen.Image = imagen == null ? null : Image.FromStream(new MemoryStream(imagen));
            btn_descargar.Enabled = imagen != null;
        }

        // Reemplaza la imagen por la de un archivo y la entrega para guardar.
        private void Cargar(string archivo)
        {
            byte[] imagen = File.ReadAllBytes(archivo);
            // The image is shown before the callback runs. If the bytes are not an image,
            // FromStream throws here, so alGuardar is never called with them.
            Mostrar(imagen);
            _alGuardar(imagen);
        }

        private void btn_cargar_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog { Filter = "Imágenes|*.jpg;*.jpeg;*.png;*.bmp;*.gif" };
                if (dlg.ShowDialog() == DialogResult.OK) Cargar(dlg.FileName);
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private void btn_descargar_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog dlg = new SaveFileDialog { FileName = _nombre + ".jpg", Filter = "Imágenes|*.jpg;*.jpeg;*.png;*.bmp;*.gif" };
                // Writes the bytes exactly as held, whatever their format; only the suggested name
                // ends in .jpg.
                if (dlg.ShowDialog() == DialogResult.OK) File.WriteAllBytes(dlg.FileName, _imagen);
            }
            catch (Exception ex)
            {
                new frm_confirmacion("Mensaje de error o aviso", ex.Message, true).ShowDialog();
            }
        }

        private Button Boton(string texto, int x)
        {
            // All buttons share the row at y 465, below the picture, and are added to the form
            // here.
            Button b = new Button { Text = texto, Location = new Point(x, 465), Size = new Size(140, 34), FlatStyle = FlatStyle.Flat, BackColor = Color.FromArgb(166, 70, 134) };
            Controls.Add(b);
            return b;
        }

        private void InitializeComponent()
        {
            pb_imagen = new PictureBox { Location = new Point(15, 15), Size = new Size(570, 435), SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.FromArgb(40, 40, 40) };
            SuspendLayout();
            btn_cargar = Boton("Cargar otra", 145);
            btn_descargar = Boton("Descargar", 295);
            btn_cerrar = Boton("Cerrar", 445);
            btn_cargar.Click += btn_cargar_Click;
            btn_descargar.Click += btn_descargar_Click;
            btn_cerrar.DialogResult = DialogResult.Cancel;
            // frm_imgShowAndDowload
            ClientSize = new Size(600, 515);
            BackColor = Color.FromArgb(64, 64, 64);
            ForeColor = Color.WhiteSmoke;
            Font = new Font("Segoe UI", 12F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            CancelButton = btn_cerrar;
            Controls.Add(pb_imagen);
            ResumeLayout(false);
        }
    }
}
