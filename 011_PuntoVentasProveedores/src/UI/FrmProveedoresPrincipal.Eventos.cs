/*
 * Supplier maintenance form logic: merges imported supplier rows into the bound list, keeps one
 * supplier's pending edits when the grid selection moves to another, and validates rows in the
 * communication, address and bank-account grids. It also feeds a master-detail payments view under
 * each account payable, and gates payment and the accounts-payable tab by cash-box state and
 * license level. Handlers share comproveedorBindingSource, provedorAnterior (the supplier whose
 * values fill the controls) and the controladorProveedor.ConexionDB context. IsShowing is set only
 * in the Shown handler, so selection changes during loading do nothing. Import detaches
 * CurrentChanged while it discards a blank current supplier.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.Handler;
using PuntoVentas.Proveedores.Modelos;
using PuntoVentas.Configuracion.Core;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Licencia;
namespace PuntoVentas.Proveedores.UI
{
    public partial class FrmProveedoresPrincipal : FormularioUsuarioAutenticado
    {
        #region "Metodos Importar"
        /// <summary>
        /// Merges imported suppliers into the bound list by code. The whole batch is rejected when
        /// any code repeats: codes A, B, A give 2 groups against 3 rows. An empty list gives 0
        /// against 0 and changes nothing.
        /// </summary>
        private void agregarDatosImportados(List<com_proveedor> listaImportarporveedores)
        {
            if (listaImportarporveedores.GroupBy(x=>x.pro_codigo_cod).ToList().Count!=listaImportarporveedores.Count)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,StringFormsUtil._proMsjCodigoProvDuplicadoPlantilla,FrmDialogo.ImagenDialogo.Error,FrmDialogo.BotonDialogo.Cerrar);
                // After the error, a blank supplier is added if the grid is empty, so the form
                // still has an entry to edit.
                if (comproveedorBindingSource.Count==0)
                {
                    agregarProveedor();
                }
                return;
            }
            // Each Add below overwrites this with the new row's index, so the last added supplier
            // becomes current at the end; if every row matched an existing code, the original
            // position is restored.
            int posicionInicial = comproveedorBindingSource.Position;
            string mensaje;
            // Snapshot taken before the loop; rows added inside the loop need not be in it,
            // because codes in the batch were already checked to be unique.
            var listaProveedoresSistema = comproveedorBindingSource.Cast<com_proveedor>().ToList();
            foreach (com_proveedor proveedor in listaImportarporveedores)
            {
                // Matching uses C# string equality, which is ordinal and case-sensitive, so "a1"
                // and "A1" count as different suppliers.
                var proveedorMarcado = listaProveedoresSistema.Where(pro => pro.pro_codigo_cod == proveedor.pro_codigo_cod).FirstOrDefault();
                if (proveedorMarcado == null)
                {
                    com_proveedor proveedorSistema = controladorProveedor.CrearEntrada(out mensaje);
                    // Each text passes through MascarasUtil.TextFormateado with a per-field
                    // length: 150 for name and ID, 100 for code.
                    proveedorSistema.pro_nombre_nbr = MascarasUtil.TextFormateado(150, proveedor.pro_nombre_nbr, false);
                    proveedorSistema.pro_codigo_cod = MascarasUtil.TextFormateado(100, proveedor.pro_codigo_cod, false);
                    proveedorSistema.pro_cedula_dsc = MascarasUtil.TextFormateado(150,proveedor.pro_cedula_dsc,false);
                    proveedorSistema.pro_fecha_alta_fch = proveedor.pro_fecha_alta_fch;
                    proveedorSistema.pro_estado_boo = 1;
                    posicionInicial = comproveedorBindingSource.Add(proveedorSistema);
                }
                else
                {
                    // An existing match keeps its code and state; only name, ID text and
                    // registration date are overwritten.
                    proveedorMarcado.pro_nombre_nbr = MascarasUtil.TextFormateado(150, proveedor.pro_nombre_nbr, false);
                    proveedorMarcado.pro_cedula_dsc = MascarasUtil.TextFormateado(150,proveedor.pro_cedula_dsc,false);
                    proveedorMarcado.pro_fecha_alta_fch = proveedor.pro_fecha_alta_fch;
                }
            }
            // Controls are refilled from the current supplier. provedorAnterior is set only when
            // empty, so the next CurrentChanged has a supplier to save and compare against.
            if (comproveedorBindingSource.Current != null)
            {
                this.asignaValoresAControles(comproveedorBindingSource.Current as com_proveedor);
                if (provedorAnterior == null)
                {
                    provedorAnterior = comproveedorBindingSource.Current as com_proveedor;
                }
            }
            // Setting Position can raise CurrentChanged, which then goes through the
            // save-and-switch path because provedorAnterior is set.
            this.comproveedorBindingSource.Position = posicionInicial;
            tbcTabControl.Enabled = true;
        }

        /// <summary>
        /// Función que convierte los datos importados al modelo del sistema, 
        /// descartando las filas que no tienen código, nombre o cédula
        /// </summary>
        /// <param name="listaImportar">Lista a convertir</param>
        /// <returns>Lista de proveedores con los datos importados</returns>
        private List<com_proveedor> convertirListaModelo(List<ModeloProveedorImportar> listaImportar)
        {
            List<com_proveedor> listaConvertida = new List<com_proveedor>();
            foreach(ModeloProveedorImportar proveedor in listaImportar)
            {
                // A null Codigo or Nombre also passes these tests, since null is not equal to the
                // empty string; only Cedula is tested for null.
                if ((proveedor.Codigo != "" && proveedor.Nombre != "" && proveedor.Cedula!= null))
                {
                    // Id and state are left unset here; agregarDatosImportados sets them when it
                    // creates the system entry.
                    listaConvertida.Add(new com_proveedor { pro_nombre_nbr=proveedor.Nombre, pro_codigo_cod = proveedor.Codigo, 
                        pro_cedula_dsc=proveedor.Cedula, pro_fecha_alta_fch=proveedor.FechaIngreso });
                }
            }
            return listaConvertida;
        }
        #endregion

        #region "Metodos Cuentas a Pagar"
        /// <summary>
        /// Only the value 1 counts as enabled; any other value is treated as a disabled bank.
        /// </summary>
        private bool bancoValido(sp_bancos_en_uso_proveedores_Result banco)
        {
            return banco.ban_estado_boo == 1;
        }

        /// <summary>
        /// The payment form is modal. Only when it returns OK is each payable of the selected
        /// supplier reloaded from the database, so balances changed by that form replace the cached
        /// values. The list is then refiltered with the current search controls and a success
        /// dialog is shown.
        /// </summary>
        private void pagarCuenta(Guid idProveedor, Guid idCuenta)
        {
            FrmCancelaCuentasPagar comprobantePago = new FrmCancelaCuentasPagar(idProveedor, idCuenta);
            if (comprobantePago.ShowDialog() == DialogResult.OK)
            {
                foreach(var item in obtieneProveedorSelecionado().com_cuenta_pagar_proveedor)
                {
                    // Entity Framework Reload re-reads the stored row and overwrites the in-memory
                    // values of this entry.
                    controladorProveedor.ConexionDB.Entry(item).Reload();
                }
                asignaListaCuentaPagar(obtieneProveedorSelecionado(), chkMostarPorCobrar.Checked, srhBuscaCuentaPagar.Text,
                    dtpBuscaFechaDesde.DateTime, dtpBuscaFechaHasta.DateTime);
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._proMsjPagoExito , 
                    FrmDialogo.ImagenDialogo.Correcto, FrmDialogo.BotonDialogo.Cerrar);
            }
        }
        #endregion

        #region "General"

        /// <summary>
        /// Limits the zone editor to zones of the address's country. If the stored zone is not in
        /// that subset, for example after the country changed, it is reset to Guid.Empty, and
        /// viewDirecciones_ValidateRow then rejects the row until a zone is chosen.
        /// </summary>
        private void cargarZonasAdministrativas(com_proveedor_direccion direccion, TreeListLookUpEdit edit)
        {
            edit.Properties.DataSource = listaZonageografica.Where(z => z.pas_id_idt == direccion.IdPais).ToList();
            if (((edit.Properties.DataSource as List<zon_zona_geografica>).Where(d => d.zge_id_idt == direccion.zge_id_idt)).FirstOrDefault() == null)
            {
                direccion.zge_id_idt = Guid.Empty;
            }
        }
        #endregion

        #region "Metodos Contacto Proveedor"

        /// <summary>
        /// Chooses the mask of the value editor from the communication type: an email mask when
        /// tmc_correo_boo is 1, otherwise no mask. An unknown type or no current row leaves the
        /// mask as it was.
        /// </summary>
        private void AplicaMascaraValorComunicacion()
        {
            com_proveedor_comunicacion proComunicacion = comproveedorcomunicacionBindingSource.Current as com_proveedor_comunicacion;
            if (proComunicacion != null)
            {
                par_tipo_comunicacion tipo = (listaTipoComunicacion.Where(t => t.tcm_id_idt == proComunicacion.tmc_id_idt)).FirstOrDefault();
                if (tipo != null)
                {
                    if (tipo.tmc_correo_boo != null && tipo.tmc_correo_boo == 1)
                        MascarasUtil.AplicaMascaraCorreo(edtComunicacionContacto);
                    else
                        edtComunicacionContacto.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;

                    // Focus moves to the value column so the mask just applied is used for the
                    // next edit.
                    viewComunicacion.FocusedColumn = clmComunicacionContacto;
                }
            }
        }
        #endregion

        #region "Eventos Botones Menu Buscar Proveedores"
        private void srhBuscaProveedor_EditValueChanged(object sender, EventArgs e)
        {
            // Each text change reloads the supplier list filtered by the search text.
            cargarListaproveedores(srhBuscaProveedor.Text);
        }

        private void btnAgregarNuevoProveedor_Click(object sender, EventArgs e)
        {
            agregarProveedor();
        }

        /// <summary>
        /// Does nothing until the form has been shown. With a previous supplier, its pending edits
        /// must save before the new current supplier is loaded into the controls; if saving fails,
        /// the selection is put back on the previous supplier. Without one, the first supplier is
        /// loaded.
        /// </summary>
        private void comproveedorBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            if (IsShowing)
            {
                if (provedorAnterior != null)
                {
                    // Mono raises CurrentChanged twice when Position is set: the second time the
                    // current supplier is already the one loaded, and is left as it is.
                    if (provedorAnterior == obtieneProveedorSelecionado()) return;
                    if (guardarCambiosTemporales(provedorAnterior))
                    {
                        asignaValoresAControles(obtieneProveedorSelecionado());
                        provedorAnterior = obtieneProveedorSelecionado();
                        // Required-field markers are repainted for the newly loaded supplier.
                        pintaControlesRequeridos();
                    }
                    else
                    {
                        selccionaProveedor(provedorAnterior);
                    }
                }
                else
                {
                    asignaPrimerProveedor();
                }
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }
        #endregion

        #region "Eventos Generales"
        private void FrmProveedoresPrincipal_Resize(object sender, EventArgs e)
        {
            Alineado.CentrarPanel(pnlPrincipal);
        }
        #endregion

        #region "Eventos Contactos Proveedores"

        /// <summary>
        /// The contact, address and bank-account searches each refill only that list of the
        /// selected supplier, filtered by its own search text.
        /// </summary>
        private void srhBuscaContactoProveedor_EditValueChanged(object sender, EventArgs e)
        {
            asignaListaComunicacionesProveedor(obtieneProveedorSelecionado(), srhBuscaContactoProveedor.Text);
        }

        private void srhBuscaDireccion_EditValueChanged(object sender, EventArgs e)
        {
            asignaListaDireccionesProveedor(obtieneProveedorSelecionado(), srhBuscaDireccion.Text);
        }

        private void srhBuscaCuentaBancaria_EditValueChanged(object sender, EventArgs e)
        {
            asignaListaCuentaBancaria(obtieneProveedorSelecionado(), srhBuscaCuentaBancaria.Text);
        }

        private void btnAgregaComunicacion_Click(object sender, EventArgs e)
        {
            agregaComunicacion(obtieneProveedorSelecionado());
        }

        private void btnAgregaCuentaBancaria_Click(object sender, EventArgs e)
        {
            agregaCuentaBancaria(obtieneProveedorSelecionado());
        }

        private void btnBorraComunicacion_Click(object sender, EventArgs e)
        {
            // The as cast yields null when there is no current row, and that null is passed on as
            // it is.
            eliminarComunicacion(comproveedorcomunicacionBindingSource.Current as com_proveedor_comunicacion);
        }

        private void btnEliminaEliminaCuentaBancaria_Click(object sender, EventArgs e)
        {
            eliminarCuentaBancaria(comcuentabancariaproveedorBindingSource.Current as com_cuenta_bancaria_proveedor);
        }

        private void comproveedordireccionBindingSource_CurrentChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region "Eventos Direcciones de Proveedores"

        private void cmbPais_EditValueChanged(object sender, EventArgs e)
        {
            // PostEditor writes the chosen country into the address first. Opening the zone editor
            // then raises ShownEditor, which filters zones by that new country.
            viewDirecciones.PostEditor();
            viewDirecciones.FocusedColumn = clmDireccionesZonaAdmi;
            viewDirecciones.ShowEditor();
        }

        private void Direccion_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void btnEliminaDireccion_Click(object sender, EventArgs e)
        {
            eliminarDireccion(comproveedordireccionBindingSource.Current as com_proveedor_direccion);
        }

        private void btnAgregaDireccion_Click(object sender, EventArgs e)
        {
            agregaDireccion(obtieneProveedorSelecionado());
        }

        /// <summary>
        /// Unbound text columns are computed per row from the address at ListSourceRowIndex in the
        /// binding source. Only reads are handled; values the grid tries to set are ignored.
        /// </summary>
        private void viewDirecciones_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                if (e.Column == clmDireccionesZonaAdmi)
                    e.Value = obtenerCadenaZonaGeografica(comproveedordireccionBindingSource[e.ListSourceRowIndex] as com_proveedor_direccion);
                else if (e.Column == clmDireccionesPais)
                    e.Value = obtenerCadenaPais(comproveedordireccionBindingSource[e.ListSourceRowIndex] as com_proveedor_direccion);
                else if (e.Column == clmDireccionesResidencia)
                    e.Value = obtenerCadenaTipoDirec(comproveedordireccionBindingSource[e.ListSourceRowIndex] as com_proveedor_direccion);
            }

        }
        #endregion

        private void btnEliminarProveedor_Click(object sender, EventArgs e)
        {
            // Required-field markers are repainted afterwards to match whichever supplier is then
            // selected.
            eliminarProveedor(obtieneProveedorSelecionado());
            pintaControlesRequeridos();
        }

        #region "Validaciones Comunicaciones"
        private void viewComunicacion_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            com_proveedor_comunicacion comunicacion = comproveedorcomunicacionBindingSource.Current as com_proveedor_comunicacion;
            if (comunicacion != null)
            {
                // A row is valid only with a type and a value that is not blank after Trim, so "
                // " fails. With no current row, e.Valid keeps the grid's value.
                e.Valid = (comunicacion.tmc_id_idt != Guid.Empty && comunicacion.pcm_comunicacion_dsl != null
                    && comunicacion.pcm_comunicacion_dsl.Trim().Length > 0);
                if (e.Valid)
                {
                    pintaControlesRequeridos();
                }
            }
        }

        private void viewComunicacion_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // NoAction keeps the grid from showing its own error message; the form-specific
            // required-fields message is shown instead.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            enviaMensajeCamposRequeridosComunicacion();
        }
        #endregion

        #region "Validaciones Cuentas Bancarios"
        private void viewCuentaBanacaria_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            com_cuenta_bancaria_proveedor cuentaBancaria = comcuentabancariaproveedorBindingSource.Current as com_cuenta_bancaria_proveedor;
            if (cuentaBancaria != null)
            {
                // The row is accepted when a bank name is set or the account name is not blank.
                e.Valid = (cuentaBancaria.ban_nombre_nbr!=null||cuentaBancaria.cpr_nombre_cuenta_dsc.Trim().Length > 0);
                if (e.Valid)
                {
                    pintaControlesRequeridos();
                }
            }
        }

        private void viewCuentaBanacaria_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            enviaMensajeCamposRequeridosCuentas();
        }
        #endregion

        private void btnImportar_Click(object sender, EventArgs e)
        {
            // CurrentChanged is detached so that removing a blank supplier does not trigger a save
            // attempt of that entry; it is reattached before importing.
            comproveedorBindingSource.CurrentChanged -= comproveedorBindingSource_CurrentChanged;
            RevisarProveedorNulo();
            comproveedorBindingSource.CurrentChanged += comproveedorBindingSource_CurrentChanged;
            importarDatos(null);
        }

        /// <summary>
        /// Discards the current supplier when it is new and unnamed (empty id and no name), or when
        /// it has no code at all, even if it already has an id.
        /// </summary>
        private void RevisarProveedorNulo()
        {
            var proveedor = comproveedorBindingSource.Current as com_proveedor;

            if (proveedor == null) return;

            if ((proveedor.pro_id_idt == Guid.Empty && string.IsNullOrEmpty(proveedor.pro_nombre_nbr)) || string.IsNullOrEmpty(proveedor.pro_codigo_cod))
            {
                // Cleared first so no later comparison or save uses the removed entity.
                this.provedorAnterior = null;

                this.comproveedorBindingSource.Remove(proveedor);
                // The entity is also removed from the context so a later save does not write it;
                // the grid is then detached from the list.
                this.controladorProveedor.ConexionDB.com_proveedor.Remove(proveedor);
                this.comproveedorBindingSource.DataSource = null;
            }
        }

        private void viewBancos_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // The clicked row's list index is used to move the bank list, so the current bank is
            // the one that was clicked.
            parbancoBindingSource.Position = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetDataSourceRowIndex(e.RowHandle);
            // The direct cast requires the bank list to hold only
            // sp_bancos_en_uso_proveedores_Result items.
            sp_bancos_en_uso_proveedores_Result banco = (sp_bancos_en_uso_proveedores_Result)parbancoBindingSource.Current;
            // Choosing a disabled bank rewrites the account's bank cell. It keeps the account's
            // current bank, or uses obtenerPrimerIdBanco() when that id is Guid.Empty, and then an
            // error dialog is shown.
            if (!bancoValido(banco))
            {
                Guid? id = (comcuentabancariaproveedorBindingSource.Current as com_cuenta_bancaria_proveedor).ban_id_idt;
                if (id == Guid.Empty)
                {
                    id = obtenerPrimerIdBanco();
                }
                viewCuentaBanacaria.SetRowCellValue(viewCuentaBanacaria.FocusedRowHandle, clmCuentaBancariaBanco, id);
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genTextBancoDeshabiliatdo,
                   FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Cerrar);
            }
        }

        private void viewCuentaPorPagar_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            com_cuenta_pagar_proveedor cuenta = viewCuentaPorPagar.GetRow(e.RowHandle) as com_cuenta_pagar_proveedor;
            // SinPagos is refreshed each time the child list is loaded below, so rows expanded
            // once with no payments later show no expand button.
            e.IsEmpty = cuenta.SinPagos;

        }

        private void viewCuentaPorPagar_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // Each account payable has exactly one detail level, the payments view named below.
            e.RelationCount = 1;
        }

        private void viewCuentaPorPagar_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = "view_pagos_cuenta_pagar_proveedor";
        }

        private void viewCuentaPorPagar_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            com_cuenta_pagar_proveedor cuenta = viewCuentaPorPagar.GetRow(e.RowHandle) as com_cuenta_pagar_proveedor;
            // Payments are queried from the database for this account on every expansion, not
            // taken from a cached collection.
            e.ChildList = controladorProveedor.ConexionDB.view_pagos_cuenta_pagar_proveedor.Where(p => p.IdCuenta == cuenta.cpp_id_idt).ToList();
            cuenta.SinPagos = e.ChildList.Count == 0;
        }

        private void viewAbonoCuentaPagar_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Type text: tipo 2 shows _genTextRecibo, tipo 1 shows _gentextNotaCredito; any other
            // value leaves the cell empty.
            if(e.Column.Name == clmAbonoCuentaTipo.Name && e.IsGetData)
            {
                var abonoAux = e.Row as view_pagos_cuenta_pagar_proveedor;
                if(abonoAux != null)
                {
                    if (abonoAux.tipo == 2)
                    {
                        e.Value = StringFormsUtil._genTextRecibo;
                    }
                    else if (abonoAux.tipo == 1)
                    {
                        e.Value = StringFormsUtil._gentextNotaCredito;
                    }
                }
            }
        }

        private void srhBuscaCuentaPagar_EditValueChanged(object sender, EventArgs e)
        {
            // The search text and the from-date both rerun the same filter with all current
            // criteria.
            asignaListaCuentaPagar(obtieneProveedorSelecionado(), chkMostarPorCobrar.Checked, srhBuscaCuentaPagar.Text,
                dtpBuscaFechaDesde.DateTime, dtpBuscaFechaHasta.DateTime);
        }

        private void dtpBuscaFechaDesde_EditValueChanged(object sender, EventArgs e)
        {
            asignaListaCuentaPagar(obtieneProveedorSelecionado(), chkMostarPorCobrar.Checked, srhBuscaCuentaPagar.Text,
                dtpBuscaFechaDesde.DateTime, dtpBuscaFechaHasta.DateTime);
        }

        private void btnPagarCuenta_Click(object sender, EventArgs e)
        {
            // Payment is allowed when the configuration permits invoicing without an opened cash
            // box, or when the logged-in user has one open; otherwise only a message is shown.
            if (Configuracion.Core.Configuracion.Instancia(false).CajaDiaria.FacturaSinApertura ||
                GestorUsuarios.UsuarioLogeado.CajaAbierta)
            {
                pagarCuenta(obtieneProveedorSelecionado().pro_id_idt,
                (comcuentapagarproveedorBindingSource.Current as com_cuenta_pagar_proveedor).cpp_id_idt);
            }
            else
            {
                FrmDialogo msgError = new FrmDialogo();
                msgError.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genTextMsjCajaSinApertura, FrmDialogo.ImagenDialogo.Correcto, FrmDialogo.BotonDialogo.Cerrar);
            }
        }

        private void comcuentapagarproveedorBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            var cuentaPagar = comcuentapagarproveedorBindingSource.Current as com_cuenta_pagar_proveedor;
            if (cuentaPagar != null)
            {
                // The balance is formatted with the current culture's default number format.
                lblSaldo.Text = StringFormsUtil._genLblSaldo + ": " + cuentaPagar.cpp_saldo_imp.ToString();
            }
            else
            {
                lblSaldo.Text = string.Empty;
            }
        }

        private void viewDirecciones_ShownEditor(object sender, EventArgs e)
        {
            ColumnView detailView = (ColumnView)sender;

            // Only the zone column's tree editor is reloaded, so its choices follow the country of
            // the current address.
            if (detailView.FocusedColumn == this.clmDireccionesZonaAdmi
                && detailView.ActiveEditor is TreeListLookUpEdit)
            {
                TreeListLookUpEdit tedit = (TreeListLookUpEdit)detailView.ActiveEditor;
                com_proveedor_direccion proveedorDireccion = comproveedordireccionBindingSource.Current as com_proveedor_direccion;
                cargarZonasAdministrativas(proveedorDireccion, tedit);
            }
        }

        private void viewDirecciones_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            com_proveedor_direccion direccion = comproveedordireccionBindingSource.Current as com_proveedor_direccion;
            if (direccion != null)
            {
                // Zone and address type must be set and the address text non-empty;
                // whitespace-only text passes because no Trim is applied here.
                e.Valid = (direccion.zge_id_idt != Guid.Empty && direccion.pdi_direccion_dsl.Length > 0
                    && direccion.tdr_id_idt != Guid.Empty);
                if (e.Valid)
                {
                    pintaControlesRequeridos();
                }
            }
        }

        private void viewDirecciones_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            enviaMensajeCamposRequeridosDirecciones();
        }

        /// <summary>
        /// The tree opens collapsed, then the whole branch holding the stored zone is expanded from
        /// its root and that node is selected. If no node matches, the tree stays collapsed.
        /// </summary>
        private void trlZonaGeografica_Popup(object sender, EventArgs e)
        {
            TreeListLookUpEdit lookUpEdit = sender as TreeListLookUpEdit;
            lookUpEdit.Properties.TreeList.CollapseAll();
            var nodo = lookUpEdit.Properties.TreeList.FindNodeByFieldValue("zge_id_idt", (comproveedordireccionBindingSource.Current as com_proveedor_direccion).zge_id_idt);

            if (nodo != null)
            {
                nodo.RootNode.ExpandAll();
                nodo.Selected = true;
            }
        }
        private void FrmProveedoresPrincipal_Shown(object sender, EventArgs e)
        {
            // IsShowing is set before the first supplier is loaded, so CurrentChanged starts
            // acting only from this point.
            IsShowing = true;
            asignaPrimerProveedor();
        }

        private void comproveedorcomunicacionBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Moving to another communication row reapplies the mask for that row's type.
            AplicaMascaraValorComunicacion();
        }

        private void cmbTipoComunicacion_EditValueChanged(object sender, EventArgs e)
        {
            // CloseEditor commits the new type to the row before the mask is chosen from it.
            viewComunicacion.CloseEditor();
            AplicaMascaraValorComunicacion();
        }

        private void grdCuentasPagarProveedor_Click(object sender, EventArgs e)
        {

        }

        private void tbcTabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // With a Basica license the accounts-payable tab cannot be opened; the change is
            // cancelled and an error dialog is shown.
            if (e.Page==tabCuentasPorPagar && Licencia.VersionPV7.VersionLic == Versiones.Basica)
            {
                e.Cancel = true;
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fpaMsjFunciCreditoNoHabil,
               FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Cerrar);
            }
        }
    }
}
