/*
 * Holds one row of the SISTEMA set exposed by ModeloVistasContainerFrb. Most values are plain
 * strings, so any parsing or comparison happens in the code that reads them.
 */
using System;

namespace PuntoVentas.FE.AdministradorFb.Db
{
    public class SISTEMA
    {
        public int ID { get; set; }
        public string VALOR_INDICE { get; set; }
        public string FECHA_INDICE { get; set; }
        public string CODIGO_INDICE { get; set; }
        public string ULTIMA_FECHA { get; set; }
        public string SERIAL_SISTEMA { get; set; }
        public string VENCIMIENTO_CONTRATO { get; set; }
        public string VENCIMIENTO_LICENCIA { get; set; }
        /// <summary>
        /// ULTIMA_ACTIVACION and ULTIMA_VERIFICACION are the only DateTime fields, and either can
        /// be null.
        /// </summary>
        public Nullable<System.DateTime> ULTIMA_ACTIVACION { get; set; }
        public string LICENCIA_ESTADO { get; set; }
        public string USUARIO_ACTIVACION { get; set; }
        public string SERVER_ACTIV_1 { get; set; }
        public string SERVER_ACTIV_2 { get; set; }
        /// <summary>
        /// The ports are nullable ints kept apart from the string server fields, so code that pairs
        /// SERVER_ACTIV_1 with PUERTO_ACTIV_1 must handle either one being missing.
        /// </summary>
        public Nullable<int> PUERTO_ACTIV_1 { get; set; }
        public Nullable<int> PUERTO_ACTIV_2 { get; set; }
        public Nullable<int> TOTAL_EJECUCIONES { get; set; }
        public string TIPO_LICENCIA { get; set; }
        public string MOTHER_PROC_SERIAL { get; set; }
        public string EMAIL { get; set; }
        public string MOTHER_PROC_SERIAL_LAST { get; set; }
        public string NUMERO_CLIENTE { get; set; }
        /// <summary>
        /// A null MAX_USUARIOS stays distinct from zero.
        /// </summary>
        public Nullable<int> MAX_USUARIOS { get; set; }
        public Nullable<System.DateTime> ULTIMA_VERIFICACION { get; set; }
        public string AUTOPV6 { get; set; }
    }
}
