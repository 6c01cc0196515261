/*
 * Plain record of a Guid key, a description string, a code string and a byte flag, with no
 * navigations or logic.
 */
using System;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public class fac_comentario
    {       
        public System.Guid cmt_id_idt { get; set; }
        public string cmt_comentario_dsc { get; set; }
        public byte cmt_estado_boo { get; set; }
        public string cmt_codigo_cod { get; set; }
    }
}
