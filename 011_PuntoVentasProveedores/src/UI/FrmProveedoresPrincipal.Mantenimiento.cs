/*
 * Maintains suppliers in the form: it copies the editor controls into the supplier that is current
 * in comproveedorBindingSource, validates the fields, and asks controladorProveedor to commit.
 * Communication, bank account and address rows are added to the supplier's own collection and to
 * the grid's binding source, so the entity and the grid stay in step. Deleting a row or a supplier
 * first needs a confirmation dialog. The import path reopens its dialog until the rows convert
 * fully or the user stops. guardarCambiosTemporales runs before a new supplier is added and before
 * a commit, so unvalidated edits are never left behind on the current supplier.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using System.Drawing.Imaging;
using PuntoVentas.Proveedores.Modelos;
using PuntoVentas.Common;


namespace PuntoVentas.Proveedores.UI
{
    public partial class FrmProveedoresPrincipal : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Rebuilds the communications grid for a supplier, keeping only rows that match the search
        /// text. A null supplier leaves the grid unchanged.
        /// </summary>
        private void asignaListaComunicacionesProveedor(com_proveedor proveedor, string criterio = "")
        {
            if (proveedor == null)
            {
                return;
            }
            // The communication types come from the type lookup's binding source. The join below
            // is an inner join, so a communication whose type id matches no loaded type is dropped
            // even when the search text is empty.
            var ListaTipoComunis = partipocomunicacionBindingSource.List.Cast<par_tipo_comunicacion>().ToList();
            // Both sides are upper-cased, so the match ignores case. For example, "cel" becomes
            // "CEL" and keeps any row whose text or type description contains "CEL". The default
            // "" turns the filter off.
            criterio = criterio.ToUpper();

            //Crea una fusion entre comunicaciones y tipos de comunicaciones para armar en el buscador la descripción del tipo de comunicación
            var ListaComunis = (from p in proveedor.com_proveedor_comunicacion
                                join t in ListaTipoComunis on p.tmc_id_idt equals t.tcm_id_idt
                                select new { p, t }).Where(
                                a => (criterio != string.Empty ? a.p.pcm_comunicacion_dsl.ToUpper().Contains(criterio) || a.t.tcm_descripcion_dsc.ToUpper().Contains(criterio) : true)
                                ).Select(a => a.p).ToList();
            comproveedorcomunicacionBindingSource.DataSource = ListaComunis;
        }
        /// <summary>
        /// A new supplier is added only after the current one's edits pass validation and are
        /// copied back. If they fail, nothing is added and the user stays on the invalid supplier.
        /// </summary>
        private void agregarProveedor()
        {
            if (guardarCambiosTemporales(obtieneProveedorSelecionado()))
            {
                string mensajeError;
                com_proveedor nuevo = controladorProveedor.CrearEntrada(out mensajeError);
                // New suppliers start with estado 1 and today's date and time as the registration
                // date.
                nuevo.pro_estado_boo = 1;
                nuevo.pro_fecha_alta_fch = DateTime.Now;
                // Add returns the new item's index, and setting Position to it makes the new
                // supplier the current one.
                comproveedorBindingSource.Position = comproveedorBindingSource.Add(nuevo);
                // Mono: Add on an empty list moves Position to 0 without raising CurrentChanged.
                if (comproveedorBindingSource.Count == 1) comproveedorBindingSource_CurrentChanged(comproveedorBindingSource, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Returns null when the list has no current item or the current item is not a
        /// com_proveedor.
        /// </summary>
        private com_proveedor obtieneProveedorSelecionado()
        {
            return comproveedorBindingSource.Current as com_proveedor;
        }
        /// <summary>
        /// Copies the header controls into the supplier. A null supplier returns true so callers
        /// can go on when nothing is selected. A validation failure returns false and leaves the
        /// entity untouched.
        /// </summary>
        private bool guardarCambiosTemporales(com_proveedor proveedor)
        {
            if (proveedor == null)
            {
                return true;
            }
            bool estadoOperacion;
            if (formularioValido(proveedor))
            {
                // If an assignment throws, the method returns false, but the fields already
                // assigned before it keep their new values.
                try
                {
                    proveedor.pro_nombre_nbr = edtNombreCompleto.Text;
                    proveedor.pro_codigo_cod = edtCodigoProveedor.Text;
                    proveedor.pro_cedula_dsc = edtCedulaProveedor.Text;
                    // A blank RTN is stored as null rather than as an empty or whitespace string.
                    proveedor.pro_rtn_hn_dsc = string.IsNullOrWhiteSpace(edtRtnProveedor.Text.Trim()) ? null : edtRtnProveedor.Text;
                    proveedor.pro_fecha_alta_fch = dtpFechaProveedor.DateTime;
                    proveedor.pro_nombre_contacto_dsc = edtContactoProveedor.Text;
                    // An EditValue that is not a Guid or null makes this cast throw, and that
                    // lands in the catch below.
                    proveedor.cap_id_idt = (Guid?)cmbCategoriaProveedor.EditValue;
                    // Convert.ToByte turns the checkbox into 1 when checked and 0 when not.
                    proveedor.pro_exento_boo = Convert.ToByte(chkExentoProveedor.Checked);
                    proveedor.pro_observaciones_dsl = memObservacionesProveedor.Text;
                    estadoOperacion = true;
                }
                catch (Exception) { estadoOperacion = false; }
            }
            else
            {
                return false;
            }
            return estadoOperacion;
        }
        /// <summary>
        /// Runs the checks in order: required fields, then the duplicate code, then the Honduras
        /// identity lengths. The first failure shows its own message and stops. Cédula and RTN are
        /// optional and are checked only when filled in.
        /// </summary>
        private bool formularioValido(com_proveedor proveedor)
        {
            if (!ValidacionUtil.TieneValor(edtNombreCompleto) || !ValidacionUtil.TieneValor(edtCodigoProveedor) || !ValidacionUtil.TieneValor(dtpFechaProveedor))
            {
                enviaMensajeCamposRequeridos();
                return false;
            }
            if (!verificaCamposDuplicados(proveedor))
            {
                enviaMensajeCampoDuplicado();
                return false;

            }


            //Validaciones Cédula Honduras.
            if (PaisSistema.Pais == PaisEjecutando.Honduras)
            {
                if (ValidacionUtil.TieneValor(edtCedulaProveedor) && !ValidaCedulaProveedorHonduras())
                { return false; }
                if (ValidacionUtil.TieneValor(edtRtnProveedor) && !ValidaRtnProveedorHonduras())
                { return false; }
            }
            return true;
        }
        private bool ValidaCedulaProveedorHonduras()
        {
            // Only the trimmed length is checked (13 characters). The content itself is not
            // checked.
            if (edtCedulaProveedor.Text.Trim().Length != 13)
            {
                tbcTabControl.SelectedTabPage = tabInfoProveedor;
                edtCedulaProveedor.Focus();
                FrmDialogo msj = new FrmDialogo();
                msj.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjTipoIdentificacionCedulaHn, FrmDialogo.ImagenDialogo.DERROR, FrmDialogo.BotonDialogo.ACEPTAR);
                return false;
            }
            return true;
        }
        private bool ValidaRtnProveedorHonduras()
        {
            // The RTN must have exactly 14 characters after trimming.
            if (edtRtnProveedor.Text.Trim().Length != 14)
            {
                tbcTabControl.SelectedTabPage = tabInfoProveedor;
                edtRtnProveedor.Focus();
                FrmDialogo msj = new FrmDialogo();
                msj.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjTipoIdentificacionRtnHn, FrmDialogo.ImagenDialogo.DERROR, FrmDialogo.BotonDialogo.ACEPTAR);
                return false;
            }
            return true;
        }
        private void enviaMensajeCampoDuplicado()
        {
            tbcTabControl.SelectedTabPage = tabInfoProveedor;
            edtCodigoProveedor.Focus();
            FrmDialogo msj = new FrmDialogo();
            msj.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._proMsjCodigoProvDuplicado, FrmDialogo.ImagenDialogo.DERROR, FrmDialogo.BotonDialogo.ACEPTAR);
        }

        /// <summary>
        /// True when no other supplier in the controller's data shares this code, ignoring case.
        /// The supplier itself is excluded by its id. For example, typing "ab01" while a different
        /// supplier holds "AB01" gives false.
        /// </summary>
        private bool verificaCamposDuplicados(com_proveedor proveedor)
        {
            return (controladorProveedor.GetFuenteDatos().Where(p => p.pro_codigo_cod.ToUpper() == edtCodigoProveedor.Text.ToUpper() && p.pro_id_idt != proveedor.pro_id_idt).Count() == 0);
        }
        private void enviaMensajeCamposRequeridos()
        {
            tbcTabControl.SelectedTabPage = tabInfoProveedor;
            ValidacionUtil.ValorRequerido(edtNombreCompleto);
            ValidacionUtil.ValorRequerido(edtCodigoProveedor);
            ValidacionUtil.ValorRequerido(dtpFechaProveedor);
            FrmDialogo msj = new FrmDialogo();
            msj.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.DERROR, FrmDialogo.BotonDialogo.ACEPTAR);
        }

        /// <summary>
        /// Commit path. The &amp;&amp; short-circuits, so AceptarCambios is reached only when the
        /// form passed validation and the copy succeeded. The controller's error text is not shown
        /// here.
        /// </summary>
        public override bool Guardar()
        {
            string errores;
            if (guardarCambiosTemporales(obtieneProveedorSelecionado()) && controladorProveedor.AceptarCambios(out errores))
            {
                pintaControlesRequeridos();
                var alerta = new AlertaSistema(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjInfoGuardadaCorrectamente, FrmDialogo.ImagenDialogo.DINFORMACION);
                alerta.Mostrar();
                //Actualiza lista con nuevos cambios
                asignaListaDireccionesProveedor(obtieneProveedorSelecionado(), srhBuscaDireccion.Text);
                // The list draws each supplier's name when painted and no change notice reaches it,
                // so it is repainted to show the name just saved.
                lstProveedores.Invalidate();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Selects the supplier in the list with the CurrentChanged handler detached, so the
        /// programmatic selection does not run that handler. The handler is reattached right after.
        /// </summary>
        private void selccionaProveedor(com_proveedor provedor)
        {
            if (provedor != null)
            {
                comproveedorBindingSource.CurrentChanged -= comproveedorBindingSource_CurrentChanged;
                lstProveedores.SelectedItem = provedor;
                comproveedorBindingSource.CurrentChanged += comproveedorBindingSource_CurrentChanged;
            }
        }


        /// <summary>
        /// Adds an empty communication to both the supplier's collection and the grid source. It
        /// then opens the first visible column's editor and clears it, so the user can type
        /// straight away.
        /// </summary>
        private void agregaComunicacion(com_proveedor proveedor)
        {
            if (proveedor != null)
            {
                com_proveedor_comunicacion comu = new com_proveedor_comunicacion();
                proveedor.com_proveedor_comunicacion.Add(comu);

                comproveedorcomunicacionBindingSource.Add(comu);

                //Posiciona al control en edicion
                viewComunicacion.FocusedColumn = viewComunicacion.VisibleColumns[0];
                viewComunicacion.ShowEditor();
                (viewComunicacion.ActiveEditor as TextEdit).EditValue = string.Empty;
            }
        }
        /// <summary>
        /// New bank accounts start active, point at the first active bank, and get a placeholder
        /// name for the user to overwrite.
        /// </summary>
        private void agregaCuentaBancaria(com_proveedor proveedor)
        {
            if (proveedor != null)
            {
                //Primer id de la lista de bancos
                Guid ideBanco = obtenerPrimerIdBanco();

                com_cuenta_bancaria_proveedor cuenta = new com_cuenta_bancaria_proveedor();
                cuenta.cpr_estado_boo = 1;
                cuenta.ban_id_idt = ideBanco;
                cuenta.cpr_nombre_cuenta_dsc = StringFormsUtil._proTextNuevaCuenta;
                proveedor.com_cuenta_bancaria_proveedor.Add(cuenta);

                comcuentabancariaproveedorBindingSource.Add(cuenta);

                //Posiciona al control en edicion
                viewCuentaBanacaria.FocusedColumn = viewCuentaBanacaria.VisibleColumns[0];
                viewCuentaBanacaria.ShowEditor();
            }
        }
        /// <summary>
        /// Takes the first bank with estado 1, in list order. When none is active the result is
        /// Guid.Empty. The binding source's DataSource is expected to be a List of
        /// sp_bancos_en_uso_proveedores_Result.
        /// </summary>
        private Guid obtenerPrimerIdBanco()
        {
            sp_bancos_en_uso_proveedores_Result banco = (parbancoBindingSource.DataSource as List<sp_bancos_en_uso_proveedores_Result>)
                .Where(b => b.ban_estado_boo == 1)
                .FirstOrDefault();

            return banco != null ? banco.ban_id_idt : Guid.Empty;
        }
        /// <summary>
        /// The confirmation comes first and the null check only after OK. The row is removed
        /// through the controller and from the grid source, the same pattern as the two methods
        /// below.
        /// </summary>
        private void eliminarComunicacion(com_proveedor_comunicacion comunicacion)
        {
            FrmDialogo dialogo = new FrmDialogo();
            if (dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._proMsjEliminaComuncacion, FrmDialogo.ImagenDialogo.DADVERTENCIA, FrmDialogo.BotonDialogo.ACEPTAR_CANCELAR) == DialogResult.OK)
            {
                if (comunicacion != null)
                {
                    controladorProveedor.EliminarEntradaListaDetalle(comunicacion);
                    comproveedorcomunicacionBindingSource.Remove(comunicacion);
                }
            }
        }
        private void eliminarCuentaBancaria(com_cuenta_bancaria_proveedor cuenta)
        {
            FrmDialogo dialogo = new FrmDialogo();
            if (dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._proMsjEliminaCuenta, FrmDialogo.ImagenDialogo.DADVERTENCIA, FrmDialogo.BotonDialogo.ACEPTAR_CANCELAR) == DialogResult.OK)
            {
                if (cuenta != null)
                {
                    controladorProveedor.EliminarEntradaListaDetalle(cuenta);
                    comcuentabancariaproveedorBindingSource.Remove(cuenta);
                }
            }
        }
        private void eliminarDireccion(com_proveedor_direccion direccion)
        {
            FrmDialogo dialogo = new FrmDialogo();
            if (dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._proMsjEliminaDireccion, FrmDialogo.ImagenDialogo.DADVERTENCIA, FrmDialogo.BotonDialogo.ACEPTAR_CANCELAR) == DialogResult.OK)
            {
                if (direccion != null)
                {
                    controladorProveedor.EliminarEntradaListaDetalle(direccion);
                    comproveedordireccionBindingSource.Remove(direccion);
                }
            }
        }
        /// <summary>
        /// Opens the OtraSena cell with an empty value, then moves focus to the País column so the
        /// geographic zone list can load for the chosen country.
        /// </summary>
        private void agregaDireccion(com_proveedor proveedor)
        {
            if (proveedor != null)
            {
                com_proveedor_direccion direccion = new com_proveedor_direccion();
                proveedor.com_proveedor_direccion.Add(direccion);
                comproveedordireccionBindingSource.Add(direccion);

                //Posiciona al control en edicion
                viewDirecciones.FocusedColumn = clmDireccionesOtraSena;
                viewDirecciones.ShowEditor();
                (viewDirecciones.ActiveEditor as TextEdit).EditValue = string.Empty;
                //Cambia celda para que se despliegue la lista de zonas geograficas a cargar
                viewDirecciones.FocusedColumn = clmDireccionesPais;
            }
        }

        /// <summary>
        /// Looks up the address type description by id in listaTipoDirec. An unknown id gives an
        /// empty string.
        /// </summary>
        private Object obtenerCadenaTipoDirec(com_proveedor_direccion direccion)
        {
            zon_tipo_direccion tipoDireccion = listaTipoDirec
                .Where(t => t.tdr_id_idt == direccion.tdr_id_idt)
                .FirstOrDefault();

            return tipoDireccion != null ? tipoDireccion.tdr_descripcion_dsc.Trim() : string.Empty;
        }
        private Object obtenerCadenaPais(com_proveedor_direccion direccion)
        {
            // An address with no geographic zone loaded has no country to show.
            if (direccion.zon_zona_geografica == null)
            {
                return "";
            }
            zon_pais pais = listaPaises.Where(p => p.pas_id_idt == direccion.zon_zona_geografica.pas_id_idt).FirstOrDefault();
            return pais != null ? pais.pas_nombre_nbr.Trim() : string.Empty;
        }
        /// <summary>
        /// Builds the administrative zone text from the zone id alone, by delegating to
        /// ZonaAdministrativaUtil.
        /// </summary>
        private string obtenerCadenaZonaGeografica(com_proveedor_direccion direccion)
        {
            return ZonaAdministrativaUtil.obtenerCadenaZonaAdminstrativa(direccion.zge_id_idt);

        }
        /// <summary>
        /// A null supplier returns before any dialog. The supplier leaves the list only when the
        /// user confirms and EliminaObjeto reports success for the com_proveedor row with that
        /// pro_id_idt.
        /// </summary>
        private void eliminarProveedor(com_proveedor proveedor)
        {
            if (proveedor == null)
            {
                return;
            }
            FrmDialogo dialogo = new FrmDialogo();
            if (dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._proMsjEliminaProveedor, FrmDialogo.ImagenDialogo.DADVERTENCIA, FrmDialogo.BotonDialogo.ACEPTAR_CANCELAR) == DialogResult.OK)
            {
                if (EliminaObjeto.EliminarObjeto("com_proveedor", proveedor.pro_id_idt.ToString(), "pro_id_idt"))
                {
                    // provedorAnterior is cleared before removal, so nothing keeps referring to
                    // the deleted supplier.
                    provedorAnterior = null;
                    comproveedorBindingSource.Remove(proveedor);
                    // A supplier with an empty id is also taken out of the context's com_proveedor
                    // set, not only the binding list.
                    if (proveedor.pro_id_idt == Guid.Empty) { controladorProveedor.ConexionDB.com_proveedor.Remove(proveedor); }
                    // When the list is left with no current supplier, a blank one is added. Its
                    // save check receives null and passes, so the form still has a supplier to
                    // edit.
                    if (comproveedorBindingSource.Current == null)
                    {
                        agregarProveedor();
                    }
                }
              
            }
        }
      
        /// <summary>
        /// Brings up the communications tab, marks its required editors, reopens the grid editor,
        /// and shows the standard missing-fields message.
        /// </summary>
        private void enviaMensajeCamposRequeridosComunicacion()
        {
            tbcTabControl.SelectedTabPage = tabComunicacionProveedor;
            ValidacionUtil.ValorRequerido(edtComunicacionContacto);
            ValidacionUtil.ValorRequerido(cmbTipoComunicacion);
            viewComunicacion.ShowEditor();
            FrmDialogo msj = new FrmDialogo();
            msj.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.DERROR, FrmDialogo.BotonDialogo.ACEPTAR);
        }
        /// <summary>
        /// The same flow as the previous method, for the bank account tab.
        /// </summary>
        private void enviaMensajeCamposRequeridosCuentas()
        {
            tbcTabControl.SelectedTabPage = tabCuentaBancaria;
            ValidacionUtil.ValorRequerido(edtCuentaNombre);
            ValidacionUtil.ValorRequerido(edtBancoNombre);
            viewCuentaBanacaria.ShowEditor();
            FrmDialogo msj = new FrmDialogo();
            msj.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.DERROR, FrmDialogo.BotonDialogo.ACEPTAR);
        }
        /// <summary>
        /// The same flow, for the addresses tab and its zone, OtraSena, residence and country
        /// editors.
        /// </summary>
        private void enviaMensajeCamposRequeridosDirecciones()
        {
            tbcTabControl.SelectedTabPage = tabDirecciones;
            ValidacionUtil.ValorRequerido(trlZonaGeografica);
            ValidacionUtil.ValorRequerido(memOtraSena);
            ValidacionUtil.ValorRequerido(cmbResidencia);
            ValidacionUtil.ValorRequerido(cmbPais);
            viewDirecciones.ShowEditor();
            FrmDialogo msj = new FrmDialogo();
            msj.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.DERROR, FrmDialogo.BotonDialogo.ACEPTAR);
        }
        /// <summary>
        /// On retries the same dialog instance is passed back in, so the user returns to the same
        /// import dialog. A result other than OK ends the retries.
        /// </summary>
        private void importarDatos(FormularioImportaExcelGenerico<ModeloProveedorImportar> frmImportar)
        {
            if (frmImportar == null)
                frmImportar = new FormularioImportaExcelGenerico<ModeloProveedorImportar>(StringFormsUtil._proTextTitImpPro);

            if (frmImportar.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // cargandoExcel is set to true for the import and goes back to false only after
                // the converted rows are added. On the error paths below it stays true.
                cargandoExcel = true;
                List<ModeloProveedorImportar> lista = frmImportar.lista;
                if (lista != null)
                {
                    List<com_proveedor> listaConvertida = this.convertirListaModelo(lista);
                    // Equal counts mean every imported row converted. Any difference shows an
                    // error and reopens the import.
                    if (lista.Count == listaConvertida.Count)
                    {
                        agregarDatosImportados(listaConvertida);
                        cargandoExcel = false;
                    }
                    else
                    {
                        FrmDialogo msj = new FrmDialogo();
                        msj.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._MsjErrorProvRegistrosVaciosImporta, FrmDialogo.ImagenDialogo.DERROR, FrmDialogo.BotonDialogo.ACEPTAR);
                        importarDatos(frmImportar);
                    }
                }
                else
                {
                    FrmDialogo msj = new FrmDialogo();
                    msj.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._MsjErrorProvSinDatosImporta, FrmDialogo.ImagenDialogo.DERROR, FrmDialogo.BotonDialogo.ACEPTAR);
                    importarDatos(frmImportar);
                }
            }
        }
    }
}
