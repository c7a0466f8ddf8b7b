/*
 * Manages users in the usuarios table, keyed by DNI. Lista builds every user list from a WHERE
 * fragment; it loads localities, permissions and interfaces only if rows came back, then matches
 * each row to them by ID. The public lists differ only in that fragment. Guardar validates the
 * user, keeps the stored password when the new one is blank on edit, and then inserts or updates.
 * Deletion refuses users with reservations or notes, and both deletion and retirement refuse the
 * logged-in user.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using CLASES;

namespace CONTROLADORA
{
    public class ctrlUsuarios
    {
        public ctrlUsuarios() { }

        // Arma los usuarios de la consulta con su localidad, permiso e interfaz.
        private List<cUsuario> Lista(string where, params object[] v)
        {
            List<cUsuario> lista = new List<cUsuario>();
            // where goes into the SQL text as given; v fills its @p placeholders in order.
            DataTable filas = Datos.Tabla("SELECT * FROM usuarios " + where + " ORDER BY nombre", v);
            // Returning early skips loading the three lookup lists when no user matched.
            if (filas.Rows.Count == 0) return lista;
            List<cLocalidad> localidades = new ctrlLocalidades().DevolverLista();
            List<cPermiso> permisos = new ctrlPermisos().DevolverLista();
            List<cInterfaz> interfaces = new ctrlInterfaces().DevolverLista();
            // A localidad, permiso or interfaz ID not found among the loaded lists is passed to
            // cUsuario as null.
            foreach (DataRow f in filas.Rows)
                lista.Add(new cUsuario(Convert.ToInt32(f["dni"]), (string)f["nombre"], (string)f["telefono"], (string)f["celular"], (string)f["direccion"], (string)f["mail"],
                    localidades.Find(x => x.ID() == Convert.ToInt32(f["id_localidad"])), permisos.Find(x => x.ID() == Convert.ToInt32(f["id_permiso"])),
                    (string)f["password"], interfaces.Find(x => x.ID() == Convert.ToInt32(f["id_interfaz"])), (string)f["password_mail"]));
            return lista;
        }

        /// <summary>Incluye primero un cUsuario cuyo ToString() es "Ninguno" (no enviar mail).</summary>
        public List<cUsuario> ListaParaComboBoxConNinguno()
        {
            List<cUsuario> lista = DevolverLista();
            // Inserted at position 0 so it heads the list; its DNI is -1, a value Guardar refuses
            // for any saved user.
            lista.Insert(0, new cUsuario(-1, "Ninguno", "", "", "", "", null, null, "", null, ""));
            return lista;
        }

        // Hay algún usuario activo.
        public bool HayUsuarios()
        {
            // Asks for at most one active DNI; the result is true when Datos.Valor gives back a
            // non-null value.
            return Datos.Valor("SELECT dni FROM usuarios WHERE baja = 0 LIMIT 1") != null;
        }

        // Usuarios activos.
        public List<cUsuario> DevolverLista()
        {
            return Lista("WHERE baja = 0");
        }

        // Activos cuyo nombre o DNI contiene el texto.
        public List<cUsuario> DevolverLista(string texto)
        {
            // One pattern checks both name and DNI, so the digits 345 find DNI 12345678.
            return Lista("WHERE baja = 0 AND (nombre LIKE @p0 OR dni LIKE @p0)", "%" + texto + "%");
        }

        /// <summary>
        /// original null es un usuario nuevo. Al modificar, la contraseña en blanco deja la que tenía.
        /// </summary>
        public void Guardar(cUsuario original, cUsuario nuevo)
        {
            // Checks run in order and stop at the first failure, so only one message is shown at a
            // time.
            if (nuevo.DNI <= 0) throw new Exception("Ingrese el DNI del usuario.");
            if (nuevo.Nombre.Trim() == "") throw new Exception("Ingrese el nombre del usuario.");
            if (nuevo.oLocalidad() == null) throw new Exception("Elija la localidad del usuario.");
            if (nuevo.Permiso == null || nuevo.Permiso.ID() == -1) throw new Exception("Elija el permiso del usuario.");
            // The interface is required even though it isn't chosen here; a null interface means
            // the default one wasn't found.
            if (nuevo.oInterfaz() == null) throw new Exception("No se encontró la interfaz Defecto.");
            // On edit, an empty password keeps the stored one; a new user with an empty password
            // goes on to fail the next check.
            string pass = original != null && nuevo.Password() == "" ? original.Password() : nuevo.Password();
            // Exactly four digits: 0421 passes, while 421, 04210 and 04a1 fail.
            if (!System.Text.RegularExpressions.Regex.IsMatch(pass, "^[0-9]{4}$")) throw new Exception("La contraseña debe tener 4 números.");
            // @p0 is the DNI; the UPDATE uses it only in its WHERE.
            object[] v = { nuevo.DNI, nuevo.Nombre.Trim(), nuevo.Telefono(), nuevo.Celular(), nuevo.Direccion(), nuevo.Mail(), nuevo.oLocalidad().ID(),
                nuevo.Permiso.ID(), pass, nuevo.oInterfaz().ID(), nuevo.PasswordMail() };
            if (original == null)
            {
                // Finds a row with this DNI whether active or retired; the baja value chooses the
                // message, pointing to reactivation when the user is retired.
                object baja = Datos.Valor("SELECT baja FROM usuarios WHERE dni = @p0", nuevo.DNI);
                if (baja != null)
                    throw new Exception("Ya existe un usuario con el DNI " + nuevo.DNI + (Convert.ToBoolean(baja) ? " (dado de baja, puede reactivarlo en Ver bajas)." : "."));
                Datos.Ejecutar("INSERT INTO usuarios (dni, nombre, telefono, celular, direccion, mail, id_localidad, id_permiso, password, id_interfaz, password_mail) "
                    + "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)", v);
            }
            else
            {
                // El DNI identifica al usuario en reservas y notas.
                if (nuevo.DNI != original.DNI) throw new Exception("El DNI de un usuario no se puede cambiar.");
                // The DNI is not in SET; it only selects the row, and the check above makes it
                // equal to original.DNI.
                Datos.Ejecutar("UPDATE usuarios SET nombre = @p1, telefono = @p2, celular = @p3, direccion = @p4, mail = @p5, id_localidad = @p6, "
                    + "id_permiso = @p7, password = @p8, id_interfaz = @p9, password_mail = @p10 WHERE dni = @p0", v);
            }
        }

        private static void NoEsElLogueado(cUsuario u)
        {
            // With no logged-in user, any user may be removed or retired.
            if (cConfiguracion.UsuarioLogueado != null && cConfiguracion.UsuarioLogueado.DNI == u.DNI)
                throw new Exception("No se puede eliminar ni dar de baja al usuario con el que inició sesión.");
        }

        /// <summary>Si tiene reservas o notas solo se puede dar de baja: lanza una excepción con InnerException (la pregunta).</summary>
        public void Eliminar(cUsuario u)
        {
            NoEsElLogueado(u);
            // Counts reservations plus notes sent or received; for example, 0 reservations and 2
            // notes give 2, which blocks the delete.
            if (Convert.ToInt32(Datos.Valor("SELECT (SELECT COUNT(*) FROM reservas WHERE dni_usuario = @p0) + (SELECT COUNT(*) FROM notas WHERE dni_emisor = @p0 OR dni_receptor = @p0)", u.DNI)) > 0)
                throw new Exception("El usuario " + u.Nombre + " tiene reservas o notas y no se puede eliminar. ¿Desea darlo de baja?",
                    new Exception("Usuario con registros."));
            // Reached only when nothing references the user.
            Datos.Ejecutar("DELETE FROM usuarios WHERE dni = @p0", u.DNI);
        }

        public void DarBaja(cUsuario u)
        {
            NoEsElLogueado(u);
            // Retiring keeps the row, so its reservations and notes still find the user.
            Datos.Ejecutar("UPDATE usuarios SET baja = 1 WHERE dni = @p0", u.DNI);
        }

        public List<cUsuario> DevolverListaBajas()
        {
            return Lista("WHERE baja = 1");
        }

        // Verdadero si reactivó alguno.
        public bool DarDeAlta(IList lista)
        {
            int n = 0;
            foreach (cUsuario u in lista)
                n += Datos.Ejecutar("UPDATE usuarios SET baja = 0 WHERE dni = @p0", u.DNI);
            return n > 0;
        }
    }
}
