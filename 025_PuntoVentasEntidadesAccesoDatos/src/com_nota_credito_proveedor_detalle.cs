/*
 * Maps one article line of a supplier credit note, with quantity, subtotal before tax, tax amount
 * and total. It is linked to the note by ncp_id_idt and to the article by art_id_idt.
 */
using System;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public partial class com_nota_credito_proveedor_detalle
    {
       public System.Guid ncd_id_idt {get;set;}
       public System.Guid ncp_id_idt {get;set;}
       public System.Guid art_id_idt {get;set;}
       public decimal ncd_cantidad_ctd {get;set;}
       public decimal ncd_subtotal_sin_impuesto_imp {get;set;}
       public decimal ncd_importe_impuesto_imp {get;set;}
       public decimal ncd_importe_total_imp {get;set;}        

       public virtual com_nota_credito_proveedor com_nota_credito_proveedor { get; set; }
       public virtual inv_articulo inv_articulo { get; set; }
    }
}
