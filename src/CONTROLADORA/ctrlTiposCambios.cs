using System;
using System.Collections.Generic;
using System.Data;
using CLASES;

namespace CONTROLADORA
{
    /// <summary>
    /// Tipos de cambio que hacen las mucamas.
    /// </summary>
    public class ctrlTiposCambios
    {
        public ctrlTiposCambios() { }

        public List<cTipoCambio> DevolverLista()
        {
            List<cTipoCambio> lista = new List<cTipoCambio>();
            foreach (DataRow r in Datos.Tabla("SELECT * FROM tipos_cambios ORDER BY nombre").Rows)
                lista.Add(new cTipoCambio(Convert.ToInt32(r["id"]), (string)r["nombre"]));
            return lista;
        }

        // Al final, la entrada con ID -1 que crea un tipo nuevo.
        public List<cTipoCambio> ListaParaComboBox()
        {
            List<cTipoCambio> lista = DevolverLista();
            lista.Add(new cTipoCambio(-1, "Nuevo tipo de cambio..."));
            return lista;
        }

        // Devuelve el tipo guardado, con su id.
        public cTipoCambio Agregar(string nombre)
        {
            new cTipoCambio(0, nombre); // valida el nombre
            if (DevolverLista().Exists(t => t.Nombre.Equals(nombre, StringComparison.OrdinalIgnoreCase)))
                throw new Exception("Ya existe el tipo de cambio " + nombre + ".");
            return new cTipoCambio(Datos.Insertar("INSERT INTO tipos_cambios (nombre) VALUES (@p0)", nombre), nombre);
        }
    }
}
