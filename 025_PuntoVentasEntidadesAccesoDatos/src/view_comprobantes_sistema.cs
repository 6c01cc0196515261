/*
 * Property holder for a document row; Anulado is an int and IdTipo is a string.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class view_comprobantes_sistema
    {
        public System.Guid ID { get; set; }
        public string Comprobante { get; set; }
        public string IdTipo { get; set; }
        public int CodigoTipo { get; set; }
        public int Anulado { get; set; }
    }
}
