/*
 * Describes one money line of a cash movement, with amount, currency, denomination and payment
 * type. It derives readable labels from its codes.
 */
using System;
using System.Linq;

namespace PuntoVentas.Common.Modelos
{
    public class TotalesMonedaTipo
    {
        /// <summary>
        /// Maps the tco_codigo_cod code to a movement label; for example, "17" gives Recibo.
        /// Unknown codes give an empty string.
        /// </summary>
        public string tipoMov
        {
            get{
                if (tco_codigo_cod == "1")
                    return "Venta";
                else if (tco_codigo_cod == "17")
                    return "Recibo";
                else if (tco_codigo_cod == "6")
                    return "Abono";
                else if(tco_codigo_cod == "16")
                    return "Apertura";
                else if(tco_codigo_cod == "15")
                    return "Reintegro";
                else if(tco_codigo_cod == "14")
                    return "Retiro";
                else if(tco_codigo_cod == "11")
                    return "Compra";
                else
                    return "";
            }
        }

        public string comprobante { get; set; }
        public string tco_codigo_cod { get; set; }
        public string comprobanteEncabezado { get; set; }
        public decimal monto { get; set; }
        public Guid moneda { get; set; }
        public string monedaNombre { get; set; }
        public Guid denominacion { get; set; }
        public string denominacionNombre { get; set; }
        public string tipoPago { get; set; }
        public decimal tipoCambio { get; set; }
        public decimal cantidad { get; set; }
        /// <summary>
        /// Maps the payment type code to a label; for example, "2" gives tarjeta. Any other code
        /// gives Desconocido.
        /// </summary>
        public string titulo
        {
            get
            {
                if (tipoPago == "1")
                    return "efectivo";
                else if (tipoPago == "2")
                    return "tarjeta";
                else if (tipoPago == "3")
                    return "cheque";
                else if (tipoPago == "8")
                    return "Combinado";
                else
                    return "Desconocido";
                    
        }
        }
        /// <summary>
        /// Unlike monedaNombre, this queries the currency table on every read through a new generic
        /// controller, looking up the name by the moneda id. The id must exist in that table.
        /// </summary>
        public string NombreMoneda
        {
            get {
                return new Common.Core.ControladorGenerico<EntidadesAccesoDatos.par_moneda>(true, true).GetFuenteDatos().Where(x=>x.mon_id_idt==moneda).FirstOrDefault().mon_nombre_nbr;
            }

        }
    }
}
