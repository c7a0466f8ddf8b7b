using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CLASES;

namespace CONTROLES
{
    /// <summary>
    /// Arma y actualiza la grilla de ocupaciones dentro del panel que recibe.
    /// </summary>
    public class ctrlPanelContenedorOcupaciones
    {
        // La última grilla creada (la de Frm_index) es la activa.
        private static ctrlPanelContenedorOcupaciones _activa = null;

        private Panel _contenedor;
        private EventHandler _dobleClickOcupacion;
        private EventHandler _clickContenedor;
        private ContextMenuStrip _menuOcupacion;
        private cEstadoGrillaOcupaciones _estado;
        private ToolTip _toolTip;
        private ContextMenuStrip _menuUnidad;

        public ctrlPanelContenedorOcupaciones(Panel contenedor, EventHandler dobleClickOcupacion, EventHandler clickContenedor, ContextMenuStrip menuOcupacion, cEstadoGrillaOcupaciones estado, ToolTip toolTip, ContextMenuStrip menuUnidad)
        {
            _contenedor = contenedor;
            _dobleClickOcupacion = dobleClickOcupacion;
            _clickContenedor = clickContenedor;
            _menuOcupacion = menuOcupacion;
            _estado = estado;
            _toolTip = toolTip;
            _menuUnidad = menuUnidad;
            _activa = this;
        }

        public static ctrlPanelContenedorOcupaciones Activa()
        {
            return _activa;
        }

        public void PintarNuevasOcupaciones(List<cOcupacion> ocupaciones)
        {
            throw new NotImplementedException();
        }

        public void CambiarOcupaciones()
        {
            throw new NotImplementedException();
        }

        public void DibujarUnidades()
        {
            throw new NotImplementedException();
        }

        public void PonerImgDeFondo(int anchoColumnaUnidades)
        {
            throw new NotImplementedException();
        }

        public void EliminarOcupacion(cOcupacion o)
        {
            throw new NotImplementedException();
        }

        public void CambiarLugar(cOcupacion o, cLugar lugarAnterior)
        {
            throw new NotImplementedException();
        }

        public void ModificarOcupacion(cEstadia e, cLugar lugarAnterior)
        {
            throw new NotImplementedException();
        }

        public void RepintarOcupacion(cEstadia e)
        {
            throw new NotImplementedException();
        }

        public void RepintarOcupaciones(cReserva r)
        {
            throw new NotImplementedException();
        }

        public void ActualizarToolTip(cEstadia e)
        {
            throw new NotImplementedException();
        }

        public void ActualizarToolTip(cReserva r)
        {
            throw new NotImplementedException();
        }

        public void AbrirReserva(cReserva r)
        {
            throw new NotImplementedException();
        }

        public void CerrarReserva(cReserva r)
        {
            throw new NotImplementedException();
        }
    }
}
