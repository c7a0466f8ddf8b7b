using System;
using System.Collections.Generic;
using System.Data;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlCajas
    {
        public ctrlCajas() { }

        public cCaja TraerCajaActual() { throw new NotImplementedException(); }
        public void RutinaDeControl() { throw new NotImplementedException(); }
        public List<cCaja> DevolverListaAbiertas() { throw new NotImplementedException(); }
        /// <summary>Cada llamada devuelve una lista nueva.</summary>
        public List<cCaja> DevolverListaCerradas() { throw new NotImplementedException(); }
        public List<cCaja> DevolverTodas() { throw new NotImplementedException(); }
        public cResumen ResumenDePagosACuenta() { throw new NotImplementedException(); }
        public DataTable Facturaciones(cCaja desde, cCaja hasta, bool detallado) { throw new NotImplementedException(); }
        public DataTable Resultados(cCaja desde, cCaja hasta, bool detallado) { throw new NotImplementedException(); }
        /// <summary>anterior null = alta; si no, nueva reemplaza a anterior.</summary>
        public cPago GuardarOperacion(cPago anterior, cPago nueva) { throw new NotImplementedException(); }
        public cPago EliminarOperacion(cPago op) { throw new NotImplementedException(); }
        /// <summary>Invierte op.Vista en esa misma instancia.</summary>
        public cPago CambiarVerificacion(cPago op) { throw new NotImplementedException(); }
    }
}
