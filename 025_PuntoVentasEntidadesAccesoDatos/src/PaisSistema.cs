/*
 * Holds country settings in static members and builds document-number prefixes from them.
 * GenerarPrefijo reads Pais, and for Honduras picks one private builder by document code. Each
 * builder joins CodigoComercio, CodigoPuntoEmision and the matching code from
 * CodigoComprobantesPais with hyphens. The builders read these static values at call time and keep
 * no copy, so assign them before the first prefix is built.
 */
using System;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public static class PaisSistema
    {
        /// <summary>
        /// Each CAI instance is created once, when the class is first used, and is shared by every
        /// caller. A change made through one of these public fields is seen everywhere in the
        /// process.
        /// </summary>
        public static CAI CAIFacturas = new CAI();
        public static CAI CAINotaCredito = new CAI();
        public static CAI CAIRecibo = new CAI();
        public static CAI CAINotaDebito = new CAI();
        public static CAI CAIRemision = new CAI();
        public static int CantidadDigitosComprobante { get; set; }
        public static PaisEjecutando Pais { get; set; }
        public static string CodigoComercio { get; set; }
        public static string CodigoPuntoEmision { get; set; }

        /// <summary>Document codes GenerarPrefijo takes (the receipt-type codes its callers pass).</summary>
        public static class Documento { public const int Factura = 1, Remision = 9, NotaCredito = 13, Recibo_Cliente = 17, NotaDebito = 21; }

        /// <summary>
        /// Costa Rica always gets an empty prefix. So does any Pais value with no case here, and
        /// any code outside Documento under Honduras. For example, Honduras with Documento.Factura,
        /// CodigoComercio "A", CodigoPuntoEmision "B" and CodigoFactura "C" returns "A-B-C-".
        /// </summary>
        public static string GenerarPrefijo(int tipoDocumento)
        {
            string prefijoRetorno = string.Empty;
            //Para que genere Prefijo un pais se tiene que comparar el tipo de documento
            switch (PaisSistema.Pais)
            {
                case PaisEjecutando.CostaRica:
                    prefijoRetorno = string.Empty;
                    break;
                case PaisEjecutando.Honduras:
                    switch (tipoDocumento)
                    {
                        case Documento.Factura:
                            prefijoRetorno = GenerarPrefijoFactura();
                            break;
                        case Documento.Recibo_Cliente:
                            prefijoRetorno = GenerarPrefijoReciboCliente();
                            break;
                        case Documento.NotaCredito:
                            prefijoRetorno = GenerarPrefijoNotaCredito();
                            break;
                        case Documento.NotaDebito:
                            prefijoRetorno = GenerarPrefijoNotaDebito();
                            break;
                        case Documento.Remision:
                            prefijoRetorno = GenerarPrefijoRemision();
                            break;
                        default:
                            prefijoRetorno = string.Empty;
                            break;
                    }
                    break;


            }


            return prefijoRetorno;
        }

        public static Guid? ObtieneIdCaiActivo(int tipoDocumento)
        {
            Guid? idCaiActivo = null;
            switch (PaisSistema.Pais)
            {
                case PaisEjecutando.CostaRica:
                    break;
                case PaisEjecutando.Honduras:
                    break;


            }
            return idCaiActivo;
        }





        /// <summary>
        /// C# turns a null segment into an empty string when joining, so with nothing assigned the
        /// result is "---". The trailing hyphen leaves a separator before whatever the caller
        /// appends.
        /// </summary>
        private static string GenerarPrefijoRemision()
        {
            return CodigoComercio + "-" + CodigoPuntoEmision + "-" + CodigoComprobantesPais.CodigoRemision + "-";
        }

        private static string GenerarPrefijoNotaDebito()
        {
            return CodigoComercio + "-" + CodigoPuntoEmision + "-" + CodigoComprobantesPais.CodigoNotaDebito + "-";
        }

        private static string GenerarPrefijoNotaCredito()
        {
            return CodigoComercio + "-" + CodigoPuntoEmision + "-" + CodigoComprobantesPais.CodigoNotaCredito + "-";
        }

        private static string GenerarPrefijoReciboCliente()
        {
            return CodigoComercio + "-" + CodigoPuntoEmision + "-" + CodigoComprobantesPais.CodigoRecibosCliente + "-";
        }

        private static string GenerarPrefijoFactura()
        {
            return CodigoComercio + "-" + CodigoPuntoEmision + "-" + CodigoComprobantesPais.CodigoFactura + "-"; ;
        }



    }
}
