/*
 * Walks a JSON string token by token with Newtonsoft's streaming reader and returns a text trace
 * of each token's type and value; Traer builds a sync address from the configured engine site.
 */
using System;
using Newtonsoft.Json;
using System.Net.Http;


public class JotaSon
{

    public JotaSon()
    {

    }

    public static void Traer()
    {
        var httpClient = new HttpClient();
        // La dirección del motor de la configuración; {0}..{2} quedan para completar.
        string url = CLASES.cConfiguracion.SitioMotor + "?controller=sincronizacion&action=CambioDesdeHasta&idSistema={0}&Desde={1}&Hasta={2}";

    }


    public string LeerJson(string json)
    {
        string Leido = "";
        var reader = new JsonTextReader(new System.IO.StringReader(json));
        while (reader.Read())
        {
            // Structural tokens such as StartObject have no value, so only their type is written.
            if (reader.Value != null)
            {
                Leido = Leido + String.Format("Token: {0}, Value: {1} / ", reader.TokenType, reader.Value);
            }
            else
            {
                Leido = Leido + String.Format("Token: {0} / ", reader.TokenType);
            }
        }
        return Leido;
    }

}
