using System;
using System.Windows.Forms;

namespace BookerPlus
{
    // Asignaciones de mucamas.
    public class frm_asignacionesMucamas : Form
    {
        public frm_asignacionesMucamas()
        {
            throw new NotImplementedException();
        }
    }
}
