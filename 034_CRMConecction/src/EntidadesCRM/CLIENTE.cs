/*
 * Entity Framework entity for one row of the CLIENTE table, exposed through CRM_DB.CLIENTE and
 * queried by ConsultasClientes. Most columns are nullable, so code reading them must handle
 * missing values. Four navigation properties point to USUARIO, and they pair with the four CLIENTE
 * collections on USUARIO. The class is partial, so members can be added in another file without
 * touching this one.
 */
namespace CRMConecction.EntidadesCRM
{
    using System;
    
    public partial class CLIENTE
    {
        /// <summary>
        /// ID is a non-nullable int and is separate from CODIGO, which is the value that
        /// ClientePorCodigo searches on.
        /// </summary>
        public int ID { get; set; }
        public Nullable<int> CODIGO { get; set; }
        public string NOMBRE_CLIENTE { get; set; }
        public string CEDULA { get; set; }
        public string CIUDAD { get; set; }
        public string TELEFONO { get; set; }
        public string CELULAR { get; set; }
        public string FAX { get; set; }
        public string EMAIL { get; set; }
        public string DIRECCION { get; set; }
        public string PROVINCIA { get; set; }
        public string PAIS { get; set; }
        public Nullable<int> ID_TIPO_CLIENTE { get; set; }
        public Nullable<int> APARTADO_POSTAL { get; set; }
        public Nullable<int> CODIGO_POSTAL { get; set; }
        /// <summary>
        /// ACTIVO is a non-nullable short, unlike the other short flag columns below, which can be
        /// null. Every row therefore carries an explicit value for it.
        /// </summary>
        public short ACTIVO { get; set; }
        public Nullable<int> ID_ESTADO_CONTRATO { get; set; }
        public Nullable<int> ID_SISTEMA { get; set; }
        public string OBSERVACIONES { get; set; }
        public Nullable<int> ID_TIPO_NEGOCIO { get; set; }
        public string CONTACTOS { get; set; }
        /// <summary>
        /// The date columns are all nullable, so a missing date is null, not DateTime.MinValue.
        /// </summary>
        public Nullable<System.DateTime> FECHA_INGRESO { get; set; }
        public Nullable<System.DateTime> FECHA_VENCIMIENTO_CONTRATO { get; set; }
        public Nullable<System.DateTime> FECHA_INICIO_CONTRATO { get; set; }
        public Nullable<int> ID_USUARIO_REGISTRO { get; set; }
        public Nullable<short> USA_SISTEMA { get; set; }
        public Nullable<int> CANTIDAD_USUARIOS { get; set; }
        public string OTRO_TELEFONO { get; set; }
        public Nullable<System.DateTime> FECHA_ULTIMO_UPDATE { get; set; }
        public Nullable<int> ID_USUARIO_ULTIMO_UPDATE { get; set; }
        public Nullable<int> ID_TECNICO_ASIGNADO { get; set; }
        public Nullable<short> BACKUP_ONLINE { get; set; }
        public string WEB { get; set; }
        public string RAZON_NO_USA_SISTEMA { get; set; }
        public Nullable<int> ID_ASESOR_COMERCIAL { get; set; }
        public Nullable<int> ID_TIPO_CEDULA { get; set; }
        public string AUTO_ACTIVACION { get; set; }
        public Nullable<short> SOLO_TERMINALES { get; set; }
        public Nullable<short> PV_DESACTIVADO { get; set; }
        public Nullable<short> ID_CANTON { get; set; }
        public Nullable<short> ID_DISTRITO { get; set; }
        public Nullable<short> TIENE_RED_ALO { get; set; }
        public string CADENA { get; set; }
        public string CLAVE_CADENA { get; set; }
        public string DETALLISTA { get; set; }
        public string CODIGO_ENTIDAD { get; set; }
        public Nullable<int> REFERIDO_POR { get; set; }
        public string URL { get; set; }
        public Nullable<short> OFRECIO_RED_ALO { get; set; }
        public Nullable<short> YA_TIENE_RED_ALO { get; set; }
        public string CONTACTO_APROBO_RA { get; set; }
        public Nullable<short> UTILIZA_MONITOR { get; set; }
        public Nullable<System.DateTime> FECHA_INSTALACION_MONITOR { get; set; }
        public Nullable<short> NO_TIENE_INTERNET { get; set; }
        public Nullable<short> SUGIERE_ACTUALIZARPV { get; set; }
        public Nullable<int> ID_CLASIFICACION { get; set; }
    
        /// <summary>
        /// These are virtual so that Entity Framework can lazy-load them through proxies. Reading
        /// one after its context has been disposed can therefore fail.
        /// </summary>
        public virtual USUARIO USUARIO { get; set; }
        public virtual USUARIO USUARIO1 { get; set; }
        public virtual USUARIO USUARIO2 { get; set; }
        public virtual USUARIO USUARIO3 { get; set; }
    }
}
