/*
 * A WebClient whose requests each get a fixed timeout instead of the default 100 seconds;
 * CredencialesToken uses it for the token call.
 */
using System;
using System.Net;

namespace PuntoVentas.FE.ConsumoWs
{
    public class MyWebClient : WebClient
    {
        protected override WebRequest GetWebRequest(Uri uri)
        {
            WebRequest w = base.GetWebRequest(uri);
            w.Timeout = 300000;//5 minutos Timeout
            return w;
        }

    }
}
