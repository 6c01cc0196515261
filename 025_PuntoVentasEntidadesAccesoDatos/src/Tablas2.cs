// Generado a partir de una plantilla

using System;
using System.Collections.Generic;

namespace PuntoVentas.EntidadesAccesoDatos
{
    /// <summary>
    /// Combines exchange-rate (tca_), currency (mon_) and location (lcl_) columns in one flat row,
    /// with no constructor or navigation properties; every Guid here is non-nullable and reads
    /// Guid.Empty when unset.
    /// </summary>
    public class view_tipo_cambio
    {
        public System.Guid tca_id_idt { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public System.Guid tca_moneda_principal_idt { get; set; }
        public System.Guid tca_moneda_cambiaria_idt { get; set; }
        public decimal tca_monto_cambiario_imp { get; set; }
        public System.DateTime tca_fecha_hora_tmp { get; set; }
        public System.DateTime tca_fecha_rige_tmp { get; set; }
        public System.Guid monedaExt { get; set; }
        /// <summary>
        /// fecha is the only nullable date, while both tca_ dates always hold a value,
        /// DateTime.MinValue if never set.
        /// </summary>
        public Nullable<System.DateTime> fecha { get; set; }
        public System.Guid mon_id_idt { get; set; }
        public string mon_nombre_nbr { get; set; }
        public string mon_abreviatura_abr { get; set; }
        public string mon_simbolo_chr { get; set; }
        public byte mon_estado_boo { get; set; }
        public Nullable<short> mon_codigo_iso_cte { get; set; }
        /// <summary>
        /// The two unit amounts sit beside tca_monto_cambiario_imp, but this class never combines
        /// them, so any conversion using them is done by whoever reads the row.
        /// </summary>
        public decimal tca_moneda_principal_unidad_ctd { get; set; }
        public decimal tca_moneda_cambiaria_unidad_ctd { get; set; }
        public System.Guid lcl_id_idt { get; set; }
        public System.Guid pas_id_idt { get; set; }
        public System.Guid lcl_moneda_principal_idt { get; set; }
        public System.Guid lcl_moneda_secundaria_idt { get; set; }
        public System.Guid imp_id_idt { get; set; }
        public System.Guid itr_id_idt { get; set; }
        public string lcl_siglas_identificacion { set; get; }
    }

    public class zon_tipo_direccion
    {
        /// <summary>
        /// Starts both collections as empty HashSets so a new instance can be added to at once
        /// without a null check; assigning null through a setter brings the null case back.
        /// </summary>
        public zon_tipo_direccion()
        {
            this.cli_cliente_direccion = new HashSet<cli_cliente_direccion>();
            this.com_proveedor_direccion = new HashSet<com_proveedor_direccion>();
        }

        public System.Guid tdr_id_idt { get; set; }
        public string tdr_descripcion_dsc { get; set; }
        public string tdr_codigo_cod { get; set; }
        public byte tdr_estado_boo { get; set; }

        /// <summary>
        /// Declared virtual, so a subclass can override the getter and setter, for example to fill
        /// the collection on first access.
        /// </summary>
        public virtual ICollection<cli_cliente_direccion> cli_cliente_direccion { get; set; }
        public virtual ICollection<com_proveedor_direccion> com_proveedor_direccion { get; set; }
    }

    public class zon_zona
    {
        /// <summary>
        /// Gives the three collections an empty starting value, so a new zone can take clients,
        /// stores and users without a null check first.
        /// </summary>
        public zon_zona()
        {
            this.cli_cliente = new HashSet<cli_cliente>();
            this.seg_tienda = new HashSet<seg_tienda>();
            this.seg_usuario = new HashSet<seg_usuario>();
        }

        public System.Guid zon_id_idt { get; set; }
        public string zon_descripcion_dsc { get; set; }
        public string zon_color_clr { get; set; }

        public virtual ICollection<cli_cliente> cli_cliente { get; set; }
        public virtual ICollection<seg_tienda> seg_tienda { get; set; }
        public virtual ICollection<seg_usuario> seg_usuario { get; set; }
    }

    public class zon_zona_administrativa
    {
        /// <summary>
        /// Only the two collections are created; zon_pais and zon_zona_administrativa2 stay null
        /// until something assigns them.
        /// </summary>
        public zon_zona_administrativa()
        {
            this.zon_zona_administrativa1 = new HashSet<zon_zona_administrativa>();
            this.zon_zona_geografica = new HashSet<zon_zona_geografica>();
        }

        public System.Guid zad_id_idt { get; set; }
        public string zad_descripcion_dsc { get; set; }
        public short zad_nivel_cte { get; set; }
        public System.Guid pas_id_idt { get; set; }
        /// <summary>
        /// The nullable parent id and the zon_zona_administrativa2 reference are separate
        /// properties that nothing in this class keeps in step, so code that sets one must set the
        /// other itself.
        /// </summary>
        public Nullable<System.Guid> zad_id_padre_idt { get; set; }

        public virtual zon_pais zon_pais { get; set; }
        /// <summary>
        /// The class refers to its own type twice, as a collection and as a single reference, which
        /// lets these rows form a tree several levels deep.
        /// </summary>
        public virtual ICollection<zon_zona_administrativa> zon_zona_administrativa1 { get; set; }
        public virtual zon_zona_administrativa zon_zona_administrativa2 { get; set; }
        public virtual ICollection<zon_zona_geografica> zon_zona_geografica { get; set; }
    }

    public class zon_zona_geografica
    {
        /// <summary>
        /// Creates the four collections empty; the country, administrative zone and
        /// zon_zona_geografica2 references start null.
        /// </summary>
        public zon_zona_geografica()
        {
            this.cli_cliente_direccion = new HashSet<cli_cliente_direccion>();
            this.com_proveedor_direccion = new HashSet<com_proveedor_direccion>();
            this.seg_tienda = new HashSet<seg_tienda>();
            this.zon_zona_geografica1 = new HashSet<zon_zona_geografica>();
        }

        public System.Guid zge_id_idt { get; set; }
        public string zge_descripcion_dsc { get; set; }
        /// <summary>
        /// Only the parent id is nullable; the country and administrative-zone ids are required and
        /// read Guid.Empty when unset.
        /// </summary>
        public Nullable<System.Guid> zge_id_padre_idt { get; set; }
        public System.Guid pas_id_idt { get; set; }
        public System.Guid zad_id_idt { get; set; }
        /// <summary>
        /// zge_codigo_cte is a short, so any code stored here must fit in -32768 to 32767.
        /// </summary>
        public short zge_codigo_cte { get; set; }

        public virtual ICollection<cli_cliente_direccion> cli_cliente_direccion { get; set; }
        public virtual ICollection<com_proveedor_direccion> com_proveedor_direccion { get; set; }
        public virtual ICollection<seg_tienda> seg_tienda { get; set; }
        public virtual zon_pais zon_pais { get; set; }
        public virtual zon_zona_administrativa zon_zona_administrativa { get; set; }
        public virtual ICollection<zon_zona_geografica> zon_zona_geografica1 { get; set; }
        public virtual zon_zona_geografica zon_zona_geografica2 { get; set; }
    }

    public class zon_pais
    {
        /// <summary>
        /// All twelve collection properties get an empty HashSet here, so on a new country every
        /// one of them can be enumerated or added to without a null check.
        /// </summary>
        public zon_pais()
        {
            this.com_contacto_proveedor = new HashSet<com_contacto_proveedor>();
            this.con_localizacion = new HashSet<con_localizacion>();
            this.fac_apartado = new HashSet<fac_apartado>();
            this.fac_factura = new HashSet<fac_factura>();
            this.fac_prefactura = new HashSet<fac_prefactura>();
            this.fac_proforma = new HashSet<fac_proforma>();
            this.fac_temporal_factura_encabezado = new HashSet<fac_temporal_factura_encabezado>();
            this.par_banco = new HashSet<par_banco>();
            this.par_impuesto = new HashSet<par_impuesto>();
            this.seg_tienda = new HashSet<seg_tienda>();
            this.zon_zona_administrativa = new HashSet<zon_zona_administrativa>();
            this.zon_zona_geografica = new HashSet<zon_zona_geografica>();
        }

        public System.Guid pas_id_idt { get; set; }
        public string pas_nombre_nbr { get; set; }
        public string pas_abreviatura_abr { get; set; }
        /// <summary>
        /// The state flag is a byte rather than a bool, as in the other zon_ classes, so tests
        /// compare it against a number.
        /// </summary>
        public byte pas_estado_boo { get; set; }

        public virtual ICollection<com_contacto_proveedor> com_contacto_proveedor { get; set; }
        public virtual ICollection<con_localizacion> con_localizacion { get; set; }
        public virtual ICollection<fac_apartado> fac_apartado { get; set; }
        public virtual ICollection<fac_factura> fac_factura { get; set; }
        public virtual ICollection<fac_prefactura> fac_prefactura { get; set; }
        public virtual ICollection<fac_proforma> fac_proforma { get; set; }
        public virtual ICollection<fac_temporal_factura_encabezado> fac_temporal_factura_encabezado { get; set; }
        public virtual ICollection<par_banco> par_banco { get; set; }
        public virtual ICollection<par_impuesto> par_impuesto { get; set; }
        public virtual ICollection<seg_tienda> seg_tienda { get; set; }
        public virtual ICollection<zon_zona_administrativa> zon_zona_administrativa { get; set; }
        public virtual ICollection<zon_zona_geografica> zon_zona_geografica { get; set; }
    }
}
