/*
 * Holds one flat set of values with no references to other classes and no behaviour. Almost every
 * member is a string, a byte array or a nullable type, so a new instance reads null everywhere
 * except ID (0) and ACEPTO_TERMINOS (false).
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class SISTEMA
    {
        public int ID { get; set; }
        public string VALOR_INDICE { get; set; }
        public string FECHA_INDICE { get; set; }
        public string CODIGO_INDICE { get; set; }
        public string ULTIMA_FECHA { get; set; }
        public string SERIAL_SISTEMA { get; set; }
        public Nullable<System.DateTime> VENCIMIENTO_CONTRATO { get; set; }
        /// <summary>
        /// Held as a string, while VENCIMIENTO_CONTRATO above is a nullable DateTime, so code that
        /// compares the two must convert one of them first.
        /// </summary>
        public string VENCIMIENTO_LICENCIA { get; set; }
        /// <summary>
        /// A byte array rather than a date or string; it stays null until assigned.
        /// </summary>
        public byte[] ULTIMA_ACTIVACION { get; set; }
        public string LICENCIA_ESTADO { get; set; }
        public string USUARIO_ACTIVACION { get; set; }
        public string SERVER_ACTIV_1 { get; set; }
        public string SERVER_ACTIV_2 { get; set; }
        public Nullable<int> PUERTO_ACTIV_1 { get; set; }
        public Nullable<int> PUERTO_ACTIV_2 { get; set; }
        public Nullable<int> TOTAL_EJECUCIONES { get; set; }
        public string TIPO_LICENCIA { get; set; }
        public string MOTHER_PROC_SERIAL { get; set; }
        public string EMAIL { get; set; }
        public string MOTHER_PROC_SERIAL_LAST { get; set; }
        public string NUMERO_CLIENTE { get; set; }
        public Nullable<int> MAX_USUARIOS { get; set; }
        public Nullable<System.DateTime> ULTIMA_VERIFICACION { get; set; }
        public string AUTOPV6 { get; set; }
        /// <summary>
        /// A non-nullable bool, so it reads false until set.
        /// </summary>
        public bool ACEPTO_TERMINOS { get; set; }
    }
}
