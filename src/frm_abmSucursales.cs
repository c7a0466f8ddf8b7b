using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // Carga de una sucursal de banco (pendiente).
    public class frm_abmSucursales : Form
    {
        public frm_abmSucursales(int modo) { throw new NotImplementedException(); }
        public bool Guardar { get { throw new NotImplementedException(); } }
        public int Sucursal { get { throw new NotImplementedException(); } }
    }
}
