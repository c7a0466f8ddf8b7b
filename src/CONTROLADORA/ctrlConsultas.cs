using System;
using System.Data;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlConsultas
    {
        public ctrlConsultas() { }

        public void CargarCajaCerrada(cCaja caja) { throw new NotImplementedException(); }
        /// <summary>Columna 0: número de reserva.</summary>
        public DataTable ReservasDeudas() { throw new NotImplementedException(); }
        // Columnas: DNI_propietario, FormaDePago, Cuenta, Ingreso, Importe, SubConcepto, Fecha
        public DataTable Sueldos(cConcepto c, DateTime desde, DateTime hasta) { throw new NotImplementedException(); }
        public DataTable OperacionesSubconcepto(cSubconcepto s, cPropietario p, cCaja caja, int cantidadUnidades) { throw new NotImplementedException(); }
        public DataTable OperacionesSubconcepto(cSubconcepto s, cCaja caja) { throw new NotImplementedException(); }
        public DataTable OperacionesConcepto(cConcepto c, cCaja caja) { throw new NotImplementedException(); }
        public DataTable OperacionesSubconcepto(cSubconcepto s, cPropietario p, DateTime desde, DateTime hasta, int cantidadUnidades) { throw new NotImplementedException(); }
        public DataTable OperacionesSubconcepto(cSubconcepto s, DateTime desde, DateTime hasta) { throw new NotImplementedException(); }
        public DataTable OperacionesConcepto(cConcepto c, DateTime desde, DateTime hasta) { throw new NotImplementedException(); }
        // Columnas: FormaDePago, Ingreso, Importe, SubConcepto, Fecha
        public DataTable OperacionesContrato(cContrato c, cCaja caja) { throw new NotImplementedException(); }
        public DataTable OperacionesContrato(cContrato c, DateTime desde, DateTime hasta) { throw new NotImplementedException(); }
        // Columna 2: número de reserva, o "" si no tiene
        public DataTable OperacionesContaduria(cContrato c) { throw new NotImplementedException(); }
        public DataTable OperacionesDepositos(cContrato c) { throw new NotImplementedException(); }
    }
}
