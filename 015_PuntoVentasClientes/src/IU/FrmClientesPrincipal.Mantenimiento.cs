/*
 * Handles the customer form's maintenance actions: removing detail rows, validating fields and
 * grid rows, adding and deleting customers, and saving. Each removal goes through
 * controladorClientes and then the matching binding source, so the change is tracked and the grid
 * drops the row. Guardar checks the shared cancelar flag, lets CreaMovimientoSaldoInicial queue an
 * initial-balance account, then persists everything with AceptarCambios. The validators mark
 * editors with ValorRequerido or ControlRequerido and focus the failing grid column. State is
 * shared through cancelar, MsjInfoValida, MsjDirecciones, the binding sources and the Entity
 * Framework context in controladorClientes.ConexionDB.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using PuntoVentas.Common;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.FormaPago;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Menu;
using PuntoVentas.Common.UI;
using PuntoVentas.Impresion;

namespace PuntoVentas.Clientes.IU
{
    public partial class FrmClientesPrincipal : FormularioUsuarioAutenticado
    {

        // Eliminar identificacion del cliente a modificar
        private void EliminarIdentificacion()
        {
            // The user must confirm first. Any answer other than Yes leaves the row in place.
            var queryResult = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                StringFormsUtil._cliPrinMsjEliminarIdentifciacion, FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.YesNo);

            if (queryResult != DialogResult.Yes) return;

            var identificacion = cliidentificacionclienteBindingSource.Current as cli_cliente_identificacion;
            // While centralization is on, only a row whose id is still Guid.Empty can be removed.
            // A row with an assigned id is refused with an alert.
            if (identificacion.cid_id_idt != Guid.Empty && Configuracion.Core.Configuracion.Instancia(false).Centralizacion.Centraliza)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjErrorEliminarConCentralizacion,
                    FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                return;
            }
            // The controller is told first so the row is dropped from the context. Removing it
            // from the binding source then takes it out of the grid.
            controladorClientes.EliminarEntradaListaDetalle(identificacion);
            cliidentificacionclienteBindingSource.Remove(identificacion);
        }

        // Eliminar  de comunicación del cliente a modificar
        private void EliminarComunicacion()
        {
            // Unlike identifications, communication rows are removed without confirmation and
            // without the centralization check.
            var comunicacion = cliclientecomunicacionBindingSource.Current as cli_cliente_comunicacion;
            controladorClientes.EliminarEntradaListaDetalle(comunicacion);
            cliclientecomunicacionBindingSource.Remove(comunicacion);
        }

        // Eliminar  de direccion del cliente a modificar
        private void EliminarDireccion()
        {
            var direccion = cliclientedireccionBindingSource.Current as cli_cliente_direccion;
            controladorClientes.EliminarEntradaListaDetalle(direccion);
            cliclientedireccionBindingSource.Remove(direccion);
        }

        // Guarda los cambios realizados
        public override bool Guardar()
        {
            // The message is picked in order: tipoIdentificacion.MsjActual if it is not empty,
            // else MsjInfoValida if it is not empty, else the generic required-fields text. For
            // example, an empty MsjActual and MsjInfoValida "X" shows "X".
            if (cancelar)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, (tipoIdentificacion.MsjActual == string.Empty
                    ? MsjInfoValida == string.Empty ? StringFormsUtil._genMsjAlertCompletarCamposRequeridos : MsjInfoValida
                    : tipoIdentificacion.MsjActual), FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                return false;
            }
            // Si el cliente tiene credito ingresa, y si ingreso el saldo y la fecha de vencimiento, ingresa un registro en las tablas "cli_cliente_dato_financiero" "cli_cliente_cuota"  "cli_cliente_cuenta"
            CreaMovimientoSaldoInicial();
            string mensajeOperacion;
            // mensajeOperacion is not shown; on failure the user sees only the generic error
            // message.
            if (controladorClientes.AceptarCambios(out mensajeOperacion))
            {
                new AlertaSistema(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjInfoGuardadaCorrectamente,
                    FrmDialogo.ImagenDialogo.OK).Mostrar();
                return true;
            }
            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjErrorInfoGuardadaIncorrectamente,
                FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
            return false;
        }

        // Crea el registro de saldo del cliente
        // Si el cliente tiene credito ingresa, y si ingreso el saldo y la fecha de vencimiento, ingresa un registro en las tablas "cli_cliente_dato_financiero" "cli_cliente_cuota"  "cli_cliente_cuenta"
        private void CreaMovimientoSaldoInicial()
        {
            // Each guard below returns without touching the context. The guards are: credit not
            // enabled, no valid balance, no current customer, no financial record, or no due date.
            if (!this.chkVentasCredito.Checked) return;
            decimal saldoInicial = default(decimal);
            // The text is parsed with the current culture. An entry of "abc", "0" or "-5" skips
            // the movement.
            if (!decimal.TryParse(this.edtSaldoInicial.Text, out saldoInicial) || saldoInicial <= 0) return;
            var cliente = this.cliclienteBindingSource.Current as cli_cliente;
            if (cliente == null) return;
            var datoCredito = cliente.cli_cliente_dato_financiero.FirstOrDefault();
            if (datoCredito == null) return;
            if (!datoCredito.dfc_vencimiento_saldo_inicial_fch.HasValue) return;
            // Only a new (Added) customer, or an existing one whose dfc_saldo_inicial_imp changed,
            // gets an account. An existing customer whose balance was not edited creates nothing
            // on a later save.
            if (this.controladorClientes.ConexionDB.Entry(cliente).State != System.Data.Entity.EntityState.Added
                && !this.controladorClientes.ConexionDB.Entry(datoCredito).Property(c => c.dfc_saldo_inicial_imp).IsModified) return;
            var clienteSaldo = this.controladorClientes.ConexionDB.cli_cliente_cuenta.Create();
            clienteSaldo.ccl_anulada_boo = 0;
            clienteSaldo.ccl_cancelada_boo = 0;
            // The whole balance goes into a single installment.
            clienteSaldo.ccl_cantidad_coutas_cte = 1;
            // dfc_vencimiento_saldo_inicial_fch holds a value here: without a due date no account is made.
            clienteSaldo.ccl_fecha_proximo_pago_fch = datoCredito.dfc_vencimiento_saldo_inicial_fch.Value;
            clienteSaldo.ccl_fecha_vencimiento_fch = datoCredito.dfc_vencimiento_saldo_inicial_fch.Value;
            // All amount fields start equal to the initial balance, and no interest has been added
            // yet.
            clienteSaldo.ccl_importe_saldo_imp = saldoInicial;
            clienteSaldo.ccl_importe_total_imp = saldoInicial;
            clienteSaldo.ccl_monto_proximo_pago_imp = saldoInicial;
            clienteSaldo.ccl_saldo_con_interes_imp = saldoInicial;
            clienteSaldo.ccl_saldo_sin_interes_imp = saldoInicial;
            clienteSaldo.cli_id_idt = cliente.cli_id_idt;
            clienteSaldo.tco_id_idt = TipoComprobante.ObtenerTipoComprbante(TiposComprobante.SaldoInicial).ID;
            // Days from now to the due date, rounded to the nearest whole number by
            // Convert.ToInt16. A due date 10.4 days ahead gives 10, and a past date gives a
            // negative value. More than 32767 days overflows.
            clienteSaldo.ccl_frecuencia_cte = Convert.ToInt16((clienteSaldo.ccl_fecha_vencimiento_fch - DateTime.Now).TotalDays);
            // The interest types and amounts are copied from the customer's financial record.
            clienteSaldo.ccl_tipo_interes_corriente_cte = datoCredito.dfc_tipo_interes_corriente_cte;
            clienteSaldo.ccl_tipo_interes_mora_cte = datoCredito.dfc_tipo_interes_mora_cte;
            // The mora and current frequencies are stored as day counts, taken from the
            // fac_frecuencia_cuota row whose id matches the record's frequency id.
            clienteSaldo.ccl_frecuencia_interes_mora_cte = this.controladorClientes.ConexionDB.fac_frecuencia_cuota.Where(f => f.fcu_id_idt == datoCredito.dfc_id_frecuencia_mora_idt).FirstOrDefault().fcu_cantidad_dias_cte;
            clienteSaldo.ccl_frecuencia_interes_corriente_cte = this.controladorClientes.ConexionDB.fac_frecuencia_cuota.Where(f => f.fcu_id_idt == datoCredito.dfc_id_frecuencia_corriente_idt).FirstOrDefault().fcu_cantidad_dias_cte;
            clienteSaldo.ccl_monto_interes_mora_im = datoCredito.dfc_valor_monto_mora_imp;
            clienteSaldo.ccl_monto_interes_corriente_imp = datoCredito.dfc_valor_monto_corriente_imp;
            var clientecouta = this.controladorClientes.ConexionDB.cli_cliente_cuota.Create();
            clientecouta.ccu_cancelada_boo = 0;
            clientecouta.ccu_fecha_fch = clienteSaldo.ccl_fecha_proximo_pago_fch;
            clientecouta.ccu_importe_cancelar_imp = saldoInicial;
            clientecouta.ccu_saldo_cuenta_imp = saldoInicial;
            clientecouta.ccu_saldo_cuota_imp = saldoInicial;
            // The installment is linked through its navigation property and through the account's
            // collection. Both are then registered in their sets so AceptarCambios inserts them
            // together.
            clientecouta.cli_cliente_cuenta = clienteSaldo;
            clienteSaldo.cli_cliente_cuota.Add(clientecouta);
            this.controladorClientes.ConexionDB.cli_cliente_cuenta.Add(clienteSaldo);
            this.controladorClientes.ConexionDB.cli_cliente_cuota.Add(clientecouta);  
            // The balance and due-date editors are disabled once the movement is queued.
            this.edtSaldoInicial.Enabled = this.dtpFechaVenceSaldo.Enabled = false;
        }

        // Validar formulario seleccionado
        private bool FormularioValido()
        {
            // With no current customer there is nothing to check, so the form counts as valid.
            if (this.cliclienteBindingSource.Current == null) return true;
            var formularioValido = true;
            // The same formularioValido is passed by reference to every check, so the result
            // reflects all required editors.
            this.edtNombreCompleto.ValorRequerido(ref formularioValido);
            this.edtCodigoCliente.ValorRequerido(ref formularioValido);
            this.cmbCategoriaCliente.ValorRequerido(ref formularioValido);
            // Exempt customers need the tax editor, institution and oficio. Outside Costa Rica
            // they also need the emission date and exemption lookup. In Costa Rica they need the
            // purchase order and card instead.
            if (chkExentoImpuestos.Checked)
            {
                this.edtImpuestoVentas.ValorRequerido(ref formularioValido);
                if (PaisSistema.Pais != PaisEjecutando.CostaRica)
                {
                    this.dtpEmisionExento.ValorRequerido(ref formularioValido);
                    this.glkExencion.ValorRequerido(ref formularioValido);
                }
                else
                {
                    this.edtOrdenCompraExenta.ValorRequerido(ref formularioValido);
                    this.edtCarnetExonerado.ValorRequerido(ref formularioValido);
                }
                this.edtInstitucion.ValorRequerido(ref formularioValido);
                this.edtOficio.ValorRequerido(ref formularioValido);
            }
            else
            {
                // When not exempt, the exemption editors are reset to white. This clears any
                // highlight left by an earlier validation.
                this.edtImpuestoVentas.BackColor = Color.White;
                this.dtpEmisionExento.BackColor = Color.White;
                this.glkExencion.BackColor = Color.White;
                this.edtInstitucion.BackColor = Color.White;
                this.edtOficio.BackColor = Color.White;
                this.edtCarnetExonerado.BackColor = Color.White;
                this.edtOrdenCompraExenta.BackColor = Color.White;
            }
            return formularioValido;
        }

        // Validar el formato de la identificacion
        private bool IdenficacionValida(cli_cliente_identificacion identificacion)
        {
            var formularioValido = true;
            // A null or whitespace-only code counts as missing.
            if (identificacion.cid_identificacion_cod == null || identificacion.cid_identificacion_cod.Trim().Length == 0)
            {
                formularioValido = false;
                edtIdentificacion.ValorRequerido();
                // Focusing the column and opening the editor puts the user on the missing cell. If
                // both fields fail, the type column checked next takes the focus.
                viewIdentificacion.FocusedColumn = clmIdentificacion;
                viewIdentificacion.ShowEditor();
            }
            else edtIdentificacion.ControlRequerido();
            // Guid.Empty means no identification type was chosen.
            if (identificacion.tdt_id_tipo_identificacion_idt == Guid.Empty)
            {
                formularioValido = false;
                cmbTipoIdentificacion.ValorRequerido();
                viewIdentificacion.FocusedColumn = clmTipoIdentificacion;
                viewIdentificacion.ShowEditor();
            }
            else cmbTipoIdentificacion.ControlRequerido();
            return formularioValido;
        }

        // Validar el formato de la comnunicación
        private bool ComunicacionValida(cli_cliente_comunicacion comunicacion)
        {
            var formularioValido = true;
            // A null or whitespace-only contact value counts as missing.
            if (comunicacion.cmc_comunicacion_dsl == null || comunicacion.cmc_comunicacion_dsl.Trim().Length == 0)
            {
                formularioValido = false;
                edtComunicacionContacto.ValorRequerido();
                viewComunicacion.FocusedColumn = clmComunicacionContacto;
                viewComunicacion.ShowEditor();
            }
            else edtComunicacionContacto.ControlRequerido();
            // Guid.Empty means no communication type was chosen.
            if (comunicacion.tmc_id_idt == Guid.Empty)
            {
                formularioValido = false;
                cmbTipoComunicacion.ValorRequerido();
                viewComunicacion.FocusedColumn = clmComunicacionTipo;
                viewComunicacion.ShowEditor();
            }
            else cmbTipoComunicacion.ControlRequerido();
            return formularioValido;
        }

        // Valida la direción del cliente
        private bool DireccionValida(cli_cliente_direccion direccion)
        {
            // En costa rica no se piden estos campos
            if (PuntoVentas.EntidadesAccesoDatos.PaisSistema.Pais == PaisEjecutando.CostaRica) return true;
            var formularioValido = true;
            // ValidaDistrito fills this counter by reference for the chosen zone.
            int totalParametrosZona = 0;
            if (direccion.tdr_id_tipo_direccion_idt == Guid.Empty)
            {
                formularioValido = false;
                cmbResidencia.ValorRequerido();
                viewDirecciones.FocusedColumn = clmDireccionesResidencia;
                viewDirecciones.ShowEditor();
            }
            else cmbResidencia.ControlRequerido();
            if (direccion.zge_id_zona_geografica_idt == Guid.Empty)
            {
                formularioValido = false;
                trlZonaGeografica.ValorRequerido();
                viewDirecciones.FocusedColumn = clmDireccionesZonaAdmi;
                viewDirecciones.ShowEditor();
            }
            else
            {
                ValidaDistrito(direccion.zge_id_zona_geografica_idt, ref totalParametrosZona);
                // A count below 3 is treated as a zone without district. MsjDirecciones then gets
                // the matching message; otherwise it is cleared.
                if (totalParametrosZona < 3)
                {
                    MsjDirecciones = StringFormsUtil._segMsjDireccionSinDistrito;
                    formularioValido = false;
                    trlZonaGeografica.ValorRequerido();
                    viewDirecciones.FocusedColumn = clmDireccionesZonaAdmi;
                    viewDirecciones.ShowEditor();
                }
                else
                {
                    trlZonaGeografica.ControlRequerido();
                    MsjDirecciones = string.Empty;
                }
            }

            // Validar Otras señas
            if (direccion.dcl_direccion_dsl == string.Empty)
            {
                memOtraSena.ValorRequerido();
                viewDirecciones.FocusedColumn = clmDireccionesOtraSena;
                viewDirecciones.ShowEditor();
            }
            else memOtraSena.ControlRequerido();

            // Validar pais
            if (direccion.IdPais == Guid.Empty)
            {
                formularioValido = false;
                cmbPais.ValorRequerido();
                this.viewDirecciones.FocusedColumn = clmDireccionesPais;
                this.viewDirecciones.ShowEditor();
            }
            else cmbPais.ControlRequerido();
            return formularioValido;
        }

        // Agregar nuevo cliente
        private void AgregarCliente()
        {
            // While cancelar is set, no new customer can be added until the current one is
            // completed.
            if (!cancelar)
            {
                string mensajeOperacion;
                var cliente = controladorClientes.CrearEntrada(out mensajeOperacion);
                // The key is generated on the client, so the entity has an id before it is saved.
                cliente.cli_id_idt = Guid.NewGuid();
                cliente.cli_estado_boo = 1;
                // The name editor is cleared and the empty text is copied to the entity, so the
                // new customer starts without a name.
                edtNombreCompleto.Text = "";
                cliente.cli_nombre_dsc = edtNombreCompleto.Text;
                // The default zone is whatever first zon_zona row the query returns, with no
                // ordering applied.
                cliente.zon_id_zona_idt = controladorClientes.ConexionDB.zon_zona.FirstOrDefault().zon_id_idt;
                // A code is assigned only when configuration enables it, from the Clientes
                // consecutive formatted with 5 as the width argument.
                if(Configuracion.Core.Configuracion.Instancia(false).Clientes.GeneraCodigoCliente)
                    cliente.cli_codigo_cod =
                        StringUtil.FormatearConsecutivo(Consecutivo.ObtenerConsecutivo(Consecutivos.Clientes),5,Consecutivos.Clientes);
                cliente.lpv_id_idt = Configuracion.Core.Configuracion.Instancia(false).Inventario.LibroPrecioDefecto;
                // The default seller is the one with code "0" or a name equal to SISTEMA in any
                // letter case. If none exists, vnd_id_idt is left unset.
                var vendedor =
                    controladorClientes.ConexionDB.fac_vendedor.Where(
                        v => v.vnd_codigo_cod.Equals("0") || v.vnd_nombre_nbr.ToUpper().Equals("SISTEMA"))
                        .FirstOrDefault();
                if (vendedor != null) cliente.vnd_id_idt = vendedor.vnd_id_idt;
                // The new customer is added to the list and selected, then the info tab is shown
                // with focus on the name.
                cliclienteBindingSource.Add(cliente);
                lstClientes.SelectedItem = cliente;
                tbcTabControl.SelectedTabPage = tabInfoCliente;
                edtNombreCompleto.Focus();
            }
            else
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos,
                    FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
        }

        // Eliminar cliente seleccionado
        private void EliminarCliente(cli_cliente cliente)
        {
            var pregunta = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, String.Format(StringFormsUtil._cliPrinMsjEliminarCliente,  cliente.cli_nombre_dsc), FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.YesNo);
            if (pregunta == DialogResult.Yes)
            {
                // A customer still in Added state was never stored. Its detail rows are detached
                // through the controller, and ToList copies each collection so it can be changed
                // while looping.
                if (controladorClientes.ConexionDB.Entry(cliente).State == System.Data.Entity.EntityState.Added) // Entidades sin persitencia
                {
                    cliente.cli_cliente_comunicacion.ToList().ForEach(c => controladorClientes.EliminarEntradaListaDetalle(c));
                    cliente.cli_cliente_dato_financiero.ToList().ForEach(c => controladorClientes.EliminarEntradaListaDetalle(c));
                    cliente.cli_cliente_direccion.ToList().ForEach(c => controladorClientes.EliminarEntradaListaDetalle(c));
                    cliente.cli_cliente_identificacion.ToList().ForEach(c => controladorClientes.EliminarEntradaListaDetalle(c));
                    string mensajeOperacion;
                    controladorClientes.EliminarEntrada(cliente, out mensajeOperacion, true);
                    // cancelar is reset so the removed customer no longer blocks the form.
                    // FormularioValido then re-marks the editors for the new current row, and its
                    // result is ignored.
                    cancelar = false;
                    cliclienteBindingSource.Remove(cliente);
                    FormularioValido();
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._cliPrinMsjClienteEliminado,
                        FrmDialogo.ImagenDialogo.OK, FrmDialogo.BotonDialogo.Aceptar);
                }
                else // Entidades con persitencia
                {
                    // A stored customer is deleted through EliminaObjeto with its table, id and
                    // key column. If that returns false, nothing changes and no message is shown.
                    if (EliminaObjeto.EliminarObjeto("cli_cliente", cliente.cli_id_idt.ToString(), "cli_id_idt"))
                    {
                        // Marking the entry Unchanged keeps a later AceptarCambios from sending
                        // changes for the deleted row.
                        controladorClientes.ConexionDB.Entry(cliente).State = System.Data.Entity.EntityState.Unchanged;
                        cancelar = false;
                        cliclienteBindingSource.Remove(cliente);
                        FormularioValido();
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._cliPrinMsjClienteEliminado,
                            FrmDialogo.ImagenDialogo.OK, FrmDialogo.BotonDialogo.Aceptar);
                    }
                }
            }
        }

        // Valida los valores unicos en la base de datos
        private bool ValoresUnicosViolados()
        {
            // Returns true when a rule is broken, after alerting and focusing the field. False
            // lets saving go on.
            var cliente = cliclienteBindingSource.Current as cli_cliente;
            // El cliente analizado no puede ser nulo.
            if (cliente == null) return false;
            // Verifica que el código diferente de cero.
            if (!string.IsNullOrEmpty(cliente.cli_codigo_cod) && cliente.cli_codigo_cod.Equals("0"))
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._cliPrinMsjCodigoCero, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                edtCodigoCliente.Focus();
                return true;
            }
            // Verificar las identificaciones de cliente que no aparezcan registradas más de una vez.
            var identificaciones = cliente.cli_cliente_identificacion.Select(i => i.cid_identificacion_cod).ToArray();
            // For example, if the current customer has "123" and another tracked customer also has
            // "123", the count is 1 and the save is stopped.
            if (controladorClientes.ConexionDB.cli_cliente_identificacion.Local.Where(i => identificaciones.Contains(i.cid_identificacion_cod) && !ReferenceEquals(i.cli_cliente, cliente)).Count() > 0)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._cliPrinMsjCedulaUnica, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                grdIdentificacionCliente.Focus();
                return true;
            }
            // The electronic-invoice check comes last. A false from ValidaFacturaElectronica
            // counts as a violation.
            return !ValidaFacturaElectronica();
        }
        
        // Filtrar la comunicación
        private void FiltrarComunicacion(cli_cliente cliente, string criterio)
        {
            // With no customer, the grid keeps its current data source.
            if (cliente == null) return;
            // A null or blank criterion shows all of the customer's communications.
            if (criterio == null || criterio.Trim() == String.Empty)
            {
                cliclientecomunicacionBindingSource.DataSource = cliente.cli_cliente_comunicacion.ToList();
                return;
            }
            // The match is a case-insensitive substring test on the contact text or the type
            // description. A criterion of " tel " is trimmed and upper-cased to "TEL".
            cliclientecomunicacionBindingSource.DataSource = cliente.cli_cliente_comunicacion.Where(c => c.cmc_comunicacion_dsl.ToUpper().Contains(criterio.ToUpper().Trim()) || (c.par_tipo_comunicacion != null && c.par_tipo_comunicacion.tcm_descripcion_dsc.ToUpper().Contains(criterio.ToUpper().Trim()))).ToList();
        }



    }
}
