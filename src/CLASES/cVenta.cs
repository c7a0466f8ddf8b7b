using System;

namespace CLASES
{
    /// <summary>
    /// Venta (consumo) de un artículo cargada a una estadía. Sus propiedades son las columnas de
    /// las grillas de ventas y consumos.
    /// </summary>
    public class cVenta
    {
        private int _id;
        private cEstadia _estadia;
        private cArticulo _articulo;
        private int _cantidad;
        private decimal _precio;
        private DateTime _fecha;

        public DateTime Fecha
        {
            get { return _fecha; }
        }
        // La unidad (o adicional) de la estadía.
        public cLugar Lugar
        {
            get { return _estadia.Lugar; }
        }
        public cArticulo Articulo
        {
            get { return _articulo; }
        }
        public int Cantidad
        {
            get { return _cantidad; }
        }
        // Precio unitario.
        public decimal Precio
        {
            get { return _precio; }
        }
        public decimal Total
        {
            get { return _cantidad * _precio; }
        }

        public cVenta(cEstadia estadia, cArticulo articulo, int cantidad, decimal precio, DateTime fecha)
        {
            _estadia = estadia;
            _articulo = articulo;
            _cantidad = cantidad;
            _precio = precio;
            _fecha = fecha;
        }

        public int ID()
        {
            return _id;
        }
        // Lo asigna ctrlCajas al guardar.
        internal void ID(int valor)
        {
            _id = valor;
        }
        public cEstadia Estadia()
        {
            return _estadia;
        }
    }
}
