/*
 * Holds one client row, whose ColumnaGrid attributes give each column's index, title, tooltip and
 * width, and copies it onto a cli_cliente entity using the db context. CrearCliente sets the
 * status and code and then maps without looking for existing child rows. ActualizarCliente maps
 * with those checks, so communications already stored for the client are skipped and an existing
 * identification row is overwritten. Both go through MapeaCampos, which resolves person type,
 * communication types, zone, price list, identification type, currency and payment frequency by
 * querying db, so db must be assigned before either call. An unrecognised TipoPersona makes the
 * mapping return without changing the entity.
 */
using System;
using System.Linq;
using PuntoVentas.Common;
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Clientes.Modelos
{
    /// <summary>
    /// TipoIdentificacionCod and IdentificacionAprobada are computed from other properties and
    /// carry no ColumnaGrid attribute, so they are not among the indexed columns.
    /// </summary>
    public class CargaCliente
    {
        /// <summary>
        /// Guarda el código de cliente
        /// </summary>
        [ColumnaGrid(Index = 0, TituloColumna = "Código", Tootip = "Código del cliente", Longitud = 100)]
        public string Codigo { get; set; }
        /// <summary>
        /// Guarda el nombre de cliente
        /// </summary>
        [ColumnaGrid(Index = 1, TituloColumna = "Nombre completo", Tootip = "Nombre completo del cliente", Longitud = 150)]
        public string Nombre { get; set; }
        /// <summary>
        /// Guardar el tipo de persona
        /// </summary>
        [ColumnaGrid(Index = 2, TituloColumna = "Tipo de persona", Tootip = "Tipo de identificación de persona")]
        public string TipoPersona { get; set; }
        /// <summary>
        /// Indica si la identificación es numérica
        /// </summary>
        public bool IdentificacionAprobada 
        { 
            // Parses with long.TryParse, so "12345" gives true while "12-345", text with letters
            // or a null value gives false.
            get 
            {
                long result=0;
                if(!long.TryParse(Identificacion, out result))
                    return false;

                return true;
            }
        }
        /// <summary>
        /// Guardar código de tipo de persona
        /// </summary>
        public string TipoIdentificacionCod
        {
            // Lower-cases and trims TipoPersona and accepts accented and unaccented, masculine and
            // feminine spellings: " Física " gives "1" and "JURIDICA" gives "2". A null
            // TipoPersona throws NullReferenceException.
            get
            {
                if (TipoPersona.ToLower().Trim() == "física"
                    || TipoPersona.ToLower().Trim() == "fisica"
                    || TipoPersona.ToLower().Trim() == "físico"
                    || TipoPersona.ToLower().Trim() == "fisico")
                    return "1";

                else if (TipoPersona.ToLower().Trim() == "jurídico"
                        || TipoPersona.ToLower().Trim() == "juridico"
                        || TipoPersona.ToLower().Trim() == "jurídica"
                        || TipoPersona.ToLower().Trim() == "juridica")
                    return "2";

                // Any other spelling gives the empty string; AgregaIdentificacion only writes
                // identification rows for "1" or "2".
                return "";
            }
        }
        /// <summary>
        /// Guarda la identificación del cliente
        /// </summary>
        [ColumnaGrid(Index = 4, TituloColumna = "Identificación", Tootip = "Número de identificación del cliente", Longitud = 100)]
        public string Identificacion { get; set; }
        /// <summary>
        /// Guarda nombre de persona de contacto del cliente
        /// </summary>
        [ColumnaGrid(Index = 5, TituloColumna = "Contacto", Tootip = "Nombre de contacto del cliente", Longitud = 150)]
        public string Contacto { get; set; }
        /// <summary>
        /// Guarda el primer número telefónico del cliente
        /// </summary>
        [ColumnaGrid(Index = 6, TituloColumna = "Teléfono ", Tootip = "Número de teléfono del cliente", Longitud = 300)]
        public string Telefono1 { get; set; }
        /// <summary>
        /// Guarda el segundo número telefónico del cliente
        /// </summary>
        [ColumnaGrid(Index = 7, TituloColumna = "Teléfono 2", Tootip = "Número de teléfono del cliente", Longitud = 300)]
        public string Telefono2 { get; set; }
        /// <summary>
        /// Guarda el número de celular del cliente
        /// </summary>
        [ColumnaGrid(Index = 8, TituloColumna = "Celular (móvil)", Tootip = "Número de celular del cliente", Longitud = 300)]
        public string Celular { get; set; }
        /// <summary>
        /// Guarda el correo del cliente
        /// </summary>
        [ColumnaGrid(Index = 9, TituloColumna = "Correo", Tootip = "Dirección de correo electrónico del cliente", Longitud = 300)]
        public string Correo { get; set; }
        /// <summary>
        /// Guarda la zona geográfica del cliente
        /// </summary>
        [ColumnaGrid(Index = 10, TituloColumna = "Zona geográfica", Tootip = "Zona asignada al cliente")]
        public string ZonaGeografica { get; set; }
        /// <summary>
        /// Guarda la otra seña de la dirección del cliente
        /// </summary>
        [ColumnaGrid(Index = 11, TituloColumna = "Otras señas", Tootip = "Datos adicionales de la dirección", Longitud = 300)]
        public string OtraSena { get; set; }
        /// <summary>
        /// Guarda el nombre del libro de precios del cliente
        /// </summary>
        [ColumnaGrid(Index = 12, TituloColumna = "Nombre libro de precios", Tootip = "Lista de precio por defecto para el cliente")]
        public string LibroPrecio { get; set; }
        /// <summary>
        /// Guarda si al cliente se le puede vender al crédito
        /// </summary>
        [ColumnaGrid(Index = 13, TituloColumna = "Ventas a crédito", Tootip = "Autorizar al cliente manejar crédito")]
        public bool VentaCredito { get; set; }
        /// <summary>
        /// Guarda el límite de crédito para el cliente
        /// </summary>
        [ColumnaGrid(Index = 14, TituloColumna = "Límite de crédito", Tootip = "Límite de monto de crédito", UsaMonto=true)]
        public decimal? LimiteCredito { get; set; }
        /// <summary>
        /// Guarda el límite de dias de crédito para el cliente
        /// </summary>
        [ColumnaGrid(Index = 15, TituloColumna = "Días de crédito", Tootip = "Días de crédito por defecto, cero representa 'sin límite de días'")]
        public int? DiasCredito { get; set; }
        /// <summary>
        /// Guarda si al cliente se le puede asignar un descuento
        /// </summary>
        [ColumnaGrid(Index = 16, TituloColumna = "Manejo de descuento", Tootip = "El cliente maneja descuento")]
        public bool ManejaDescuento { get; set; }
        /// <summary>
        /// Guarda el máximo de descuento para el cliente
        /// </summary>
        [ColumnaGrid(Index = 17, TituloColumna = "Restricción de descuento", Tootip = "Valor máximo de descuento permitido", UsaPorcentaje=true)]
        public decimal? MaximoDescuento { get; set; }
        /// <summary>
        /// Guarda el descuento por defecto para el cliente
        /// </summary>
        [ColumnaGrid(Index = 18, TituloColumna = "Descuento por defecto", Tootip = "Valor de descuento por defecto", UsaPorcentaje=true)]
        public decimal? DescuentoDefecto { get; set; }
        /// <summary>
        /// Guarda si el cliente esta exento
        /// </summary>
        [ColumnaGrid(Index = 19, TituloColumna = "Exento de impuestos", Tootip = "Exonerar de impuestos al cliente")]
        public bool Exento { get; set; }
        /// <summary>
        /// Guarda el porcentaje de exoneración de impuesto del cliente
        /// </summary>
        [ColumnaGrid(Index = 20, TituloColumna = "% exención", Tootip = "Porcentaje de exención de impuesto", UsaPorcentaje=true)]
        public decimal? PorcentajeExcento { get; set; }
        /// <summary>
        /// Guarda el decumento de exoneración del cliente
        /// </summary>
        [ColumnaGrid(Index = 21, TituloColumna = "N° de documento", Tootip = "Número de documento/oficio del exonerado", Longitud = 40)]
        public string Oficio { get; set; }

        /// <summary>
        /// Context that every lookup in this class queries; it has to be set before CrearCliente or
        /// ActualizarCliente is called.
        /// </summary>
        internal PuntoVentas.EntidadesAccesoDatos.CYLERIXEntities db;

        /// <summary>
        /// Passes EnBaseDatos as true, so the client's stored communications and identification are
        /// looked up by cli_id_idt before anything is added; code and status are left untouched.
        /// </summary>
        internal void ActualizarCliente(cli_cliente clienteAgregar)
        {
            MapeaCampos(clienteAgregar, true);
        }

        /// <summary>
        /// Fills the entity in place. Lookups that find nothing generally leave the field unchanged
        /// instead of clearing it.
        /// </summary>
        private void MapeaCampos(cli_cliente cliente, bool EnBaseDatos)
        {
            // Inclusive upper bound for the maximum-discount and exemption percentages below;
            // values outside 0 to 100 are not stored.
            int maximoPermitido = 100;

            // An unrecognised person type returns before any field, child row or financial data is
            // written.
            if (TipoPersonaID() == Guid.Empty)
                return;
            cliente.tpe_id_idt = TipoPersonaID();

            cliente.tpe_id_idt = TipoPersonaID();
            // Assigns Nombre even when it is null.
            cliente.cli_nombre_dsc = Nombre;
            // Always assigns the seller with code "0", or no seller when no such seller exists.
            cliente.vnd_id_idt = db.fac_vendedor.Where(x => x.vnd_codigo_cod == "0").FirstOrDefault()?.vnd_id_idt;

            // The result is recorded on cliente.identificacionValida; mapping carries on when it
            // is false.
            AgregaIdentificacion(cliente, EnBaseDatos);

            cliente.cli_nombre_contacto_dsc = Contacto;

            // Both phone numbers use communication type code 1, the mobile number code 2 and the
            // email code 4. A missing type row gives Guid.Empty as the type.
            AgregarComunicacion(cliente, Telefono1, ObtenerIdTipoComunicacion(1), EnBaseDatos);
            AgregarComunicacion(cliente, Telefono2, ObtenerIdTipoComunicacion(1), EnBaseDatos);
            AgregarComunicacion(cliente, Celular, ObtenerIdTipoComunicacion(2), EnBaseDatos);
            AgregarComunicacion(cliente, Correo, ObtenerIdTipoComunicacion(4), EnBaseDatos);

            // Zone and price list are matched by case-insensitive substring against their names.
            AgregarZonaGeografica(cliente);
            AgregarLibroPrecio(cliente);

            // Reuses the client's first financial record when one exists, so an update overwrites
            // it instead of adding a second.
            var clienteDatoFinanciero = cliente.cli_cliente_dato_financiero.FirstOrDefault();
            if (clienteDatoFinanciero == null)
            {
                clienteDatoFinanciero = new cli_cliente_dato_financiero();
                cliente.cli_cliente_dato_financiero.Add(clienteDatoFinanciero);
            }

            // Convert.ToByte on a bool stores 1 for true and 0 for false, as for the other flags
            // below.
            clienteDatoFinanciero.dfc_maneja_credito_boo = Convert.ToByte(VentaCredito);

            // A null, zero or negative limit fails the lifted comparison and leaves the stored
            // limit as it was.
            if (LimiteCredito > decimal.Zero)
                clienteDatoFinanciero.dfc_limite_credito_prc = Convert.ToDecimal(LimiteCredito);

            // Zero is accepted, matching the column tooltip where zero means no day limit. Null or
            // negative values are skipped, and more than 32767 days throws OverflowException in
            // Convert.ToInt16.
            if (DiasCredito != null && DiasCredito >= 0)
                clienteDatoFinanciero.dfc_limite_dias_credito_cte = Convert.ToInt16(DiasCredito);

            clienteDatoFinanciero.dfc_maneja_descuento_boo = Convert.ToByte(ManejaDescuento);

            // Stored only between 0 and 100 inclusive: 15 is stored, 150 is skipped.
            if (MaximoDescuento != null && MaximoDescuento >= 0 && MaximoDescuento <= maximoPermitido)
                clienteDatoFinanciero.dfc_maximo_porcentaje_descuento_permitido_prc = Convert.ToDecimal(MaximoDescuento);

            // Compared against the MaximoDescuento property, not the stored value. When
            // MaximoDescuento is null the comparison is false, so the default is skipped. With a
            // maximum of 10, a default of 8 is stored and 12 is not.
            if (DescuentoDefecto != null && DescuentoDefecto <= MaximoDescuento)
                clienteDatoFinanciero.dfc_porcentaje_defecto_prc = Convert.ToDecimal(DescuentoDefecto);

            clienteDatoFinanciero.dfc_cliente_exento_boo = Convert.ToByte(Exento);

            // Same 0 to 100 inclusive bound as the maximum discount.
            if (PorcentajeExcento != null && PorcentajeExcento >= 0 && PorcentajeExcento <= maximoPermitido)
                clienteDatoFinanciero.dfc_porcentaje_impuesto_cobrar_prc = Convert.ToDecimal(PorcentajeExcento);

            clienteDatoFinanciero.dfc_oficio_nbr = Oficio;
            // Currency comes from the main currency in the current localization configuration, not
            // from the row.
            clienteDatoFinanciero.mon_id_moneda_idt = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Id;
            // Takes the payment frequency with code 1. If no such row exists, FirstOrDefault
            // returns null and reading fcu_id_idt throws NullReferenceException.
            clienteDatoFinanciero.dfc_id_frecuencia_corriente_idt = this.db.fac_frecuencia_cuota.Where(x => x.fcu_codigo_cte == 1).FirstOrDefault().fcu_id_idt;
            // The late-payment frequency is set to the same frequency as the current one.
            clienteDatoFinanciero.dfc_id_frecuencia_mora_idt = clienteDatoFinanciero.dfc_id_frecuencia_corriente_idt;
            // Computed from the stored limit after the optional assignment above. A stored limit
            // of 500 gives 0; a stored limit of zero gives 1.
            clienteDatoFinanciero.dfc_sin_limite_credito_boo = Convert.ToByte(clienteDatoFinanciero.dfc_limite_credito_prc == decimal.Zero);
        }

        /// <summary>
        /// Returns the id of the first communication type with the given code, or Guid.Empty when
        /// none exists. Each call is a separate query.
        /// </summary>
        private Guid ObtenerIdTipoComunicacion(int cod)
        {
            var tipocom = db.par_tipo_comunicacion.Where(t => t.tmc_codigo_cte == cod).FirstOrDefault();
            if (tipocom != null)
                return tipocom.tcm_id_idt;
            return Guid.Empty;
        }

        /// <summary>
        /// Takes the first price list the query returns whose name contains LibroPrecio, ignoring
        /// case, so "detal" matches "Precios DETAL". No match leaves the client's current list
        /// unchanged.
        /// </summary>
        private void AgregarLibroPrecio(cli_cliente cliente)
        {
            var libroPrecio = db.inv_libro_precio_venta.Where(l => l.lpv_nombre_nbr.ToUpper().Contains(LibroPrecio.ToUpper())).FirstOrDefault();
            if (libroPrecio != null)
            {
                cliente.lpv_id_idt = libroPrecio.lpv_id_idt;
            }
        }

        private void AgregarZonaGeografica(cli_cliente cliente)
        {
            // First zone whose description contains the text, ignoring case. An address the client
            // already has in the database with that zone and text is not added again; otherwise a
            // new one is added, and no match adds none. A null ZonaGeografica throws
            // NullReferenceException.
            var zonaGeografica = db.zon_zona_geografica.Where(z => z.zge_descripcion_dsc.ToUpper().Contains(ZonaGeografica.ToUpper())).FirstOrDefault();
            if (zonaGeografica != null)
            {
                // Unlike the communication check, this runs when creating as well as updating. It
                // compares OtraSena exactly as given.
                var existeDir = db.cli_cliente_direccion.Where(d => d.cli_id_cliente_idt == cliente.cli_id_idt
                                && d.zge_id_zona_geografica_idt == zonaGeografica.zge_id_idt && d.dcl_direccion_dsl == OtraSena).FirstOrDefault();
                if (existeDir != null)
                {
                    return;
                }
                var dir = new cli_cliente_direccion();
                dir.dcl_direccion_dsl = OtraSena;
                dir.zge_id_zona_geografica_idt = zonaGeografica.zge_id_idt;
                // Uses the first address type the query returns. If there are none, the new
                // address is added without a type.
                var tipodir = db.zon_tipo_direccion.FirstOrDefault();
                if (tipodir != null)
                {
                    dir.tdr_id_tipo_direccion_idt = tipodir.tdr_id_idt;
                }
                cliente.cli_cliente_direccion.Add(dir);
            }
        }

        /// <summary>
        /// Null or whitespace-only values add nothing. When EnBaseDatos is true, a row already
        /// stored for this client with the same trimmed text stops the insert. In every other case
        /// a new communication row is appended.
        /// </summary>
        private void AgregarComunicacion(cli_cliente cliente, string comunicacion, Guid TipoComunicacion, bool EnBaseDatos)
        {
            if ((comunicacion != null) && (comunicacion.Trim() != string.Empty))
            {
                if (EnBaseDatos)
                {
                    var existeCliComunicacion = db.cli_cliente_comunicacion.Where(c => c.cli_id_cliente_idt == cliente.cli_id_idt
                                                && c.cmc_comunicacion_dsl == comunicacion.Trim()).FirstOrDefault();
                    if (existeCliComunicacion != null)
                    {
                        return;
                    }
                }
                var clicom = new cli_cliente_comunicacion();
                clicom.cmc_comunicacion_dsl = comunicacion;
                clicom.tmc_id_idt = TipoComunicacion;
                cliente.cli_cliente_comunicacion.Add(clicom);
            }
        }

        /// <summary>
        /// Blank or null identification counts as valid and adds nothing. Otherwise the value must
        /// be numeric and pass the validator for the person type. A failure sets
        /// identificacionValida to false and returns before any row is written or changed.
        /// </summary>
        private bool AgregaIdentificacion(cli_cliente cliente, bool EnBaseDatos)
        {
            if (Identificacion != null && Identificacion.Trim() != string.Empty)
            {
                long iden = 0;
                // The numeric check comes before the type-specific validators, so letters or
                // dashes are rejected without reaching them.
                if (!long.TryParse(Identificacion, out iden))
                {
                    return cliente.identificacionValida = false;
                }

                // Physical persons are checked with identification type 1.
                if (this.TipoPersonaID() == new Guid("65b9b3c3-1c6e-434a-9fcc-c03a75899c05"))
                {
                    PuntoVentas.Common.Util.ValidacionTiposIdentificacion validacion = new PuntoVentas.Common.Util.ValidacionTiposIdentificacion(true) { TipoIdentificacion = 1 };
                    if (!validacion.validarIdentificacion(this.Identificacion.Trim()))
                    {
                        return cliente.identificacionValida = false;
                    }
                }
                else if (this.TipoPersonaID() == new Guid("0c5c2483-b7f2-4c9e-947b-002478b74ce6"))
                {
                    PuntoVentas.Common.Util.ValidacionTiposIdentificacion validacion = new PuntoVentas.Common.Util.ValidacionTiposIdentificacion(true);
                    // For juridical persons running in Nicaragua, a 14-character identification
                    // uses validator type 5 and any other length uses type 2. Outside Nicaragua it
                    // is always type 2. For example, "12345678901234" gives 5 in Nicaragua.
                    validacion.TipoIdentificacion = PaisSistema.Pais == PaisEjecutando.Nicaragua ? (this.Identificacion.Trim().Length == 14 ? 5 : 2) : 2;

                    if (!validacion.validarIdentificacion(this.Identificacion.Trim()))
                    {
                        return cliente.identificacionValida = false;
                    }
                }

                if (EnBaseDatos)
                {
                    // Only the client's first stored identification row is considered for
                    // overwriting.
                    var existeCliIdentificacion = db.cli_cliente_identificacion.Where(i => i.cli_id_cliente_idt == cliente.cli_id_idt).FirstOrDefault();
                    if (existeCliIdentificacion != null)
                    {
                        // After the early return in MapeaCampos this code is always "1" or "2",
                        // because TipoPersonaID and TipoIdentificacionCod accept the same
                        // spellings.
                        if (this.TipoIdentificacionCod == "1" || this.TipoIdentificacionCod == "2")
                        {
                            var tipoide = ObtenerIdIdentificacion();
                            if (tipoide != null)
                            {
                                existeCliIdentificacion.tdt_id_tipo_identificacion_idt = tipoide.tdt_id_idt;
                            }
                            else
                            {
                                // When no identification type row matches, one of two fixed ids is
                                // used, chosen by code "1" or "2".
                                existeCliIdentificacion.tdt_id_tipo_identificacion_idt = (this.TipoIdentificacionCod == "1" ? new Guid("BBFF07B8-841C-4001-A503-1730141B8764") : new Guid("A8D55783-546A-4BE1-9B96-E42639D5D7BC"));
                            }
                            existeCliIdentificacion.cid_identificacion_cod = Identificacion;
                            // Returns here so that an updated row is never followed by a new one.
                            return cliente.identificacionValida = true;
                        }
                    }

                    // With no stored identification, a new row is added. Its type is set only when
                    // the lookup finds one, without the fixed-id fallback of the update branch.
                    if ((TipoIdentificacionCod == "1" || TipoIdentificacionCod == "2") && Identificacion != string.Empty)
                    {
                        var cliIdentificacion = new cli_cliente_identificacion();
                        cliIdentificacion.cid_identificacion_cod = Identificacion.Trim();
                        var tipoide = ObtenerIdIdentificacion();
                        if (tipoide != null)
                        {
                            cliIdentificacion.tdt_id_tipo_identificacion_idt = tipoide.tdt_id_idt;
                        }
                        cliente.cli_cliente_identificacion.Add(cliIdentificacion);
                    }
                }
                else
                {
                    // Creation never looks for existing rows; the trimmed identification is always
                    // appended as a new row.
                    var cliIdentificacion = new cli_cliente_identificacion();
                    cliIdentificacion.cid_identificacion_cod = Identificacion.Trim();
                    var tipoide = ObtenerIdIdentificacion();
                    if (tipoide != null)
                    {
                        cliIdentificacion.tdt_id_tipo_identificacion_idt = tipoide.tdt_id_idt;
                    }
                    cliente.cli_cliente_identificacion.Add(cliIdentificacion);
                }
            }
            // Reached both after a successful write and when the identification was blank.
            return cliente.identificacionValida = true;
        }

        /// <summary>
        /// Resolves the identification type row from TipoIdentificacionCod. In Nicaragua, code "2"
        /// with a 14-character identification becomes "5" and other lengths stay "2", matching the
        /// validator choice above. Returns null when no row has the code.
        /// </summary>
        private cli_tipo_identificacion ObtenerIdIdentificacion()
        {
            String CodigoIdentificacion = this.TipoIdentificacionCod;
            if (PaisSistema.Pais == PaisEjecutando.Nicaragua)
                CodigoIdentificacion = this.TipoIdentificacionCod == "2" ? (this.Identificacion.Trim().Length == 14 ? "5" : "2") : this.TipoIdentificacionCod;
            return
                db.cli_tipo_identificacion.Where(x => x.tdt_codigo_cod == CodigoIdentificacion)
                .FirstOrDefault();
        }

        /// <summary>
        /// Recognises the same spellings as TipoIdentificacionCod and maps them to two fixed
        /// person-type ids, with Guid.Empty for anything else. A null TipoPersona throws
        /// NullReferenceException.
        /// </summary>
        private Guid TipoPersonaID()
        {
            if (TipoPersona.ToLower().Trim() == "física" || TipoPersona.ToLower().Trim() == "fisica" || TipoPersona.ToLower().Trim() == "físico" || TipoPersona.ToLower().Trim() == "fisico")
                return new Guid("65b9b3c3-1c6e-434a-9fcc-c03a75899c05");
            else if (TipoPersona.ToLower().Trim() == "jurídico" || TipoPersona.ToLower().Trim() == "juridico" || TipoPersona.ToLower().Trim() == "jurídica" || TipoPersona.ToLower().Trim() == "juridica")
                return new Guid("0c5c2483-b7f2-4c9e-947b-002478b74ce6");
            return Guid.Empty;
        }

        /// <summary>
        /// Sets cli_estado_boo to 1 and the code from Codigo, then maps with EnBaseDatos false.
        /// Communications and identification are always appended; the zone lookup still queries
        /// stored addresses.
        /// </summary>
        internal void CrearCliente(cli_cliente clienteAgregar)
        {
            clienteAgregar.cli_estado_boo = 1;
            clienteAgregar.cli_codigo_cod = Codigo;
            MapeaCampos(clienteAgregar, false);
        }
    }
}
