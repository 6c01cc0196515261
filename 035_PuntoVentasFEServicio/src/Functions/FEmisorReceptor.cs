/*
 * Copies the issuer or receiver columns of a document header row into a fae_emisor_receptor entity
 * in the caller's PVSFEEntities context. Through FIdentificacion, FUbicacion and FTelefono it
 * creates, updates or unlinks the entity's identification, location, phone and fax.
 * ActualizaEntidadTemporal loads an existing row and marks it Modified, while NuevaEntidadTemporal
 * builds a row with a new Guid and adds it. Each comes in two overloads, one per header view type,
 * with nearly identical steps. The issuer needs a name, location, phone and well-formed email,
 * while the receiver needs only a name. SaveChanges is never called here, so the caller decides
 * what gets written.
 */
using PuntoVentas.FE.AdministradorDb.Db;
using PuntoVentas.FE.ConsumoWs.Functions;
using System;
using System.Data.Entity;
using System.Linq;

namespace PuntoVentas.FE.Servicio.Functions
{
    /// <summary>
    /// Holds no fields; each call builds its own FRegexUtil and FIdentificacion, so one instance
    /// can serve any number of documents, and every change goes through the db argument.
    /// </summary>
    public class FEmisorReceptor
    {
        #region METODOS DE MODIFICACION DE ENTIDADES DE TRABAJO

        /// <summary>
        /// Refreshes the party row whose identification key idt_id_idt equals IdentificacionId,
        /// using the issuer columns of documento when EsEmisor is true and the receiver columns
        /// otherwise. The query loads the identification, both phone navigations and the location
        /// with persona. FirstOrDefault yields null when nothing matches, and the code reads
        /// persona directly, so a matching row is expected. Returns the entity marked Modified, or
        /// null once a required field is missing or a location helper fails.
        /// </summary>
        public fae_emisor_receptor ActualizaEntidadTemporal(PVSFEEntities db, AdministradorDb.Db.view_fe_encabezados documento, Guid IdentificacionId, bool EsEmisor)
        {
            //Regex
            var validadorGeneral = new FRegexUtil();
            //Entidad a modificar
            var persona = db.fae_emisor_receptor
                            .Include(i => i.fae_identificacion)
                            .Include(t => t.fae_telefono)
                            .Include(f => f.fae_telefono1)
                            .Include(u => u.fae_ubicacion)
                            .Where(x => x.idt_id_idt == IdentificacionId)
                            .FirstOrDefault();
            // Issuer path: the loaded identification is updated in place unconditionally, never
            // created or unlinked, before location, phone, name and email are checked. A failed
            // check returns null, but property changes already made stay on the tracked entities
            // and would be written if the caller saved the context.
            if (EsEmisor) {//Si es emisor
                //Identificacion
                new FIdentificacion().ActualizarIdentificacionTemporal(persona.fae_identificacion, documento.EmisorIdentificacionTipo, documento.EmisorIdentificacionNumero);
                // A blank province stands for no location, which the issuer may not have; canton,
                // district and the other parts are not checked separately here.
                if (String.IsNullOrWhiteSpace(documento.EmisorUbicacionProvincia)) {
                    LFLog.EscribirErrorLog(Properties.Resources.MsjError_UbicacionRequerida);
                    return null;
                } else {
                    // With no location linked a new one is created and attached to persona; with
                    // one linked, that row is edited instead.
                    if (persona.ubc_id_idt == null) {
                        bool ubicacionNuevaEmisor = FUbicacion.NuevaUbicacionTemporal(db, persona, documento.EmisorUbicacionProvincia, documento.EmisorUbicacionCanton, documento.EmisorUbicacionDistrito, documento.EmisorUbicacionOtrasSenas, documento.EmisorUbicacionBarrio);
                        if (!ubicacionNuevaEmisor) { return null; }
                    } else {
                        // The update passes the literal "01" where the create passes the header's
                        // barrio, so an existing location never takes its barrio from the
                        // document.
                        bool ubicacionNuevaEmisor = FUbicacion.ActualizaUbicacionTemporal(db, persona, documento.EmisorUbicacionProvincia, documento.EmisorUbicacionCanton, documento.EmisorUbicacionDistrito, documento.EmisorUbicacionOtrasSenas, "01");
                        // A false result from either location helper ends the update with null;
                        // this method writes no log line for it.
                        if (!ubicacionNuevaEmisor) { return null; }
                    }
                }
                // Telefono / Fax
                if (persona.tel_id_idt == null) {
                    // Issuer phone is mandatory whether a phone is already linked or not: a blank
                    // number logs MsjError_TelefonoRequerido and returns null.
                    if (!String.IsNullOrWhiteSpace(documento.EmisorTelefonoNumTelefono)) {
                        // The final false selects the phone slot; the same helper called with true
                        // creates the fax.
                        FTelefono.NuevoTelefonoTemporal(db, persona, documento.EmisorTelefonoNumTelefono, documento.EmisorTelefonoCodigo, false);
                    } else {
                        LFLog.EscribirErrorLog(Properties.Resources.MsjError_TelefonoRequerido);
                        return null;
                    }
                } else {
                    if (!String.IsNullOrWhiteSpace(documento.EmisorTelefonoNumTelefono)) {
                        // The existing phone is edited through its key tel_id_idt rather than
                        // through the loaded navigation.
                        FTelefono.ActualizaTelefonoTemporal(db, persona.tel_id_idt.Value, documento.EmisorTelefonoNumTelefono, documento.EmisorTelefonoCodigo);
                    } else {
                        LFLog.EscribirErrorLog(Properties.Resources.MsjError_TelefonoRequerido);
                        return null;
                    }
                }
                // Issuer fax is optional, with four cases: none linked and none given does
                // nothing; none linked and a number given creates one; one linked and blank input
                // unlinks it; one linked and a number given updates it.
                if (persona.mer_fax_idt == null) {
                    if (!String.IsNullOrWhiteSpace(documento.EmisorFaxNumTelefono)) {
                        FTelefono.NuevoTelefonoTemporal(db, persona, documento.EmisorFaxNumTelefono, documento.EmisorFaxCodigo, true);
                    }
                } else {
                    if (String.IsNullOrWhiteSpace(documento.EmisorFaxNumTelefono)) {
                        // Only the foreign key is cleared; this code does not delete the old fax
                        // row.
                        persona.mer_fax_idt = null;
                    } else {
                        FTelefono.ActualizaTelefonoTemporal(db, persona.mer_fax_idt.Value, documento.EmisorFaxNumTelefono, documento.EmisorFaxCodigo);
                    }
                }
                // Nombre//Nombre Comercial//Correo electronico
                if (String.IsNullOrWhiteSpace(documento.EmisorNombre)) {
                    // A blank name aborts after the location and phone work above has already been
                    // applied to the tracked entities.
                    LFLog.EscribirErrorLog(Properties.Resources.MsjError_NombreRequerido);
                    return null;
                } else {
                    persona.mer_nombre_nbr = documento.EmisorNombre;
                }
                // Blank or whitespace commercial names are stored as null, never as an empty
                // string.
                persona.mer_nombre_comercial_nbr = String.IsNullOrWhiteSpace(documento.NombreComercial) ? null : documento.NombreComercial;
                if (String.IsNullOrWhiteSpace(documento.EmisorCorreoElectronico)) {
                    LFLog.EscribirErrorLog(Properties.Resources.MsjError_CorreoRequerido);
                    return null;
                } else {
                    // Issuer email must pass FRegexUtil.ValidarCorreo; a malformed address is a
                    // hard failure here, whereas the receiver path simply drops it.
                    if (validadorGeneral.ValidarCorreo(documento.EmisorCorreoElectronico)) {
                        persona.mer_correo_electronico_vrh = documento.EmisorCorreoElectronico;
                    } else {
                        LFLog.EscribirErrorLog(Properties.Resources.MsjError_FormatoCorreo);
                        return null;
                    }
                }
            } else {//Si es Receptor
                // Identificacion
                if (String.IsNullOrWhiteSpace(documento.ReceptorIdentificacionNumero)) {
                    // A blank receiver identification number unlinks the identification. Since the
                    // row was found through idt_id_idt, a later call with the same
                    // IdentificacionId will no longer find it once this is saved.
                    if (persona.idt_id_idt != null) {
                        persona.idt_id_idt = null;
                    }
                } else {
                    // With a number given, a linked identification is edited in place; otherwise a
                    // new one is created and linked to persona.
                    if (persona.idt_id_idt != null) {
                        new FIdentificacion().ActualizarIdentificacionTemporal(persona.fae_identificacion, documento.ReceptorIdentificacionTipo, documento.ReceptorIdentificacionNumero);
                    } else {
                        new FIdentificacion().NuevaIdentificacionTemporal(db, persona, documento.ReceptorIdentificacionTipo, documento.ReceptorIdentificacionNumero);
                    }
                }
                // Receiver location is optional: a blank province unlinks it, otherwise it is
                // created or updated as for the issuer, including the literal "01" on update.
                if (String.IsNullOrWhiteSpace(documento.ReceptorUbicacionProvincia)) {
                    if (persona.ubc_id_idt != null) {
                        persona.ubc_id_idt = null;
                    }
                } else {
                    if (persona.ubc_id_idt == null) {
                        bool ubicacionNuevaReceptor = FUbicacion.NuevaUbicacionTemporal(db, persona, documento.ReceptorUbicacionProvincia, documento.ReceptorUbicacionCanton, documento.ReceptorUbicacionDistrito, documento.ReceptorUbicacionOtrasSenas, documento.ReceptorUbicacionBarrio);
                        // Even though the receiver location is optional, a false result from the
                        // helper still aborts the whole update with null.
                        if (!ubicacionNuevaReceptor) { return null; }
                    } else {
                        bool ubicacionNuevaReceptor = FUbicacion.ActualizaUbicacionTemporal(db, persona, documento.ReceptorUbicacionProvincia, documento.ReceptorUbicacionCanton, documento.ReceptorUbicacionDistrito, documento.ReceptorUbicacionOtrasSenas, "01");
                        if (!ubicacionNuevaReceptor) { return null; }
                    }
                }
                // Telefono / Fax
                if (persona.tel_id_idt == null) {
                    // Receiver phone is optional and follows the same four cases as the issuer
                    // fax: create when none is linked and a number is given, unlink on blank
                    // input, update whenever one is linked and a number is given.
                    if (!String.IsNullOrWhiteSpace(documento.ReceptorTelefonoNumTelefono)) {
                        // Receiver numbers take their code from the CodigoPais columns, where the
                        // issuer uses the Codigo columns.
                        FTelefono.NuevoTelefonoTemporal(db, persona, documento.ReceptorTelefonoNumTelefono, documento.ReceptorTelefonoCodigoPais, false);
                    }
                } else {
                    if (String.IsNullOrWhiteSpace(documento.ReceptorTelefonoNumTelefono)) {
                        // Unlinking here only clears tel_id_idt; the phone row itself stays in the
                        // database.
                        persona.tel_id_idt = null;
                    } else {
                        FTelefono.ActualizaTelefonoTemporal(db, persona.tel_id_idt.Value, documento.ReceptorTelefonoNumTelefono, documento.ReceptorTelefonoCodigoPais);
                    }
                }
                // Receiver fax uses the same create, unlink or update choice as the receiver
                // phone.
                if (persona.mer_fax_idt == null) {
                    if (!String.IsNullOrWhiteSpace(documento.ReceptorFaxNumTelefono)) {
                        FTelefono.NuevoTelefonoTemporal(db, persona, documento.ReceptorFaxNumTelefono, documento.ReceptorFaxCodigoPais, true);
                    }
                } else {
                    if (String.IsNullOrWhiteSpace(documento.ReceptorFaxNumTelefono)) {
                        persona.mer_fax_idt = null;
                    } else {
                        FTelefono.ActualizaTelefonoTemporal(db, persona.mer_fax_idt.Value, documento.ReceptorFaxNumTelefono, documento.ReceptorFaxCodigoPais);
                    }
                }
                // Nombre//Nombre Comercial//Correo electronico//Identificacion Extranjero
                if (String.IsNullOrWhiteSpace(documento.ReceptorNombre)) {
                    // The receiver name is the only receiver field whose absence fails the update.
                    LFLog.EscribirErrorLog(Properties.Resources.MsjError_NombreRequerido);
                    return null;
                } else {
                    persona.mer_nombre_nbr = documento.ReceptorNombre;
                }
                // Foreign identification and commercial name are normalized so that blank input is
                // stored as null.
                persona.mer_identificacion_extranjero_vrh = String.IsNullOrWhiteSpace(documento.ReceptorIdentificacionExtranjero) ? null : documento.ReceptorIdentificacionExtranjero;
                persona.mer_nombre_comercial_nbr = String.IsNullOrWhiteSpace(documento.ReceptorNombreComercial) ? null : documento.ReceptorNombreComercial;
                // A blank receiver email clears the stored address rather than keeping the old
                // one.
                if (String.IsNullOrWhiteSpace(documento.ReceptorCorreoElectronico)) {
                    persona.mer_correo_electronico_vrh = null;
                } else {
                    // A malformed receiver email is also stored as null, with no log entry and
                    // without failing the update.
                    if (validadorGeneral.ValidarCorreo(documento.ReceptorCorreoElectronico)) {
                        persona.mer_correo_electronico_vrh = documento.ReceptorCorreoElectronico;
                    } else {
                        persona.mer_correo_electronico_vrh = null;
                    }
                }
            }
            // Setting the state to Modified marks every scalar property of this row for writing on
            // SaveChanges, not only those assigned above; related identification, location and
            // phone entities keep their own states.
            db.Entry<fae_emisor_receptor>(persona).State = EntityState.Modified;
            // The same tracked instance is returned, so callers see every change made here.
            return persona;
        }

        /// <summary>
        /// Same steps as the overload above, for AdministradorFb.Db.VIEW_FE_ENCABEZADOS headers,
        /// whose columns are upper-case. The one behavioural difference is the issuer phone check
        /// when no phone is linked yet. Because the rules are duplicated, a rule change made in one
        /// overload is not seen by the other.
        /// </summary>
        public fae_emisor_receptor ActualizaEntidadTemporal(PVSFEEntities db, AdministradorFb.Db.VIEW_FE_ENCABEZADOS documento, Guid IdentificacionId, bool EsEmisor)
        {
            //Regex
            var validadorGeneral = new FRegexUtil();
            //Entidad a modificar
            var persona = db.fae_emisor_receptor
                            .Include(i => i.fae_identificacion)
                            .Include(t => t.fae_telefono)
                            .Include(f => f.fae_telefono1)
                            .Include(u => u.fae_ubicacion)
                            .Where(x => x.idt_id_idt == IdentificacionId)
                            .FirstOrDefault();
            // As above, the issuer identification is edited in place before any required-field
            // check, so it is changed even when a later check returns null.
            if (EsEmisor) {//Si es emisor
                //Identificacion
                new FIdentificacion().ActualizarIdentificacionTemporal(persona.fae_identificacion, documento.EMISORIDENTIFICACIONTIPO, documento.EMISORIDENTIFICACIONNUMERO);
                // A blank EMISORUBICACIONPROVINCIA ends the update and logs
                // MsjError_UbicacionRequerida.
                if (String.IsNullOrWhiteSpace(documento.EMISORUBICACIONPROVINCIA)) {
                    LFLog.EscribirErrorLog(Properties.Resources.MsjError_UbicacionRequerida);
                    return null;
                } else {
                    if (persona.ubc_id_idt == null) {
                        bool ubicacionNuevaEmisor = FUbicacion.NuevaUbicacionTemporal(db, persona, documento.EMISORUBICACIONPROVINCIA, documento.EMISORUBICACIONCANTON, documento.EMISORUBICACIONDISTRITO, documento.EMISORUBICACIONOTRASSENAS, documento.EMISORUBICACIONBARRIO);
                        if (!ubicacionNuevaEmisor) { return null; }
                    } else {
                        // The literal "01" replaces the header's barrio on update, exactly as in
                        // the other overload.
                        bool ubicacionNuevaEmisor = FUbicacion.ActualizaUbicacionTemporal(db, persona, documento.EMISORUBICACIONPROVINCIA, documento.EMISORUBICACIONCANTON, documento.EMISORUBICACIONDISTRITO, documento.EMISORUBICACIONOTRASSENAS, "01");
                        if (!ubicacionNuevaEmisor) { return null; }
                    }
                }
                // Telefono / Fax
                if (persona.tel_id_idt == null) {
                    // Only null is rejected here, so an empty or whitespace-only
                    // EMISORTELEFONONUMTELEFONO is passed on to NuevoTelefonoTemporal; when a
                    // phone is already linked, whitespace is rejected as in the other overload.
                    if (documento.EMISORTELEFONONUMTELEFONO != null) {
                        FTelefono.NuevoTelefonoTemporal(db, persona, documento.EMISORTELEFONONUMTELEFONO, documento.EMISORTELEFONOCODIGO, false);
                    } else {
                        LFLog.EscribirErrorLog(Properties.Resources.MsjError_TelefonoRequerido);
                        return null;
                    }
                } else {
                    if (!String.IsNullOrWhiteSpace(documento.EMISORTELEFONONUMTELEFONO)) {
                        FTelefono.ActualizaTelefonoTemporal(db, persona.tel_id_idt.Value, documento.EMISORTELEFONONUMTELEFONO, documento.EMISORTELEFONOCODIGO);
                    } else {
                        LFLog.EscribirErrorLog(Properties.Resources.MsjError_TelefonoRequerido);
                        return null;
                    }
                }
                // Fax is created, unlinked or updated depending on whether a fax is linked and
                // whether EMISORFAXNUMTELEFONO is blank.
                if (persona.mer_fax_idt == null) {
                    if (!String.IsNullOrWhiteSpace(documento.EMISORFAXNUMTELEFONO)) {
                        FTelefono.NuevoTelefonoTemporal(db, persona, documento.EMISORFAXNUMTELEFONO, documento.EMISORFAXCODIGO, true);
                    }
                } else {
                    if (String.IsNullOrWhiteSpace(documento.EMISORFAXNUMTELEFONO)) {
                        persona.mer_fax_idt = null;
                    } else {
                        FTelefono.ActualizaTelefonoTemporal(db, persona.mer_fax_idt.Value, documento.EMISORFAXNUMTELEFONO, documento.EMISORFAXCODIGO);
                    }
                }
                // Nombre//Nombre Comercial//Correo electronico
                if (String.IsNullOrWhiteSpace(documento.EMISORNOMBRE)) {
                    LFLog.EscribirErrorLog(Properties.Resources.MsjError_NombreRequerido);
                    return null;
                } else {
                    persona.mer_nombre_nbr = documento.EMISORNOMBRE;
                }
                persona.mer_nombre_comercial_nbr = String.IsNullOrWhiteSpace(documento.NOMBRECOMERCIAL) ? null : documento.NOMBRECOMERCIAL;
                if (String.IsNullOrWhiteSpace(documento.EMISORCORREOELECTRONICO)) {
                    LFLog.EscribirErrorLog(Properties.Resources.MsjError_CorreoRequerido);
                    return null;
                } else {
                    // The email rule matches the other overload: the address is required and
                    // checked by ValidarCorreo, with a distinct log message for a missing address
                    // and for a malformed one.
                    if (validadorGeneral.ValidarCorreo(documento.EMISORCORREOELECTRONICO)) {
                        persona.mer_correo_electronico_vrh = documento.EMISORCORREOELECTRONICO;
                    } else {
                        LFLog.EscribirErrorLog(Properties.Resources.MsjError_FormatoCorreo);
                        return null;
                    }
                }
            } else {//Si es Receptor
                // Identificacion
                if (String.IsNullOrWhiteSpace(documento.RECEPTORIDENTIFICACIONNUMERO)) {
                    // Clearing idt_id_idt detaches the row from the IdentificacionId it was found
                    // by.
                    if (persona.idt_id_idt != null) {
                        persona.idt_id_idt = null;
                    }
                } else {
                    if (persona.idt_id_idt != null) {
                        new FIdentificacion().ActualizarIdentificacionTemporal(persona.fae_identificacion, documento.RECEPTORIDENTIFICACIONTIPO, documento.RECEPTORIDENTIFICACIONNUMERO);
                    } else {
                        new FIdentificacion().NuevaIdentificacionTemporal(db, persona, documento.RECEPTORIDENTIFICACIONTIPO, documento.RECEPTORIDENTIFICACIONNUMERO);
                    }
                }
                if (String.IsNullOrWhiteSpace(documento.RECEPTORUBICACIONPROVINCIA)) {
                    if (persona.ubc_id_idt != null) {
                        persona.ubc_id_idt = null;
                    }
                } else {
                    if (persona.ubc_id_idt == null) {
                        bool ubicacionNuevaReceptor = FUbicacion.NuevaUbicacionTemporal(db, persona, documento.RECEPTORUBICACIONPROVINCIA, documento.RECEPTORUBICACIONCANTON, documento.RECEPTORUBICACIONDISTRITO, documento.RECEPTORUBICACIONOTRASSENAS, documento.RECEPTORUBICACIONBARRIO);
                        if (!ubicacionNuevaReceptor) { return null; }
                    } else {
                        // A failed location helper returns null even on this optional receiver
                        // path.
                        bool ubicacionNuevaReceptor = FUbicacion.ActualizaUbicacionTemporal(db, persona, documento.RECEPTORUBICACIONPROVINCIA, documento.RECEPTORUBICACIONCANTON, documento.RECEPTORUBICACIONDISTRITO, documento.RECEPTORUBICACIONOTRASSENAS, "01");
                        if (!ubicacionNuevaReceptor) { return null; }
                    }
                }
                // Telefono / Fax
                if (persona.tel_id_idt == null) {
                    if (!String.IsNullOrWhiteSpace(documento.RECEPTORTELEFONONUMTELEFONO)) {
                        FTelefono.NuevoTelefonoTemporal(db, persona, documento.RECEPTORTELEFONONUMTELEFONO, documento.RECEPTORTELEFONOCODIGOPAIS, false);
                    }
                } else {
                    // A linked receiver phone is unlinked when RECEPTORTELEFONONUMTELEFONO is
                    // blank.
                    if (String.IsNullOrWhiteSpace(documento.RECEPTORTELEFONONUMTELEFONO)) {
                        persona.tel_id_idt = null;
                    } else {
                        FTelefono.ActualizaTelefonoTemporal(db, persona.tel_id_idt.Value, documento.RECEPTORTELEFONONUMTELEFONO, documento.RECEPTORTELEFONOCODIGOPAIS);
                    }
                }
                if (persona.mer_fax_idt == null) {
                    if (!String.IsNullOrWhiteSpace(documento.RECEPTORFAXNUMTELEFONO)) {
                        FTelefono.NuevoTelefonoTemporal(db, persona, documento.RECEPTORFAXNUMTELEFONO, documento.RECEPTORFAXCODIGOPAIS, true);
                    }
                } else {
                    // A linked receiver fax is unlinked when RECEPTORFAXNUMTELEFONO is blank; the
                    // fax row itself is kept.
                    if (String.IsNullOrWhiteSpace(documento.RECEPTORFAXNUMTELEFONO)) {
                        persona.mer_fax_idt = null;
                    } else {
                        FTelefono.ActualizaTelefonoTemporal(db, persona.mer_fax_idt.Value, documento.RECEPTORFAXNUMTELEFONO, documento.RECEPTORFAXCODIGOPAIS);
                    }
                }
                // Nombre//Nombre Comercial//Correo electronico//Identificacion Extranjero
                if (String.IsNullOrWhiteSpace(documento.RECEPTORNOMBRE)) {
                    // RECEPTORNOMBRE is the only receiver field whose absence stops the update.
                    LFLog.EscribirErrorLog(Properties.Resources.MsjError_NombreRequerido);
                    return null;
                } else {
                    persona.mer_nombre_nbr = documento.RECEPTORNOMBRE;
                }
                // RECEPTORIDENTIFICACIONEXTRANJ is this view's column for the foreign
                // identification; blank input is stored as null.
                persona.mer_identificacion_extranjero_vrh = String.IsNullOrWhiteSpace(documento.RECEPTORIDENTIFICACIONEXTRANJ) ? null : documento.RECEPTORIDENTIFICACIONEXTRANJ;
                persona.mer_nombre_comercial_nbr = String.IsNullOrWhiteSpace(documento.RECEPTORNOMBRECOMERCIAL) ? null : documento.RECEPTORNOMBRECOMERCIAL;
                if (String.IsNullOrWhiteSpace(documento.RECEPTORCORREOELECTRONICO)) {
                    persona.mer_correo_electronico_vrh = null;
                } else {
                    // An invalid receiver email again becomes null without a log entry.
                    if (validadorGeneral.ValidarCorreo(documento.RECEPTORCORREOELECTRONICO)) {
                        persona.mer_correo_electronico_vrh = documento.RECEPTORCORREOELECTRONICO;
                    } else {
                        persona.mer_correo_electronico_vrh = null;
                    }
                }
            }
            // Marks all scalar columns of the row for writing; nothing is saved until the caller
            // calls SaveChanges.
            db.Entry<fae_emisor_receptor>(persona).State = EntityState.Modified;
            return persona;
        }

        #endregion

        #region METODOS DE ADICION DE NUEVAS ENTIDADES AL CONTEXTO

        /// <summary>
        /// Creates a new issuer or receiver from an AdministradorDb header. EntidadValida
        /// separates the two kinds of null return. Null with true means no record is needed. Null
        /// with false means validation failed and the error was logged.
        /// </summary>
        public fae_emisor_receptor NuevaEntidadTemporal(PVSFEEntities db, AdministradorDb.Db.view_fe_encabezados documento, bool EsEmisor, out bool EntidadValida)
        {
            //Regex
            var validadorGeneral = new FRegexUtil();
            //Entidades                
            var persona = new AdministradorDb.Db.fae_emisor_receptor();
            // The new key is set before persona is handed to any helper, so the helpers receive a
            // row that already has its id.
            persona.mer_id_idt = Guid.NewGuid();
            // Issuer checks run in the order name, identification, location, phone, email. The
            // first failure logs, sets EntidadValida false and returns before persona is added to
            // the context. Anything a helper already did with db before that return is not undone
            // here.
            if (EsEmisor) {//Si es emisor
                //Nombre
                if (String.IsNullOrWhiteSpace(documento.EmisorNombre)) {
                    LFLog.EscribirErrorLog(Properties.Resources.MsjError_NombreRequerido);
                    EntidadValida = false;
                    return null;
                } else {
                    persona.mer_nombre_nbr = documento.EmisorNombre;
                }
                //Identificacion
                if (String.IsNullOrWhiteSpace(documento.EmisorIdentificacionNumero)) {
                    LFLog.EscribirErrorLog(Properties.Resources.MsjError_IdentificacionRequerida);
                    EntidadValida = false;
                    return null;
                } else {
                    bool identificacionNueva = new FIdentificacion().NuevaIdentificacionTemporal(db, persona, documento.EmisorIdentificacionTipo, documento.EmisorIdentificacionNumero);
                    // A false result from NuevaIdentificacionTemporal logs the same message as a
                    // missing number, so the log cannot tell the two causes apart.
                    if (!identificacionNueva) {
                        LFLog.EscribirErrorLog(Properties.Resources.MsjError_IdentificacionRequerida);
                        EntidadValida = false;
                        return null;
                    }
                }
                //Ubicacion
                if (String.IsNullOrWhiteSpace(documento.EmisorUbicacionProvincia)) {
                    LFLog.EscribirErrorLog(Properties.Resources.MsjError_UbicacionRequerida);
                    EntidadValida = false;
                    return null;
                } else {
                    bool ubicacionNuevaEmisor = FUbicacion.NuevaUbicacionTemporal(db, persona, documento.EmisorUbicacionProvincia, documento.EmisorUbicacionCanton, documento.EmisorUbicacionDistrito, documento.EmisorUbicacionOtrasSenas, documento.EmisorUbicacionBarrio);
                    // Likewise, a failed location helper logs the same message as a missing
                    // province.
                    if (!ubicacionNuevaEmisor) {
                        LFLog.EscribirErrorLog(Properties.Resources.MsjError_UbicacionRequerida);
                        EntidadValida = false;
                        return null;
                    }
                }
                // Telefono / Fax
                if (!String.IsNullOrWhiteSpace(documento.EmisorTelefonoNumTelefono)) {
                    // The issuer phone is required for a new row, while the fax below is optional.
                    FTelefono.NuevoTelefonoTemporal(db, persona, documento.EmisorTelefonoNumTelefono, documento.EmisorTelefonoCodigo, false);
                } else {
                    LFLog.EscribirErrorLog(Properties.Resources.MsjError_TelefonoRequerido);
                    EntidadValida = false;
                    return null;
                }
                // A blank fax leaves mer_fax_idt null, so the new row has no fax link.
                if (!String.IsNullOrWhiteSpace(documento.EmisorFaxNumTelefono)) {
                    FTelefono.NuevoTelefonoTemporal(db, persona, documento.EmisorFaxNumTelefono, documento.EmisorFaxCodigo, true);
                } else {
                    persona.mer_fax_idt = null;
                }
                // Correo electronico
                if (String.IsNullOrWhiteSpace(documento.EmisorCorreoElectronico)) {
                    LFLog.EscribirErrorLog(Properties.Resources.MsjError_CorreoRequerido);
                    EntidadValida = false;
                    return null;
                } else {
                    // Issuer email must pass ValidarCorreo; a malformed one fails the whole
                    // creation.
                    if (validadorGeneral.ValidarCorreo(documento.EmisorCorreoElectronico)) {
                        persona.mer_correo_electronico_vrh = documento.EmisorCorreoElectronico;
                    } else {
                        LFLog.EscribirErrorLog(Properties.Resources.MsjError_FormatoCorreo);
                        EntidadValida = false;
                        return null;
                    }
                }
            } else {//Si es Receptor
                //Nombre
                if (String.Equals(documento.ReceptorNombre, "CLIENTE CONTADO", StringComparison.OrdinalIgnoreCase)) {
                    EntidadValida = true;
                    return null;
                } else if (String.IsNullOrWhiteSpace(documento.ReceptorNombre)) {
                    // A blank name counts as an error only once the cash-customer check has not
                    // matched.
                    LFLog.EscribirErrorLog(Properties.Resources.MsjError_NombreRequerido);
                    EntidadValida = false;
                    return null;
                } else {
                    persona.mer_nombre_nbr = documento.ReceptorNombre;
                }
                // Nombre Comercial//Identificacion Extranjero
                persona.mer_nombre_comercial_nbr = String.IsNullOrWhiteSpace(documento.ReceptorNombreComercial) ? null : documento.ReceptorNombreComercial;
                // Blank commercial names and foreign identifications become null.
                persona.mer_identificacion_extranjero_vrh = String.IsNullOrWhiteSpace(documento.ReceptorIdentificacionExtranjero) ? null : documento.ReceptorIdentificacionExtranjero;
                //Identificacion
                if (String.IsNullOrWhiteSpace(documento.ReceptorIdentificacionNumero)) {
                    // Receiver identification is optional; without a number the row simply has no
                    // identification link.
                    persona.idt_id_idt = null;
                } else {
                    bool identificacionNueva = new FIdentificacion().NuevaIdentificacionTemporal(db, persona, documento.ReceptorIdentificacionTipo, documento.ReceptorIdentificacionNumero);
                    // If the helper returns false the link is reset to null and creation
                    // continues, so an identification failure does not block the receiver.
                    if (!identificacionNueva) {
                        persona.idt_id_idt = null;
                    }
                }
                //Ubicacion
                if (String.IsNullOrWhiteSpace(documento.ReceptorUbicacionProvincia)) {
                    persona.ubc_id_idt = null;
                } else {
                    bool ubicacionNuevaReceptor = FUbicacion.NuevaUbicacionTemporal(db, persona, documento.ReceptorUbicacionProvincia, documento.ReceptorUbicacionCanton, documento.ReceptorUbicacionDistrito, documento.ReceptorUbicacionOtrasSenas, documento.ReceptorUbicacionBarrio);
                    // A failed location helper leaves ubc_id_idt null instead of failing the
                    // creation, unlike the update path, which returns null for the same failure.
                    if (!ubicacionNuevaReceptor) {
                        persona.ubc_id_idt = null;
                    }
                }
                // Telefono / Fax
                if (String.IsNullOrWhiteSpace(documento.ReceptorTelefonoNumTelefono)) {
                    // Phone and fax are optional for the receiver; blank numbers leave their keys
                    // null.
                    persona.tel_id_idt = null;
                } else {
                    // The receiver codes come from the CodigoPais columns.
                    FTelefono.NuevoTelefonoTemporal(db, persona, documento.ReceptorTelefonoNumTelefono, documento.ReceptorTelefonoCodigoPais, false);
                }
                if (String.IsNullOrWhiteSpace(documento.ReceptorFaxNumTelefono)) {
                    persona.mer_fax_idt = null;
                } else {
                    FTelefono.NuevoTelefonoTemporal(db, persona, documento.ReceptorFaxNumTelefono, documento.ReceptorFaxCodigoPais, true);
                }
                // Correo electronico
                if (String.IsNullOrWhiteSpace(documento.ReceptorCorreoElectronico)) {
                    persona.mer_correo_electronico_vrh = null;
                } else {
                    // A malformed receiver email is stored as null without logging, and creation
                    // still succeeds.
                    if (validadorGeneral.ValidarCorreo(documento.ReceptorCorreoElectronico)) {
                        persona.mer_correo_electronico_vrh = documento.ReceptorCorreoElectronico;
                    } else {
                        persona.mer_correo_electronico_vrh = null;
                    }
                }
            }
            // persona is added to the context only here, after every check has passed; each
            // earlier return leaves it unadded.
            db.fae_emisor_receptor.Add(persona);
            // EntidadValida true with a non-null result is the normal success case.
            EntidadValida = true;
            return persona;
        }

        /// <summary>
        /// Same rules as the overload above, for AdministradorFb headers. Null with EntidadValida
        /// true again means a cash customer with no receiver record.
        /// </summary>
        public fae_emisor_receptor NuevaEntidadTemporal(PVSFEEntities db, AdministradorFb.Db.VIEW_FE_ENCABEZADOS documento, bool EsEmisor, out bool EntidadValida)
        {
            //Regex
            var validadorGeneral = new FRegexUtil();
            //Entidades                
            var persona = new AdministradorDb.Db.fae_emisor_receptor();
            // The entity is the AdministradorDb type even for AdministradorFb headers, and it gets
            // a new Guid before any helper sees it.
            persona.mer_id_idt = Guid.NewGuid();
            // The issuer checks, their order and their log messages match the other overload; the
            // first failure returns null with EntidadValida false.
            if (EsEmisor) {//Si es emisor
                           //Nombre
                if (String.IsNullOrWhiteSpace(documento.EMISORNOMBRE)) {
                    LFLog.EscribirErrorLog(Properties.Resources.MsjError_NombreRequerido);
                    EntidadValida = false;
                    return null;
                } else {
                    persona.mer_nombre_nbr = documento.EMISORNOMBRE;
                }
                //Identificacion
                if (String.IsNullOrWhiteSpace(documento.EMISORIDENTIFICACIONNUMERO)) {
                    LFLog.EscribirErrorLog(Properties.Resources.MsjError_IdentificacionRequerida);
                    EntidadValida = false;
                    return null;
                } else {
                    bool identificacionNueva = new FIdentificacion().NuevaIdentificacionTemporal(db, persona, documento.EMISORIDENTIFICACIONTIPO, documento.EMISORIDENTIFICACIONNUMERO);
                    // A failed identification helper is logged as a missing identification, as in
                    // the other overload.
                    if (!identificacionNueva) {
                        LFLog.EscribirErrorLog(Properties.Resources.MsjError_IdentificacionRequerida);
                        EntidadValida = false;
                        return null;
                    }
                }
                //Ubicacion
                if (String.IsNullOrWhiteSpace(documento.EMISORUBICACIONPROVINCIA)) {
                    LFLog.EscribirErrorLog(Properties.Resources.MsjError_UbicacionRequerida);
                    EntidadValida = false;
                    return null;
                } else {
                    bool ubicacionNuevaEmisor = FUbicacion.NuevaUbicacionTemporal(db, persona, documento.EMISORUBICACIONPROVINCIA, documento.EMISORUBICACIONCANTON, documento.EMISORUBICACIONDISTRITO, documento.EMISORUBICACIONOTRASSENAS, documento.EMISORUBICACIONBARRIO);
                    // A failed location helper is logged as a missing location and stops the
                    // creation.
                    if (!ubicacionNuevaEmisor) {
                        LFLog.EscribirErrorLog(Properties.Resources.MsjError_UbicacionRequerida);
                        EntidadValida = false;
                        return null;
                    }
                }
                // Telefono / Fax
                if (!String.IsNullOrWhiteSpace(documento.EMISORTELEFONONUMTELEFONO)) {
                    // Here the issuer phone uses IsNullOrWhiteSpace, so whitespace is rejected,
                    // unlike the Fb update path when no phone is linked.
                    FTelefono.NuevoTelefonoTemporal(db, persona, documento.EMISORTELEFONONUMTELEFONO, documento.EMISORTELEFONOCODIGO, false);
                } else {
                    LFLog.EscribirErrorLog(Properties.Resources.MsjError_TelefonoRequerido);
                    EntidadValida = false;
                    return null;
                }
                // The issuer fax is optional; a blank EMISORFAXNUMTELEFONO leaves the fax key
                // null.
                if (!String.IsNullOrWhiteSpace(documento.EMISORFAXNUMTELEFONO)) {
                    FTelefono.NuevoTelefonoTemporal(db, persona, documento.EMISORFAXNUMTELEFONO, documento.EMISORFAXCODIGO, true);
                } else {
                    persona.mer_fax_idt = null;
                }
                // Correo electronico
                if (String.IsNullOrWhiteSpace(documento.EMISORCORREOELECTRONICO)) {
                    LFLog.EscribirErrorLog(Properties.Resources.MsjError_CorreoRequerido);
                    EntidadValida = false;
                    return null;
                } else {
                    // A missing or malformed issuer email fails the creation, each case with its
                    // own log message.
                    if (validadorGeneral.ValidarCorreo(documento.EMISORCORREOELECTRONICO)) {
                        persona.mer_correo_electronico_vrh = documento.EMISORCORREOELECTRONICO;
                    } else {
                        LFLog.EscribirErrorLog(Properties.Resources.MsjError_FormatoCorreo);
                        EntidadValida = false;
                        return null;
                    }
                }
            } else {//Si es Receptor
                    //Nombre
                if (String.Equals(documento.RECEPTORNOMBRE, "CLIENTE CONTADO", StringComparison.OrdinalIgnoreCase)) {
                    EntidadValida = true;
                    return null;
                } else if (String.IsNullOrWhiteSpace(documento.RECEPTORNOMBRE)) {
                    LFLog.EscribirErrorLog(Properties.Resources.MsjError_NombreRequerido);
                    EntidadValida = false;
                    return null;
                } else {
                    persona.mer_nombre_nbr = documento.RECEPTORNOMBRE;
                }
                // Nombre Comercial//Identificacion Extranjero
                persona.mer_nombre_comercial_nbr = String.IsNullOrWhiteSpace(documento.RECEPTORNOMBRECOMERCIAL) ? null : documento.RECEPTORNOMBRECOMERCIAL;
                // Blank RECEPTORIDENTIFICACIONEXTRANJ and RECEPTORNOMBRECOMERCIAL are stored as
                // null.
                persona.mer_identificacion_extranjero_vrh = String.IsNullOrWhiteSpace(documento.RECEPTORIDENTIFICACIONEXTRANJ) ? null : documento.RECEPTORIDENTIFICACIONEXTRANJ;
                //Identificacion
                if (String.IsNullOrWhiteSpace(documento.RECEPTORIDENTIFICACIONNUMERO)) {
                    persona.idt_id_idt = null;
                } else {
                    bool identificacionNueva = new FIdentificacion().NuevaIdentificacionTemporal(db, persona, documento.RECEPTORIDENTIFICACIONTIPO, documento.RECEPTORIDENTIFICACIONNUMERO);
                    // A failed identification helper just leaves the receiver without an
                    // identification link.
                    if (!identificacionNueva) {
                        persona.idt_id_idt = null;
                    }
                }
                //Ubicacion
                if (String.IsNullOrWhiteSpace(documento.RECEPTORUBICACIONPROVINCIA)) {
                    persona.ubc_id_idt = null;
                } else {
                    bool ubicacionNuevaReceptor = FUbicacion.NuevaUbicacionTemporal(db, persona, documento.RECEPTORUBICACIONPROVINCIA, documento.RECEPTORUBICACIONCANTON, documento.RECEPTORUBICACIONDISTRITO, documento.RECEPTORUBICACIONOTRASSENAS, documento.RECEPTORUBICACIONBARRIO);
                    // A failed location helper leaves ubc_id_idt null and creation continues.
                    if (!ubicacionNuevaReceptor) {
                        persona.ubc_id_idt = null;
                    }
                }
                // Telefono / Fax
                if (String.IsNullOrWhiteSpace(documento.RECEPTORTELEFONONUMTELEFONO)) {
                    // Blank receiver phone and fax numbers leave their keys null, with no error.
                    persona.tel_id_idt = null;
                } else {
                    FTelefono.NuevoTelefonoTemporal(db, persona, documento.RECEPTORTELEFONONUMTELEFONO, documento.RECEPTORTELEFONOCODIGOPAIS, false);
                }
                if (String.IsNullOrWhiteSpace(documento.RECEPTORFAXNUMTELEFONO)) {
                    persona.mer_fax_idt = null;
                } else {
                    FTelefono.NuevoTelefonoTemporal(db, persona, documento.RECEPTORFAXNUMTELEFONO, documento.RECEPTORFAXCODIGOPAIS, true);
                }
                // Correo electronico
                if (String.IsNullOrWhiteSpace(documento.RECEPTORCORREOELECTRONICO)) {
                    persona.mer_correo_electronico_vrh = null;
                } else {
                    // An invalid receiver email is stored as null without a log entry.
                    if (validadorGeneral.ValidarCorreo(documento.RECEPTORCORREOELECTRONICO)) {
                        persona.mer_correo_electronico_vrh = documento.RECEPTORCORREOELECTRONICO;
                    } else {
                        persona.mer_correo_electronico_vrh = null;
                    }
                }
            }
            // The row is added only after all checks pass; it reaches the database when the caller
            // calls SaveChanges.
            db.fae_emisor_receptor.Add(persona);
            EntidadValida = true;
            return persona;
        }
        #endregion

    }
}
