/*
 * Event handlers of the client maintenance form connect its grids, lookups and check editors to
 * the form's binding sources and to helper methods elsewhere in the partial class. Address rows
 * load administrative zones when their zone editor opens, are filtered by search text and are
 * checked on row commit. Credit, tax and interest controls enable their dependent editors, and the
 * interest radio groups move one shared binding between an amount editor and a percentage editor.
 * Receivable accounts get their payment rows through a single master-detail relation queried from
 * the data context. Identification handlers keep the numeric type code of tipoIdentificacion in
 * step with the selected identification type.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common;
using PuntoVentas.Licencia;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Configuracion.Core;

namespace PuntoVentas.Clientes.IU
{
    public partial class FrmClientesPrincipal : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Acts only when the zone column's in-cell editor is a tree lookup. It then passes the
        /// current address row (null if the current item is not a cli_cliente_direccion) and that
        /// editor to cargarZonasAdministrativas, so the zone list is filled as the editor opens.
        /// </summary>
        private void viewDirecciones_ShownEditor(object sender, EventArgs e)
        {
            ColumnView view = (ColumnView)sender;
            if (view.FocusedColumn == clmDireccionesZonaAdmi && view.ActiveEditor is DevExpress.XtraEditors.TreeListLookUpEdit)
            {
                DevExpress.XtraEditors.TreeListLookUpEdit editor = (DevExpress.XtraEditors.TreeListLookUpEdit)view.ActiveEditor;
                cli_cliente_direccion dir = cliclientedireccionBindingSource.Current as cli_cliente_direccion;
                cargarZonasAdministrativas(dir, editor);
            }
        }
        private void btnAgregaDireccion_Click(object sender, EventArgs e)
        {
            // The flag is raised only while AgregarDireccion runs, so code reached from it can
            // tell an add started by this button from other paths.
            DisparaBotonAgregarDireccion = true;
            AgregarDireccion();
            DisparaBotonAgregarDireccion = false;
        }

        private void cmbPais_EditValueChanged(object sender, EventArgs e)
        {
            // Posting first writes the chosen country into the row. Moving focus to the zone
            // column and opening its editor then lets the zone list be rebuilt against the updated
            // row.
            viewDirecciones.PostEditor();
            viewDirecciones.FocusedColumn = clmDireccionesZonaAdmi;
            viewDirecciones.ShowEditor();
        }

        private void trlZonaGeografica_Popup(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TreeListLookUpEdit lookUpEdit= sender as DevExpress.XtraEditors.TreeListLookUpEdit;
            // The tree is collapsed, then searched for the node whose zge_id_zona_geografica_idt
            // equals the current address's value. If found, everything under that node's root is
            // expanded and the node is selected, so the stored zone is visible when the popup
            // opens.
            lookUpEdit.Properties.TreeList.CollapseAll();
            var nodoSeleccionado = lookUpEdit.Properties.TreeList.FindNodeByFieldValue("zge_id_zona_geografica_idt",
                (cliclientedireccionBindingSource.Current as cli_cliente_direccion).zge_id_zona_geografica_idt);
            if (nodoSeleccionado != null)
            {
                nodoSeleccionado.RootNode.ExpandAll();
                nodoSeleccionado.Selected = true;
            }
        }

        private void srhBuscaDireccion_EditValueChanged(object sender, EventArgs e)
        {
            cli_cliente Cliente = cliclienteBindingSource.Current as cli_cliente;
            // With no current client nothing is filtered.
            if (Cliente != null)
            {
                FiltrarDireccion(Cliente, srhBuscaDireccion.Text);
            }
        }
        private void btnEliminaDireccion_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The address is deleted only when the user answers Yes; any other dialog result
            // returns early.
            if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                StringFormsUtil._cliPrinMsjEliminarDireccion, FrmDialogo.ImagenDialogo.Pregunta,
                FrmDialogo.BotonDialogo.SiNo) != DialogResult.Yes)
            {
                return;
            }

            EliminarDireccion();
        }

        private void viewDirecciones_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            // Rows that are not cli_cliente_direccion leave e.Valid unchanged.
            cli_cliente_direccion direccion = e.Row as cli_cliente_direccion;
            if (direccion != null)
            {
                // Rows that EsNuevaDireccion reports as new are rejected before DireccionValida is
                // consulted.
                if (EsNuevaDireccion())
                {
                    e.Valid = false;
                    return;
                }

                e.Valid = DireccionValida(direccion);
            }
        }

        private void cmbZona_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The colour is read from gridView5's focused row and becomes the hex value shown
                // by cmbZona. A null value falls back to white ("FFFFFF"), and any exception
                // leaves RecColor as it was.
                object valor = gridView5.GetFocusedRowCellValue(clmColorZona);
                if (valor != null)
                {
                    cmbZona.RecColor = valor.ToString();
                }
                else
                {
                    cmbZona.RecColor = "FFFFFF";
                }
            }

            catch
            {

            }
        }

        private void gridView5_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // The hex code of the colour column is hidden as text because gridView5_CustomDrawCell
            // paints the cell as a swatch instead.
            if (e.Column.FieldName == "zon_color_clr")
            {
                e.DisplayText = "";
            }
        }

        private void gridView5_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            Rectangle layout = e.Bounds;
            if (e.Column.FieldName == "zon_color_clr")
            {
                // Null colour cells skip the custom painting and keep the default drawing.
                if (e.CellValue == null)
                {
                    return;
                }

                // A "#" prefix turns the stored hex into an HTML colour string for
                // ColorTranslator.FromHtml; for example, "FF0000" becomes "#FF0000" and fills the
                // cell red.
                using (var colorDrawPen = new SolidBrush(System.Drawing.ColorTranslator.FromHtml("#" + e.CellValue)))
                    e.Graphics.FillRectangle(colorDrawPen, layout);
                // Marking the event handled stops the grid from drawing its default content over
                // the swatch.
                e.Handled = true;
            }
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            FrmCargaClientes frm = new FrmCargaClientes();
            // The import dialog is modal, and the client list is reloaded with the current search
            // text whatever the dialog returns.
            frm.ShowDialog();

            //recargar clientes en la lista;
            CargarListaClientes(srhBuscaCliente.Text);
        }

        private void radiointeresCorriente_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Both editors are unbound first so the shared _bindMontoCorriente ends up
                // attached to exactly one of them.
                edtMontoCorriente.DataBindings.Clear();
                edtPorcentajeCorriente.DataBindings.Clear();

                // Clearing the text keeps the editor that loses the binding from showing a stale
                // value.
                edtMontoCorriente.Text = string.Empty;
                edtPorcentajeCorriente.Text = string.Empty;

                edtMontoCorriente.Enabled = false;
                edtPorcentajeCorriente.Enabled = false;

                // A value of 0 selects the amount editor, and any other value selects the
                // percentage editor. EditValue must hold a boxed short; any other type makes the
                // cast throw, and the empty catch then leaves both editors disabled and unbound.
                if ((short)radiointeresCorriente.EditValue == 0)
                {
                    edtMontoCorriente.DataBindings.Add(_bindMontoCorriente);
                    edtMontoCorriente.Enabled = true;
                }
                else
                {
                    edtPorcentajeCorriente.DataBindings.Add(_bindMontoCorriente);
                    edtPorcentajeCorriente.Enabled = true;
                }
            }
            catch
            { }
        }

        private void radioInteresMora_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same scheme as the current-interest group, applied to _bindMontoMora and the
                // late-interest editors.
                edtMontoMora.DataBindings.Clear();
                edtPorcentajeMora.DataBindings.Clear();

                edtMontoMora.Text = string.Empty;
                edtPorcentajeMora.Text = string.Empty;

                edtMontoMora.Enabled = false;
                edtPorcentajeMora.Enabled = false;

                if ((short)radioInteresMora.EditValue == 0)
                {
                    edtMontoMora.DataBindings.Add(_bindMontoMora);
                    edtMontoMora.Enabled = true;
                }
                else
                {
                    edtPorcentajeMora.DataBindings.Add(_bindMontoMora);
                    edtPorcentajeMora.Enabled = true;
                }
            }
            catch
            { }
        }

        private void chkVentasCredito_EditValueChanged(object sender, EventArgs e)
        {
            bool estado = chkVentasCredito.Checked;
            // All five credit controls follow the check box together.
            edtLimiteCredito.Enabled =
            edtDiasCredito.Enabled =
            chkSinLimite.Enabled =
            panelControl3.Enabled =
            panelControl2.Enabled = estado;

            cli_cliente cliente = cliclienteBindingSource.Current as cli_cliente;
            cli_cliente_dato_financiero datFinanc = cliente.cli_cliente_dato_financiero.FirstOrDefault();
            // The opening balance and its due date are editable only while credit is checked and
            // either the client is still Added in the data context or its first financial record
            // has a null or zero initial balance. For example, an existing client with an opening
            // balance of 500 keeps both editors disabled. The Added test comes first, so for a new
            // client the financial record is never read.
            bool habilitaNuevoSaldo =
                ((controladorClientes.ConexionDB.Entry(cliente).State == System.Data.Entity.EntityState.Added)
                || (datFinanc.dfc_saldo_inicial_imp == null || datFinanc.dfc_saldo_inicial_imp == 0))
                && chkVentasCredito.Checked;

            dtpFechaVenceSaldo.Enabled = habilitaNuevoSaldo;
            edtSaldoInicial.Enabled = habilitaNuevoSaldo;
        }

        private void chkExentoImpuestos_CheckedChanged(object sender, EventArgs e)
        {
            bool estado = chkExentoImpuestos.Checked;
            edtImpuestoVentas.Enabled = 
            edtOficio.Enabled =
            dtpEmisionExento.Enabled =
            glkExencion.Enabled = 
            edtCarnetExonerado.Enabled= 
            edtInstitucion.Enabled=
            edtOrdenCompraExenta.Enabled = estado;

            // Required markers are set only when the exemption is switched on.
            if (estado)
            {
                Guid result;
                // A failed parse leaves result as Guid.Empty, so a null or non-Guid edit value
                // also takes the default path below.
                Guid.TryParse(Convert.ToString(glkExencion.EditValue), out result);
                if (result == Guid.Empty)
                {
                    // The first exemption type in the binding source is used as the default
                    // selection.
                    glkExencion.EditValue = parexencionimpuestoBindingSource.Cast<par_exencion_impuesto>().FirstOrDefault()
                        .pei_id_idt;
                }
                ValidacionUtil.ControlRequerido(edtImpuestoVentas);
                // Which fields are required depends on the country: Costa Rica requires the
                // purchase order and card fields, other countries the emission date and exemption
                // type. Tax, institution and office fields are required in both cases.
                if (PaisSistema.Pais != PaisEjecutando.Costarica)
                {
                    ValidacionUtil.ControlRequerido(dtpEmisionExento);
                    ValidacionUtil.ControlRequerido(glkExencion);
                }
                else
                {
                    ValidacionUtil.ControlRequerido(edtOrdenCompraExenta);
                    ValidacionUtil.ControlRequerido(edtCarnetExonerado);
                }
                ValidacionUtil.ControlRequerido(edtInstitucion);
                ValidacionUtil.ControlRequerido(edtOficio);
            }
            else
            {
                // When the exemption is off, all seven editors return to a white background.
                edtImpuestoVentas.BackColor =
                dtpEmisionExento.BackColor =
                glkExencion.BackColor =
                edtInstitucion.BackColor =
                edtOficio.BackColor =
                edtCarnetExonerado.BackColor =
                edtOrdenCompraExenta.BackColor = Color.White;
            }
        }

        private void chkManejoImpuestos_CheckedChanged(object sender, EventArgs e)
        {
            // Both discount editors follow the tax-handling check box.
            edtRestriccionDescuento.Enabled =
            edtDescuentoDefecto.Enabled = chkManejoImpuestos.Checked;
        }

        private void edtImpuestoVentas_Leave(object sender, EventArgs e)
        {
            // Shared Leave handler. Besides the sales tax editor, the comparison with
            // edtDescuentoDefecto shows that the default discount editor also uses it.
            TextEdit editor = sender as TextEdit;

            decimal valor = 0;
            // Text that does not parse as a decimal skips every check.
            if (decimal.TryParse(editor.Text, out valor))
            {
                // A value above PAGE_SIZE moves the user back to the credit tab with the text
                // selected and shows an alert. The value itself is not cleared or changed.
                if (valor > PAGE_SIZE)
                {
                    tbcTabControl.SelectedTabPage = tabInfoCredito;
                    editor.Focus();
                    editor.SelectAll();

                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX
                        , StringFormsUtil._cliPrinMsjPorcMayorCien, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);

                    return;
                }

                if (editor == edtDescuentoDefecto)
                {
                    decimal restriccionDescuento = 0;
                    // The default discount is compared with the restriction only when the
                    // restriction text parses. For example, a restriction of 10 and a default of
                    // 15 bring the user back with an alert, while an empty restriction skips the
                    // check.
                    if (decimal.TryParse(edtRestriccionDescuento.Text, out restriccionDescuento))
                    {
                        if (valor > restriccionDescuento)
                        {
                            tbcTabControl.SelectedTabPage = tabInfoCredito;

                            editor.Focus();
                            editor.SelectAll();

                            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX
                                , StringFormsUtil._cliPrinMsjDescDefecMayorrestriccion, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                        }
                    }
                }
            }
        }

        private void cmbTipoComunicacion_EditValueChanged(object sender, EventArgs e)
        {
            // Closing the in-cell editor commits the new communication type before the mask is
            // reapplied to the value column.
            viewComunicacion.CloseEditor();
            AplicaMascaraValorComunicacion();
        }

        private void cliclientecomunicacionBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // The mask is reapplied whenever another communication row becomes current, so it
            // matches that row's type.
            AplicaMascaraValorComunicacion();
        }

        private void Filtros_EditValueChanged(object sender, EventArgs e)
        {
            // Each date picker bounds the other, so the "from" date cannot pass the "to" date and
            // the range cannot be inverted.
            dtpBuscaFechaDesde.Properties.MaxValue = dtpBuscaFechaHasta.DateTime;
            dtpBuscaFechaHasta.Properties.MinValue = dtpBuscaFechaDesde.DateTime;

            cli_cliente cliente = cliclienteBindingSource.Current as cli_cliente;

            // The receivables of the current client are filtered again with the new range; the
            // client may be null if no client is current.
            FiltrarCuentaCobrar(cliente);
        }

        private void viewCuentaPorCobrar_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            cli_cliente_cuenta cuenta = viewCuentaPorCobrar.GetRow(e.RowHandle)
                as cli_cliente_cuenta;
            // The detail rows are the payments whose IdCuenta equals the expanded account's id.
            // ToList runs the query each time a master row is expanded.
            e.ChildList = controladorClientes.ConexionDB.view_pagos_cuentas_cobrar_clientes.Where(p => p.IdCuenta == cuenta.ccl_id_idt).ToList();
        }

        private void viewCuentaPorCobrar_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // Every account row reports exactly one detail relation.
            e.RelationCount = 1;
        }

        private void viewCuentaPorCobrar_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            // Name under which the grid identifies that single payments relation.
            e.RelationName = "view_pagos_cuenta_cobrar_cliente";
        }

        private void viewPagosCuentaCobrar_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only the read side of the unbound type column is handled; values written back are
            // ignored.
            if (e.IsGetData)
            {
                if (e.Column.Name == clmAbonoCuentaTipo.Name)
                {
                    view_pagos_cuentas_cobrar_clientes element = e.Row as view_pagos_cuentas_cobrar_clientes;
                    // Tipo 1 shows the receipt text. Any other value, or a row of another type,
                    // shows the credit-note text.
                    if(element != null && element.Tipo== 1)
                    {
                        e.Value = StringFormsUtil._genTextRecibo; 
                    }
                    else
                    {
                        e.Value = StringFormsUtil._gentextNotaCredito; 
                    }
                }
            }
        }

        private void chkVentasCredito_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Only switching credit on is checked; switching it off is always allowed.
            if (Convert.ToBoolean(e.NewValue))
            {
                // License editions up to Lite cannot sell on credit. The user gets contact details
                // and a support link, and cancelling keeps the check box unchanged.
                if (VersionPV7.VersionLic <= Versiones.Lite)
                {
                    string texto = StringFormsUtil._fpaMsjFunciCreditoNoHabil +
                    "\n\r" +
                    "Teléfono: " + StringFormsUtil._genTelefonoTorleto +
                    "\n\r" +
                    "Página Web: <href=" + StringFormsUtil._genURLSoporteTecnico + ">" + StringFormsUtil._genPaginaTorleto + "</href>";

                    new FrmDialogo() { StartPosition = FormStartPosition.CenterScreen }.Show(StringFormsUtil._genTitMsjCYLERIX
                        , texto, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);

                    e.Cancel = true;
                    return;
                }
            }
        }

        private void chkVentasCredito_Leave(object sender, EventArgs e)
        {
            // HabilitaEvento is turned on when the check box gains focus and off when it loses it,
            // so what it toggles is active only while the box is focused.
            HabilitaEvento(false);
        }

        private void chkVentasCredito_Enter(object sender, EventArgs e)
        {
            HabilitaEvento(true);
        }
        private void btnPagarCuenta_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            cli_cliente_cuenta cuenta = cliclientecuentaBindingSource.Current as cli_cliente_cuenta;

            // A payment is allowed when the configuration permits invoicing without opening the
            // cash box, or when the logged-in user's cash box is open. Otherwise only an
            // information message is shown.
            if ((Configuracion.Core.Configuracion.Instancia(false).CajaDiaria.FacturaSinApertura) || GestorUsuarios.UsuarioLogeado.CajaAbierta)
            {
                PagarCuenta(cuenta);
            }
            else
            {
                FrmDialogo msj = new FrmDialogo();
                msj.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genTextMsjCajaSinApertura,
                    FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
            }
        }
        private void cmbCategoriaCliente_EditValueChanged(object sender, EventArgs e)
        {
            // Does nothing unless the form's index still matches the list's selected client. This
            // also covers the direct call from chkFacturaElectronica_CheckStateChanged.
            if (index != lstClientes.SelectedIndex) return;

            if (chkFacturaElectronica.Checked)
            {
                cli_cliente_identificacion identificacionActual =
                    cliidentificacionclienteBindingSource.Current as cli_cliente_identificacion;
                if (identificacionActual != null)
                {
                    // An identification row whose id is still empty, or no current row at all,
                    // goes through AgregaCambiaTipoIdentificacion.
                    if (identificacionActual.cid_id_idt == Guid.Empty)
                    {
                        AgregaCambiaTipoIdentificacion();
                    }
                    if (identificacionActual.tdt_id_tipo_identificacion_idt != Guid.Empty)
                    {
                        cli_tipo_identificacion tipoIdentificacionActual
                            = (from x
                                   in controladorClientes.ConexionDB.cli_tipo_identificacion
                               where x.tdt_id_idt == identificacionActual.tdt_id_tipo_identificacion_idt
                               select x).FirstOrDefault();

                        // The type is looked up in the data context by id, and its code becomes
                        // the control's numeric type. Code 1 is used when no type is found.
                        tipoIdentificacion.TipoIdentificacion =tipoIdentificacionActual != null ? Convert.ToInt32(tipoIdentificacionActual.tdt_codigo_cod) : 1;
                    }
                }
                else
                {
                    AgregaCambiaTipoIdentificacion();
                }
                // Refreshing and reopening the editor shows the identification grid with the
                // updated type.
                viewIdentificacion.RefreshData();
                viewIdentificacion.ShowEditor();
            }
        }
        private void cmbTipoIdentificacion_EditValueChanged(object sender, EventArgs e)
        {
            // After the type changes, focus moves to the identification value column and its
            // editor opens for entry.
            viewIdentificacion.FocusedColumn = clmIdentificacion;
            viewIdentificacion.ShowEditor();
        }

        private void chkFacturaElectronica_CheckStateChanged(object sender, EventArgs e)
        {
            // Unchecking does nothing; only turning electronic invoicing on runs this path.
            if (chkFacturaElectronica.Checked)
            {
                tipoIdentificacion.validarDatos = false;
                // The client is taken by the form's index rather than the binding source's
                // Current, then its details are reloaded for the communication tab before the
                // category handler runs.
                cli_cliente cliente = cliclienteBindingSource[index] as cli_cliente;
                CargarDetalles(cliente, tabComunicacionCliente);
                cmbCategoriaCliente_EditValueChanged(null, null);
            }
        }

        private void cmbTipoIdentificacion_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // In Costa Rica a client may not have two identifications of the same type, so
            // choosing a type the client already has cancels the change. Otherwise the control's
            // type code follows the new selection.
            if ((PaisSistema.Pais == PaisEjecutando.Costarica) && (TipoIdentificacionRepetida((Guid)e.NewValue)))
            {
                e.Cancel = true;
                return;
            }
            SeleccionarTipoIdentificacion((Guid)e.NewValue);
        }
        private void ActualizaIdentificacionSeleccionada()
        {
            // Re-syncs the control with the stored type of the current identification row; with no
            // current row nothing changes.
            cli_cliente_identificacion identificacioncliente = cliidentificacionclienteBindingSource.Current as cli_cliente_identificacion;
            if (identificacioncliente != null)
            {
                SeleccionarTipoIdentificacion(identificacioncliente.tdt_id_tipo_identificacion_idt);
            }
        }
        private void SeleccionarTipoIdentificacion(Guid idTipo)
        {
            // Unlike the category handler, the type is looked up in the binding source's loaded
            // list rather than the data context.
            cli_tipo_identificacion tipoidentificacion =
             (from x
                  in clitipoidentificacionBindingSource.Cast<cli_tipo_identificacion>()
              where x.tdt_id_idt == idTipo
              select x).FirstOrDefault();

            cli_cliente cliente = cliclienteBindingSource.Current as cli_cliente;
            cli_cliente clienteitem = cliclienteBindingSource.Current as cli_cliente;

            if (cliente != clienteitem) return;

            // An unknown type id leaves the control's type code unchanged.
            if (tipoidentificacion != null)
            {
                tipoIdentificacion.TipoIdentificacion = Convert.ToInt32(tipoidentificacion.tdt_codigo_cod);
            }
        }
        private bool TipoIdentificacionRepetida(Guid TipoIdentificaionIdt)
        {
            cli_cliente cliente = cliclienteBindingSource.Current as cli_cliente;
            cli_cliente clienteitem = cliclienteBindingSource.Current as cli_cliente;

            if (cliente != clienteitem) return false;

            // Returns true when the identification binding source already has a row for the
            // current client, matched by client id and type id.
            cli_cliente_identificacion tipoidentificacionCliente =
                (from x
                     in cliidentificacionclienteBindingSource.Cast<cli_cliente_identificacion>()
                 where x.cli_id_cliente_idt == cliente.cli_id_idt && x.tdt_id_tipo_identificacion_idt == TipoIdentificaionIdt
                 select x).FirstOrDefault();
            return tipoidentificacionCliente != null;
        }

        private void edtIdentificacion_Leave(object sender, EventArgs e)
        {
            // Leaving the identification value editor re-applies the type of the current
            // identification row.
            ActualizaIdentificacionSeleccionada();
        }

        private void cbbPaginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing another page-size or page entry reapplies the paging.
            AplicarPaginacion();
        }
    }
}
