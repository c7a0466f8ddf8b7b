using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CLASES;
using CONTROLADORA;

namespace CONTROLES
{
    /// <summary>
    /// Arma y actualiza la grilla de ocupaciones dentro del panel que recibe: una fila (PanelLugar)
    /// por lugar y un PanelOcupacion por ocupación, sobre los días que ocupa.
    /// </summary>
    public class ctrlPanelContenedorOcupaciones
    {
        // La última grilla creada (la de Frm_index) es la activa.
        private static ctrlPanelContenedorOcupaciones _activa = null;
        private const int AltoFila = 26;

        private Panel _contenedor;
        private EventHandler _dobleClickOcupacion;
        private EventHandler _clickContenedor;
        private ContextMenuStrip _menuOcupacion;
        private cEstadoGrillaOcupaciones _estado;
        private ToolTip _toolTip;
        private ContextMenuStrip _menuUnidad;
        private int _anchoUnidades = 270;
        // Las ocupaciones cargadas, las filas visibles y los paneles (se reusan, no se destruyen).
        private List<cOcupacion> _ocupaciones = new List<cOcupacion>();
        private List<PanelLugar> _filas = new List<PanelLugar>();
        private List<PanelOcupacion> _paneles = new List<PanelOcupacion>();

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
            // Cerrada la ventana principal no queda grilla activa.
            contenedor.Disposed += delegate { if (_activa == this) _activa = null; };
        }

        public static ctrlPanelContenedorOcupaciones Activa()
        {
            return _activa;
        }

        // Ancho de la columna de un día: el de la cabecera (ctrlPanelesDias) con el mismo cálculo.
        private int AnchoDia()
        {
            return Math.Max(1, (_contenedor.Width - _anchoUnidades) / _estado.CantDias);
        }

        public void PintarNuevasOcupaciones(List<cOcupacion> ocupaciones)
        {
            _ocupaciones = new List<cOcupacion>(ocupaciones);
            CambiarOcupaciones();
        }

        // Reparte los paneles entre las ocupaciones cargadas; cada uno se ubica y oculta según el estado.
        public void CambiarOcupaciones()
        {
            _contenedor.SuspendLayout();
            int i = 0;
            foreach (cOcupacion o in _ocupaciones)
            {
                if (i == _paneles.Count)
                {
                    PanelOcupacion p = new PanelOcupacion(this, _dobleClickOcupacion, _menuOcupacion, _toolTip);
                    p.Controls[0].Click += _clickContenedor;
                    _paneles.Add(p);
                    _contenedor.Controls.Add(p);
                }
                _paneles[i++].Mostrar(o, _estado.VerCanceladas);
            }
            for (; i < _paneles.Count; i++) _paneles[i].Mostrar(null, false);
            _contenedor.ResumeLayout();
        }

        // Una fila por lugar: "Unidades" son los lugares de tipo unidad; si no, los del tipo elegido.
        public void DibujarUnidades()
        {
            Point origen = _contenedor.AutoScrollPosition;
            foreach (PanelLugar f in _filas) f.Dispose();
            _filas.Clear();
            foreach (cLugar l in new ctrlTiposLugares().DevolverLugares())
            {
                if (l.oTipoLugar() == null || (_estado.Lugares == "Unidades" ? !l.oTipoLugar().Unidad : l.oTipoLugar().Descripcion != _estado.Lugares)) continue;
                PanelLugar fila = new PanelLugar(l, _menuUnidad, _toolTip);
                fila.Controls[0].Click += _clickContenedor;
                fila.SetBounds(origen.X, origen.Y + _filas.Count * AltoFila, _anchoUnidades, AltoFila);
                _filas.Add(fila);
                _contenedor.Controls.Add(fila);
            }
        }

        // Fondo con las columnas de los días, a la derecha de la columna de unidades.
        public void PonerImgDeFondo(int anchoColumnaUnidades)
        {
            _anchoUnidades = anchoColumnaUnidades;
            foreach (PanelLugar f in _filas) f.Width = _anchoUnidades;
            int ancho = AnchoDia();
            Bitmap fondo = new Bitmap(Math.Max(_contenedor.Width, _anchoUnidades + ancho * _estado.CantDias + 1), AltoFila);
            using (Graphics g = Graphics.FromImage(fondo))
            {
                g.Clear(_contenedor.BackColor);
                for (int i = 0; i <= _estado.CantDias; i++)
                    g.DrawLine(Pens.LightGray, _anchoUnidades + i * ancho, 0, _anchoUnidades + i * ancho, AltoFila);
            }
            Image anterior = _contenedor.BackgroundImage;
            _contenedor.BackgroundImageLayout = ImageLayout.Tile;
            _contenedor.BackgroundImage = fondo;
            if (anterior != null) anterior.Dispose();
        }

        // Pone el panel sobre la fila de su lugar, de la mitad del día de entrada a la del de salida.
        // Se ve si su lugar tiene fila, toca el rango y, para una estadía, si su reserva es de la vista
        // (canceladas o vigentes, cerradas en la planilla de facturación, abiertas en la planilla).
        internal void Ubicar(PanelOcupacion p, bool verCanceladas)
        {
            cOcupacion o = p.Ocupacion;
            int fila = _filas.FindIndex(f => f.oLugar == o.Lugar || (o.Lugar != null && f.oLugar.ID() == o.Lugar.ID()));
            cReserva r = o is cEstadia ? ((cEstadia)o).Reserva() : null;
            bool ver = fila >= 0 && o.Desde.Date < _estado.Hasta && o.Hasta.Date > _estado.Desde
                && (r == null || ((r.Estado != null && r.Estado.Cancelada) == verCanceladas && r.Cerrada() == _estado.VerCerradas));
            if (ver)
            {
                int ancho = AnchoDia();
                int desde = Math.Max(0, (o.Desde.Date - _estado.Desde).Days * ancho + ancho / 2);
                int hasta = Math.Min(_estado.CantDias * ancho, (o.Hasta.Date - _estado.Desde).Days * ancho + ancho / 2);
                Point origen = _contenedor.AutoScrollPosition;
                p.SetBounds(origen.X + _anchoUnidades + desde, origen.Y + fila * AltoFila + 3, Math.Max(2, hasta - desde), AltoFila - 6);
            }
            p.Visible = ver;
        }

        // Refresco simple: vuelve a leer de la base los lugares y las ocupaciones del rango.
        internal void Recargar()
        {
            DibujarUnidades();
            PintarNuevasOcupaciones(new ctrlOcupaciones().CargarDesde(_estado.Desde, _estado.Hasta));
        }

        // Aplica a la lista lo que devolvió una controladora: una reserva trae sus estadías, una
        // ocupación reemplaza a la misma o se agrega. Lo demás no cambia la grilla.
        internal void Aplicar(object cambio)
        {
            if (cambio is cReserva)
            {
                cReserva r = (cReserva)cambio;
                List<cEstadia> estadias = r.Estadias();
                _ocupaciones.RemoveAll(o => o is cEstadia && ((cEstadia)o).Reserva() != null && ((cEstadia)o).Reserva().Nro == r.Nro && !estadias.Exists(e => e.Misma(o)));
                foreach (cEstadia e in estadias) Aplicar(e);
            }
            else if (cambio is cOcupacion)
            {
                int i = _ocupaciones.FindIndex(o => o.Misma((cOcupacion)cambio));
                if (i < 0) _ocupaciones.Add((cOcupacion)cambio);
                else _ocupaciones[i] = (cOcupacion)cambio;
            }
        }

        // Cambios hechos en memoria por las controladoras: se aplican y se vuelve a dibujar.
        public void EliminarOcupacion(cOcupacion o)
        {
            _ocupaciones.RemoveAll(x => x.Misma(o));
            CambiarOcupaciones();
        }

        public void CambiarLugar(cOcupacion o, cLugar lugarAnterior)
        {
            Aplicar(o);
            CambiarOcupaciones();
        }

        public void ModificarOcupacion(cEstadia e, cLugar lugarAnterior)
        {
            Aplicar(e);
            CambiarOcupaciones();
        }

        public void RepintarOcupacion(cEstadia e)
        {
            Aplicar(e);
            CambiarOcupaciones();
        }

        public void RepintarOcupaciones(cReserva r)
        {
            Aplicar(r);
            CambiarOcupaciones();
        }

        public void ActualizarToolTip(cEstadia e)
        {
            RepintarOcupacion(e);
        }

        public void ActualizarToolTip(cReserva r)
        {
            RepintarOcupaciones(r);
        }

        // Cerrar o abrir cambia en qué planilla se ve la reserva.
        public void AbrirReserva(cReserva r)
        {
            RepintarOcupaciones(r);
        }

        public void CerrarReserva(cReserva r)
        {
            RepintarOcupaciones(r);
        }
    }
}
