/*
 * Entity Framework class for par_estado_cheque_cartera rows, with scalar columns only and no
 * navigations.
 */
using System;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public partial class par_estado_cheque_cartera
    {
        public System.Guid ecc_id_idt { get; set; }
        public string ecc_descripción_dsc { get; set; }
        public string ecc_codigo_cod { get; set; }
        public byte ecc_estado_boo { get; set; }
    }
}
