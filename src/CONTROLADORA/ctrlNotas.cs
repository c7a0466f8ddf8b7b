/*
 * Stores notes between users, requiring both a sender and a receiver. Lists a user's notes of one
 * kind, with sender and receiver resolved against both active and removed users.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlNotas
    {
        public ctrlNotas() { }

        private static void Validar(cNota n)
        {
            if (n.Emisor() == null) throw new Exception("Inicie sesión para escribir notas.");
            if (n.Receptor() == null) throw new Exception("Elija a quién va la nota.");
        }

        public cNota Agregar(cNota n)
        {
            Validar(n);
            // The ID returned by the insert is set on the same object, which is then returned.
            n.ID(Datos.Insertar("INSERT INTO notas (dni_emisor, dni_receptor, escrito, modificado, nota, respuesta, mantenimiento, leida) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                n.Emisor().DNI, n.Receptor().DNI, n.Escrito(), n.Modificado(), n.Nota, n.Respuesta(), n.M(), n.Leida()));
            return n;
        }

        public cNota Modificar(cNota n)
        {
            Validar(n);
            // The escrito column is not part of the UPDATE, so the original writing time stays as
            // stored.
            Datos.Ejecutar("UPDATE notas SET dni_emisor = @p0, dni_receptor = @p1, modificado = @p2, nota = @p3, respuesta = @p4, mantenimiento = @p5, leida = @p6 WHERE id = @p7",
                n.Emisor().DNI, n.Receptor().DNI, n.Modificado(), n.Nota, n.Respuesta(), n.M(), n.Leida(), n.ID());
            return n;
        }

        /// <summary>Notas de ese tipo que el usuario escribió o recibió, la última modificada primero.</summary>
        public List<cNota> DevolverLista(cUsuario usuario, bool mantenimiento)
        {
            List<cNota> lista = new List<cNota>();
            ctrlUsuarios ctrl = new ctrlUsuarios();
            List<cUsuario> usuarios = ctrl.DevolverLista();
            // Removed users are added so that notes from or to them still resolve to a user.
            usuarios.AddRange(ctrl.DevolverListaBajas());
            // @p0 is the user's DNI, matched as sender or receiver, and @p1 is the kind flag. Ties
            // in modification time fall back to the newest ID.
            foreach (DataRow f in Datos.Tabla("SELECT * FROM notas WHERE mantenimiento = @p1 AND (dni_emisor = @p0 OR dni_receptor = @p0) ORDER BY modificado DESC, id DESC", usuario.DNI, mantenimiento).Rows)
                lista.Add(new cNota(Convert.ToInt32(f["id"]), usuarios.Find(u => u.DNI == Convert.ToInt32(f["dni_emisor"])),
                    usuarios.Find(u => !(f["dni_receptor"] is DBNull) && u.DNI == Convert.ToInt32(f["dni_receptor"])), (DateTime)f["escrito"], (DateTime)f["modificado"],
                    (string)f["nota"], (string)f["respuesta"], Convert.ToBoolean(f["mantenimiento"]), Convert.ToBoolean(f["leida"])));
            return lista;
        }
    }
}
