/*
 * Resolves a receipt type enum into the matching database record's id, name and code.
 */
using PuntoVentas.Common;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Linq;

namespace PuntoVentas.FormaPago
{
    public class TipoComprobante
    {

        public Guid ID { get; set; }

        public String Nombre { get; set; }

        public string Codigo { get; set; }

        public static TipoComprobante ObtenerTipoComprbante(TiposComprobante tipo)
        {
            // The enum's integer value as text is the lookup code, so a value of 3 matches
            // tco_codigo_cod "3".
            string codTipo = Convert.ToString((int)tipo);

            // If several rows share the code, the first one returned wins.
            fac_tipo_comprobante temp = new Common.Core.ControladorGenerico<fac_tipo_comprobante>(true, true).GetFuenteDatos().Where(t => t.tco_codigo_cod == codTipo).FirstOrDefault();

            if (temp != null)
            {
                return new TipoComprobante()
                {
                    ID = temp.tco_id_idt,
                    Nombre = temp.tco_nombre_nbr,
                    Codigo = temp.tco_codigo_cod
                };                               
            }

            // A code with no row throws, which also makes the Factura constructor throw.
            throw new Exception("El tipo de comprobante no existe en el sistema");
        }

    }
}
