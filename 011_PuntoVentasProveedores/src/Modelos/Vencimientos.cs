/*
 * Represents one purchase with a due date, and fills its supplier fields from the database.
 * AsignaDatosProveedor finds the payable account for IdCompra along with its supplier and
 * purchase. It then joins the supplier's phone and mobile numbers and reads the credit days from a
 * payment form of the purchase. Last, it copies the code, name, amount and balance onto the
 * instance and appends a DatosProveedor to DatosProv. IdCompra must be set, and DatosProv must be
 * a list, before the call.
 */
using PuntoVentas.Common.Core;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PuntoVentas.Proveedores.Modelos
{
    public class Vencimientos : IComparable<Vencimientos>
    {
        public Guid IdCompra { get; set; }
        public string CodProv { get; set; }
        public DateTime FechaVence { get; set; }
        public DateTime FechaCreado { get; set; }
        public int DiasVencido { get; set; }
        public string Comprobante { get; set; }
        public string Proveedor { get; set; }
        public decimal Monto { get; set; }
        public decimal Saldo { get; set; }
        public List<DatosProveedor> DatosProv { get; set; }

        /// <summary>
        /// Orders by purchase id only, so two entries for the same purchase compare equal whatever
        /// their dates or amounts.
        /// </summary>
        public int CompareTo(Vencimientos that)
        {
            return this.IdCompra.CompareTo(that.IdCompra);
        }

        public void AsignaDatosProveedor()
        {
            ControladorGenerico<com_cuenta_pagar_proveedor> CTRLGeneral = new ControladorGenerico<com_cuenta_pagar_proveedor>(true, true);
            // Takes the first payable account for the purchase; every later step reads cuentaPagar
            // directly, so the purchase is expected to have one.
            com_cuenta_pagar_proveedor cuentaPagar = CTRLGeneral.ConexionDB.com_cuenta_pagar_proveedor.Include("com_proveedor").Include("com_compra").Where(x => x.com_id_idt == IdCompra).FirstOrDefault();
            string StringTelef = "";

            List<com_proveedor_comunicacion> ListaComunicacion = CTRLGeneral.ConexionDB.com_proveedor_comunicacion.Include("par_tipo_comunicacion").Where(x => x.pro_id_idt == cuentaPagar.pro_id_idt).ToList();
            // An empty result becomes null, so the block below is skipped and Telefonos stays an
            // empty string; otherwise the rows are ordered by communication type code.
            ListaComunicacion = ListaComunicacion.Count > 0 ? ListaComunicacion.OrderBy(x => x.par_tipo_comunicacion.tmc_codigo_cte).ToList() : null;


            if (ListaComunicacion != null)
            {
                List<string> ListaTelf = ListaComunicacion.Where(x => x.par_tipo_comunicacion.tmc_codigo_cte == (int)PuntoVentas.Impresion.TiposComunicacion.Telefono || x.par_tipo_comunicacion.tmc_codigo_cte == (int)PuntoVentas.Impresion.TiposComunicacion.Celular).Select(x => x.pcm_comunicacion_dsl).ToList();
                // Only phone and mobile rows are kept, for example numbers 2222 and 8888 become
                // "2222,8888", with no space after the comma.
                StringTelef = string.Join(",", ListaTelf);
            }

            // Credit days come from the first payment form of the purchase, whose rows carry the
            // purchase's internal voucher (not the visual one in Comprobante); with none they stay empty.
            com_forma_pago_compra FPC = CTRLGeneral.ConexionDB.com_forma_pago_compra.Where(x => x.fpc_comprobante_cpb == cuentaPagar.com_compra.com_comprobante_cpb).FirstOrDefault();

            DatosProveedor Datos = new DatosProveedor
            {
                ContactoCobro = cuentaPagar.com_proveedor.pro_nombre_contacto_dsc,
                DiasCredito = FPC?.fpc_dias_credito_cte,
                Observaciones = cuentaPagar.com_proveedor.pro_observaciones_dsl,
                Telefonos = StringTelef,
                IdProveedor = cuentaPagar.com_proveedor.pro_id_idt,
            };

            this.CodProv = cuentaPagar.com_proveedor.pro_codigo_cod;
            this.Proveedor = cuentaPagar.com_proveedor.pro_nombre_nbr;
            this.Monto = cuentaPagar.cpp_monto_imp;
            this.Saldo = cuentaPagar.cpp_saldo_imp;
            // Appends rather than replaces, so calling the method twice leaves two supplier
            // entries in DatosProv.
            this.DatosProv.Add(Datos);
        }
    }
}
