/*
 * Holds one row of the EMPRESA set exposed by ModeloVistasContainerFrb, with each property
 * matching a column by name, and is filled by Entity Framework when that set is queried.
 */
using System;

namespace PuntoVentas.FE.AdministradorFb.Db
{
    public class EMPRESA
    {
        public int ID { get; set; }
        public string NOMBRE_EMPRESA { get; set; }
        public string CEDULA { get; set; }
        public string DIRECCION { get; set; }
        public string CIUDAD { get; set; }
        public string PROVINCIA { get; set; }
        public string PAIS { get; set; }
        public string COD_POSTAL { get; set; }
        public string APARTADO_POSTAL { get; set; }
        public string TELEFONO { get; set; }
        public string FAX { get; set; }
        public string E_MAIL { get; set; }
        public string WEB { get; set; }
        public Nullable<int> REGIMEN { get; set; }
        /// <summary>
        /// LOGOTIPO holds raw bytes or null, and nothing here checks its size or format.
        /// </summary>
        public byte[] LOGOTIPO { get; set; }
        /// <summary>
        /// Nullable numbers such as COD_PROVINCIA let a database null reach callers as null instead
        /// of zero.
        /// </summary>
        public Nullable<short> COD_PROVINCIA { get; set; }
        public string CODIGO_TELEFONICO { get; set; }
        public string CANTON { get; set; }
        public string DISTRITO { get; set; }
        public Nullable<int> ID_CANTON { get; set; }
        public Nullable<int> ID_DISTRITO { get; set; }
        public Nullable<short> TIPO_CEDULA { get; set; }
    }
}
