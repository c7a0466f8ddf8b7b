/*
 * A read-only contract record that ties a description to a cCuenta for a Desde–Hasta date range.
 * Every value is fixed by the constructor and stored as given, because the class has no setters.
 */
using System;

namespace CLASES
{
    /// <summary>
    /// Contrato sobre una cuenta.
    /// </summary>
    public class cContrato
    {
        private int _id;
        private string _descripcion;
        private cCuenta _cuenta;
        private DateTime _desde;
        private DateTime _hasta;

        public string Descripcion
        {
            get { return _descripcion; }
        }
        public cCuenta Cuenta
        {
            get { return _cuenta; }
        }
        public DateTime Desde
        {
            get { return _desde; }
        }
        public DateTime Hasta
        {
            get { return _hasta; }
        }

        public cContrato(int id, string descripcion, cCuenta cuenta, DateTime desde, DateTime hasta)
        {
            _id = id;
            _descripcion = descripcion;
            _cuenta = cuenta;
            _desde = desde;
            _hasta = hasta;
        }

        public int ID()
        {
            return _id;
        }

        /// <summary>
        /// Id 7 with description "Alquiler" gives "7 - Alquiler", so the id tells apart contracts
        /// that share a description in lists.
        /// </summary>
        public override string ToString()
        {
            return _id + " - " + _descripcion;
        }
    }
}
