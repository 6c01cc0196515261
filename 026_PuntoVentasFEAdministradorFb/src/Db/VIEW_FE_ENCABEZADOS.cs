/*
 * Carries a fixed set of header values as independent get/set properties and has no behavior of
 * its own. Nothing is computed, validated, trimmed or converted, so every value reads back exactly
 * as it was last set, and a new instance starts with every property null. Values fall into an
 * EMISOR group, a RECEPTOR group and sale-level settings, and the class enforces no rule linking
 * one group to another. ACTIVIDADECONOMICA is an auto-property with implicit storage; every other
 * property wraps a named private field.
 */
namespace PuntoVentas.FE.AdministradorFb.Db
{
    public class VIEW_FE_ENCABEZADOS
    {
        /// <summary>
        /// Kept as a string rather than a number, so leading zeros and separators survive
        /// unchanged; sorting these values orders them as text, where "10" comes before "9".
        /// </summary>
        private string _numeroconsecutivo;
        private string _clavenumerica;
        /// <summary>
        /// The date is a plain string and is not parsed here, so its format is whatever the
        /// producer wrote; callers that need a DateTime must parse it themselves and handle
        /// failure.
        /// </summary>
        private string _fechaemision;
        private string _emisorNombre;
        /// <summary>
        /// Identification type and number are both strings, and nothing checks that the number fits
        /// its type or is non-empty.
        /// </summary>
        private string _emisorIdentificacionTipo;
        private string _emisorIdentificacionNumero;
        private string _nombreComercial;
        private string _emisorUbicacionProvincia;
        private string _emisorUbicacionCanton;
        private string _emisorUbicacionDistrito;
        private string _emisorUbicacionBarrio;
        private string _emisorUbicacionOtrasSenas;
        /// <summary>
        /// Phone and fax codes and numbers are strings, so a leading plus sign or zero is kept and
        /// no length is enforced.
        /// </summary>
        private string _emisorTelefonoCodigo;
        private string _emisorTelefonoNumTelefono;
        private string _emisorFaxCodigo;
        private string _emisorFaxNumTelefono;
        private string _emisorCorreoElectronico;
        private string _receptorNombre;
        private string _receptorIdentificacionTipo;
        private string _receptorIdentificacionNumero;
        /// <summary>
        /// This field has no EMISOR counterpart and exists only in the RECEPTOR group.
        /// </summary>
        private string _receptorIdentificacionExtranj;
        private string _receptorNombreComercial;
        private string _receptorUbicacionProvincia;
        private string _receptorUbicacionCanton;
        private string _receptorUbicacionDistrito;
        private string _receptorUbicacionBarrio;
        private string _receptorUbicacionOtrasSenas;
        /// <summary>
        /// The RECEPTOR phone and fax codes end in CODIGOPAIS where the EMISOR ones end in CODIGO,
        /// so code that maps one group onto the other by name must pair these properties
        /// explicitly.
        /// </summary>
        private string _receptorTelefonoCodigoPais;
        private string _receptorTelefonoNumTelefono;
        private string _receptorFaxCodigoPais;
        private string _receptorFaxNumTelefono;
        private string _receptorCorreoElectronico;
        private string _condicionVenta;
        /// <summary>
        /// Nullable, so an absent value is distinct from zero: null means it was never set, while 0
        /// is a real value.
        /// </summary>
        private int? _plazoCredito;
        /// <summary>
        /// Four fixed slots rather than a collection, so one record holds at most four values.
        /// Unused slots stay null, and nothing stops the same value appearing in two slots.
        /// </summary>
        private string _medioPago1;
        private string _medioPago2;
        private string _medioPago3;
        private string _medioPago4;
        private string _ordenCompra;
        private string _tipoComprobante;
        private string _codigoCasaMatriz;
        private string _terminal;
        /// <summary>
        /// Nullable; reading SITUACION.Value without first checking HasValue throws
        /// InvalidOperationException when it was never set.
        /// </summary>
        private int? _situacion;
        private string _numeroCliente;

        /// <summary>
        /// Every property follows this pattern: the getter returns its field and the setter stores
        /// the value as given, including null or an empty string, with no change notification.
        /// </summary>
        public string NUMEROCONSECUTIVO
        {
            get => _numeroconsecutivo;
            set => _numeroconsecutivo = value;
        }

        public string CLAVENUMERICA
        {
            get => _clavenumerica;
            set => _clavenumerica = value;
        }

        public string FECHAEMISION
        {
            get => _fechaemision;
            set => _fechaemision = value;
        }

        public string EMISORNOMBRE
        {
            get => _emisorNombre;
            set => _emisorNombre = value;
        }

        public string EMISORIDENTIFICACIONTIPO
        {
            get => _emisorIdentificacionTipo;
            set => _emisorIdentificacionTipo = value;
        }

        public string EMISORIDENTIFICACIONNUMERO
        {
            get => _emisorIdentificacionNumero;
            set => _emisorIdentificacionNumero = value;
        }

        /// <summary>
        /// Unlike its neighbours, this property has no EMISOR prefix even though its field sits
        /// among the EMISOR fields, so a search by prefix misses it.
        /// </summary>
        public string NOMBRECOMERCIAL
        {
            get => _nombreComercial;
            set => _nombreComercial = value;
        }

        public string EMISORUBICACIONPROVINCIA
        {
            get => _emisorUbicacionProvincia;
            set => _emisorUbicacionProvincia = value;
        }

        public string EMISORUBICACIONCANTON
        {
            get => _emisorUbicacionCanton;
            set => _emisorUbicacionCanton = value;
        }

        public string EMISORUBICACIONDISTRITO
        {
            get => _emisorUbicacionDistrito;
            set => _emisorUbicacionDistrito = value;
        }

        public string EMISORUBICACIONBARRIO
        {
            get => _emisorUbicacionBarrio;
            set => _emisorUbicacionBarrio = value;
        }

        public string EMISORUBICACIONOTRASSENAS
        {
            get => _emisorUbicacionOtrasSenas;
            set => _emisorUbicacionOtrasSenas = value;
        }

        public string EMISORTELEFONOCODIGO
        {
            get => _emisorTelefonoCodigo;
            set => _emisorTelefonoCodigo = value;
        }

        public string EMISORTELEFONONUMTELEFONO
        {
            get => _emisorTelefonoNumTelefono;
            set => _emisorTelefonoNumTelefono = value;
        }

        public string EMISORFAXCODIGO
        {
            get => _emisorFaxCodigo;
            set => _emisorFaxCodigo = value;
        }

        public string EMISORFAXNUMTELEFONO
        {
            get => _emisorFaxNumTelefono;
            set => _emisorFaxNumTelefono = value;
        }

        public string EMISORCORREOELECTRONICO
        {
            get => _emisorCorreoElectronico;
            set => _emisorCorreoElectronico = value;
        }

        public string RECEPTORNOMBRE
        {
            get => _receptorNombre;
            set => _receptorNombre = value;
        }

        public string RECEPTORIDENTIFICACIONTIPO
        {
            get => _receptorIdentificacionTipo;
            set => _receptorIdentificacionTipo = value;
        }

        public string RECEPTORIDENTIFICACIONNUMERO
        {
            get => _receptorIdentificacionNumero;
            set => _receptorIdentificacionNumero = value;
        }

        public string RECEPTORIDENTIFICACIONEXTRANJ
        {
            get => _receptorIdentificacionExtranj;
            set => _receptorIdentificacionExtranj = value;
        }

        public string RECEPTORNOMBRECOMERCIAL
        {
            get => _receptorNombreComercial;
            set => _receptorNombreComercial = value;
        }

        public string RECEPTORUBICACIONPROVINCIA
        {
            get => _receptorUbicacionProvincia;
            set => _receptorUbicacionProvincia = value;
        }

        public string RECEPTORUBICACIONCANTON
        {
            get => _receptorUbicacionCanton;
            set => _receptorUbicacionCanton = value;
        }

        public string RECEPTORUBICACIONDISTRITO
        {
            get => _receptorUbicacionDistrito;
            set => _receptorUbicacionDistrito = value;
        }

        public string RECEPTORUBICACIONBARRIO
        {
            get => _receptorUbicacionBarrio;
            set => _receptorUbicacionBarrio = value;
        }

        public string RECEPTORUBICACIONOTRASSENAS
        {
            get => _receptorUbicacionOtrasSenas;
            set => _receptorUbicacionOtrasSenas = value;
        }

        public string RECEPTORTELEFONOCODIGOPAIS
        {
            get => _receptorTelefonoCodigoPais;
            set => _receptorTelefonoCodigoPais = value;
        }

        public string RECEPTORTELEFONONUMTELEFONO
        {
            get => _receptorTelefonoNumTelefono;
            set => _receptorTelefonoNumTelefono = value;
        }

        public string RECEPTORFAXCODIGOPAIS
        {
            get => _receptorFaxCodigoPais;
            set => _receptorFaxCodigoPais = value;
        }

        public string RECEPTORFAXNUMTELEFONO
        {
            get => _receptorFaxNumTelefono;
            set => _receptorFaxNumTelefono = value;
        }

        public string RECEPTORCORREOELECTRONICO
        {
            get => _receptorCorreoElectronico;
            set => _receptorCorreoElectronico = value;
        }

        public string CONDICIONVENTA
        {
            get => _condicionVenta;
            set => _condicionVenta = value;
        }

        /// <summary>
        /// Lifted arithmetic keeps null: with PLAZOCREDITO null, PLAZOCREDITO + 30 is null rather
        /// than 30, and PLAZOCREDITO &gt; 0 is false. Callers that need a number must supply a
        /// default, for example with GetValueOrDefault().
        /// </summary>
        public int? PLAZOCREDITO
        {
            get => _plazoCredito;
            set => _plazoCredito = value;
        }

        public string MEDIOPAGO1
        {
            get => _medioPago1;
            set => _medioPago1 = value;
        }

        public string MEDIOPAGO2
        {
            get => _medioPago2;
            set => _medioPago2 = value;
        }

        public string MEDIOPAGO3
        {
            get => _medioPago3;
            set => _medioPago3 = value;
        }

        public string MEDIOPAGO4
        {
            get => _medioPago4;
            set => _medioPago4 = value;
        }

        public string ORDENCOMPRA
        {
            get => _ordenCompra;
            set => _ordenCompra = value;
        }

        /// <summary>
        /// A string property with the same name exists on VIEW_FE_INFORMACION_REFERENCIA and
        /// VIEW_FE_RESUMEN_FACTURA. No type links the three classes, so matching them is left to
        /// callers, and ordinary string equality is case- and whitespace-sensitive.
        /// </summary>
        public string TIPOCOMPROBANTE
        {
            get => _tipoComprobante;
            set => _tipoComprobante = value;
        }

        public string CODIGOCASAMATRIZ
        {
            get => _codigoCasaMatriz;
            set => _codigoCasaMatriz = value;
        }

        public string TERMINAL
        {
            get => _terminal;
            set => _terminal = value;
        }

        public int? SITUACION
        {
            get => _situacion;
            set => _situacion = value;
        }

        /// <summary>
        /// Held as a string. Configuracion.ObtenerCodigoCliente reads a NUMERO_CLIENTE value, but
        /// this class neither reads that value nor is filled from it.
        /// </summary>
        public string NUMEROCLIENTE
        {
            get => _numeroCliente;
            set => _numeroCliente = value;
        }

        /// <summary>
        /// Economic activity code of the issuer, copied by 035 into dcp_actividad_economica_vrh.
        /// </summary>
        public string ACTIVIDADECONOMICA { get; set; }
    }
}
