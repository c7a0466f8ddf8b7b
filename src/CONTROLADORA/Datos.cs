using System;
using System.Data;
using MySqlConnector;

namespace CONTROLADORA
{
    /// <summary>
    /// Único código que abre conexiones a la base. Los valores van siempre como parámetros
    /// @p0, @p1, ... en el orden en que se pasan.
    /// </summary>
    public static class Datos
    {
        /// <summary>Cadena de conexión, la fija ctrlConfiguracion al leer coneccion.txt.</summary>
        public static string Conexion { get; set; }

        private static MySqlConnection Abrir()
        {
            if (string.IsNullOrEmpty(Conexion))
                throw new Exception("No se leyó la conexión a la base de datos (coneccion.txt junto al programa).");
            MySqlConnection con = new MySqlConnection(Conexion);
            con.Open();
            return con;
        }

        private static MySqlCommand Comando(MySqlConnection con, string sql, object[] valores)
        {
            MySqlCommand cmd = new MySqlCommand(sql, con);
            for (int i = 0; i < valores.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, valores[i] ?? DBNull.Value);
            return cmd;
        }

        /// <summary>Filas de una consulta.</summary>
        public static DataTable Tabla(string sql, params object[] valores)
        {
            using (MySqlConnection con = Abrir())
            using (MySqlDataAdapter da = new MySqlDataAdapter(Comando(con, sql, valores)))
            {
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }

        /// <summary>Primer valor de la consulta, o null si no hay filas o es NULL.</summary>
        public static object Valor(string sql, params object[] valores)
        {
            using (MySqlConnection con = Abrir())
            {
                object v = Comando(con, sql, valores).ExecuteScalar();
                return v is DBNull ? null : v;
            }
        }

        /// <summary>Ejecuta un cambio y devuelve las filas afectadas.</summary>
        public static int Ejecutar(string sql, params object[] valores)
        {
            using (MySqlConnection con = Abrir())
                return Comando(con, sql, valores).ExecuteNonQuery();
        }

        /// <summary>Ejecuta un INSERT y devuelve el id nuevo (LAST_INSERT_ID).</summary>
        public static int Insertar(string sql, params object[] valores)
        {
            using (MySqlConnection con = Abrir())
            {
                MySqlCommand cmd = Comando(con, sql, valores);
                cmd.ExecuteNonQuery();
                return (int)cmd.LastInsertedId;
            }
        }
    }
}
