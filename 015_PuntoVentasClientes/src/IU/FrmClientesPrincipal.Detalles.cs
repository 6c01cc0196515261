/*
 * Loads a client's detail collections for whichever tab page is shown, computes and filters the
 * client's receivable accounts, and adds new identification, communication and address rows.
 * CargarDetalles asks controladorClientes to load only the navigation collections the page needs.
 * It then binds them to the form's binding sources, and for the receivables page it sets the start
 * date before calling FiltrarCuentaCobrar. The Agregar methods add each new entity to the client's
 * collection and to the matching binding source so the entity and the grid agree, then open the
 * grid editor on the new row. The validarDatos flag of tipoIdentificacion is shared state, cleared
 * and set around several of these steps.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.Entity.Core;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTab;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;

#endregion

namespace PuntoVentas.Clientes.IU
{
    public partial class FrmClientesPrincipal : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Work depends on two things: the client's electronic invoicing flag and the page passed
        /// in. With the flag on, identifications and communications are rebound whatever the page,
        /// though identifications are fetched again only for four pages. With the flag off, each is
        /// loaded only for its own tab. The address, credit and receivables sections that follow
        /// run in either case.
        /// </summary>
        private void CargarDetalles(cli_cliente cliente, XtraTabPage page)
        {
            #region FacturaElectronica
            // Any value other than 1 takes the else branch.
            if (cliente.cli_factura_electronica_boo == 1)//caso =True
            {
                if (page == tabInfoCliente ||
                page == tabComunicacionCliente ||
                    page == tabObservaciones || page == tabCuentasPorPagar)
                {
                    controladorClientes.CargarDetalle(cliente, c => c.cli_cliente_identificacion, false);
                }
                // validarDatos is cleared while the identification grid receives its new list and
                // set again right after, so whatever it gates is skipped during rebinding.
                tipoIdentificacion.validarDatos = false;
                // ToList hands the binding source its own list, so new rows must be added through
                // the binding source as well as the entity collection, as AgregarIdentificacion
                // does.
                cliidentificacionclienteBindingSource.DataSource = cliente.cli_cliente_identificacion.ToList();
                tipoIdentificacion.validarDatos = true;

                //Comunicación
                controladorClientes.CargarDetalle(cliente, c => c.cli_cliente_comunicacion, false);
                // The current search text is passed along so that rebinding keeps the user's
                // contact filter.
                FiltrarComunicacion(cliente, srhBuscaContactoCliente.Text);
            }
            #endregion
            else //caso=False
            {
                if (page == tabInfoCliente || page == tabObservaciones)
                {
                    controladorClientes.CargarDetalle(cliente, c => c.cli_cliente_identificacion, false);
                    tipoIdentificacion.validarDatos = false;
                    cliidentificacionclienteBindingSource.DataSource = cliente.cli_cliente_identificacion.ToList();
                    tipoIdentificacion.validarDatos = true;
                }
                else if (page == tabComunicacionCliente)
                {
                    controladorClientes.CargarDetalle(cliente, c => c.cli_cliente_comunicacion, false);
                    FiltrarComunicacion(cliente, srhBuscaContactoCliente.Text);
                }
            }
            
            // Only one of these page sections runs, and it runs independently of the invoicing
            // branch above.
            if (page == tabDirecciones)
            {
                controladorClientes.CargarDetalle(cliente, c => c.cli_cliente_direccion, false);
                FiltrarDireccion(cliente, srhBuscaDireccion.Text);

                // The zone colour is copied only when both the zone and its colour exist;
                // otherwise cmbZona keeps whatever colour it had.
                if (cliente.zon_zona != null && cliente.zon_zona.zon_color_clr != null)
                    cmbZona.RecColor = cliente.zon_zona.zon_color_clr;
            }
            else if (page == tabInfoCredito)
            {
                controladorClientes.CargarDetalle(cliente, c => c.cli_cliente_dato_financiero, false);
                // Only the first financial record is used. When there is none, a new one is filled
                // with currency, frequency, amount and interest-type defaults from the
                // configuration instance. It is added to the client's collection so it is kept
                // with the client.
                var datoFinanciero = cliente.cli_cliente_dato_financiero.FirstOrDefault();
                if (datoFinanciero == null)
                {
                    datoFinanciero = new cli_cliente_dato_financiero();

                    datoFinanciero.mon_id_moneda_idt = Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Id;
                    datoFinanciero.dfc_id_frecuencia_corriente_idt = Configuracion.Core.Configuracion.Instancia(false).Documentos.IdFrecuencaDefectoCorriente;
                    datoFinanciero.dfc_id_frecuencia_mora_idt = Configuracion.Core.Configuracion.Instancia(false).Documentos.idFrecuenciaDefectoMora;
                    datoFinanciero.dfc_valor_monto_corriente_imp = Configuracion.Core.Configuracion.Instancia(false).Documentos.MontoInteresCorriente;
                    datoFinanciero.dfc_valor_monto_mora_imp = Configuracion.Core.Configuracion.Instancia(false).Documentos.MontoInteresMora;
                    datoFinanciero.dfc_tipo_interes_corriente_cte = Configuracion.Core.Configuracion.Instancia(false).Documentos.TipoFrecuenciaInteresCorriente;
                    datoFinanciero.dfc_tipo_interes_mora_cte = Configuracion.Core.Configuracion.Instancia(false).Documentos.TipoFrecuenciaInteresMora;

                    cliente.cli_cliente_dato_financiero.Add(datoFinanciero);

                }

                // A missing due date for the initial balance defaults to the current moment.
                if (!datoFinanciero.dfc_vencimiento_saldo_inicial_fch.HasValue)
                {
                    datoFinanciero.dfc_vencimiento_saldo_inicial_fch = DateTime.Now;
                }


                // The initial balance can be edited only when credit sales are checked and the
                // client is new (entity state Added) or its initial balance is null or zero. For
                // example, an existing client with an initial balance of 500 gets a disabled
                // field; with 0 it is enabled if credit is checked. The due-date picker follows
                // the same rule.
                edtSaldoInicial.Enabled = chkVentasCredito.Checked && (controladorClientes.ConexionDB.Entry(cliente).State == System.Data.Entity.EntityState.Added || (datoFinanciero.dfc_saldo_inicial_imp == null || datoFinanciero.dfc_saldo_inicial_imp == 0));
                dtpFechaVenceSaldo.Enabled = edtSaldoInicial.Enabled;

                cliclientedatofinancientoBindingSource.DataSource = datoFinanciero;
            }
            else if (page == tabCuentasPorPagar)
            {
                /*----Cuentas por Cobrar----------*/
                controladorClientes.CargarDetalle(cliente, c => c.cli_cliente_cuenta, false);
                // fac_factura is loaded for every account because the grouping, the start-date
                // choice and FiltrarCuentaCobrar all read it.
                controladorClientes.CargarPropiedad(cliente.cli_cliente_cuenta, c => c.fac_factura);
                controladorClientes.CargarDetalle(cliente, c => c.fac_nota_credito, false);
                // Totals cover every account and credit note, before any of the grid filters
                // apply.
                ActualizaTotalesCuentasCobrar(cliente.cli_cliente_cuenta, cliente.fac_nota_credito);

                // Accounts with no linked invoice that are not cancelled are ordered by due date;
                // those with an invoice are ordered by invoice time.
                var cuentasMigradas =
                    cliente.cli_cliente_cuenta.Where(cc => cc.fac_factura == null && cc.ccl_cancelada_boo == 0L)
                        .OrderBy(cc => cc.ccl_fecha_vencimiento_fch).ToList();
                var cuentasNoMigradas =
                    cliente.cli_cliente_cuenta.Where(cc => cc.fac_factura != null && cc.ccl_cancelada_boo == 0L)
                        .OrderBy(cc => cc.fac_factura.fac_fecha_hora_tmp).ToList();

                // fechaMinMigradas and fechaMinNoMigradas are fields, so when a list is empty they
                // keep the value from an earlier call.
                if (cuentasMigradas.Count() > 0)
                {
                    fechaMinMigradas = cuentasMigradas.Min(m => m.ccl_fecha_vencimiento_fch);
                }

                if (cuentasNoMigradas.Count > 0)
                {
                    fechaMinNoMigradas = cuentasNoMigradas.Min(m => m.fac_factura.fac_fecha_hora_tmp);
                }


                DateTime? desde = null;
                // The start date is the earliest migrated due date when some migrated account has
                // a due date and that date is earlier than the oldest invoice time. For example, a
                // migrated due date a week before the oldest invoice wins. Otherwise the oldest
                // invoice time is used if any invoiced account has a due date, and failing both
                // the date falls back to now.
                if (cuentasMigradas.Where(m => m.ccl_fecha_vencimiento_fch != null).Count() > 0 && fechaMinMigradas < fechaMinNoMigradas)
                {
                    desde = fechaMinMigradas;
                }
                else if (cuentasNoMigradas.Where(m => m.ccl_fecha_vencimiento_fch != null).Count() > 0)
                {
                    desde = fechaMinNoMigradas;
                }

                if (desde != null)
                {
                    dtpBuscaFechaDesde.DateTime = desde.Value;
                }
                else
                {
                    dtpBuscaFechaDesde.DateTime = DateTime.Now;
                }


                // Filtering runs after the start date is set, so the grid uses the new range.
                FiltrarCuentaCobrar(cliente);
            }
        }

        /// <summary>
        /// Adds up the balance with interest of accounts that are not annulled, and the remaining
        /// amount of credit notes that are neither annulled nor applied. Empty collections give 0.
        /// Both sums go through ToMaskedString with the "C5" mask into the label formats.
        /// </summary>
        private void ActualizaTotalesCuentasCobrar(ICollection<cli_cliente_cuenta> listaCuentas, ICollection<fac_nota_credito> listaNotasCredito)
        {
            decimal montoSaldo = 0;
            decimal montoNota = 0;

            montoSaldo = listaCuentas
                .Where(c => c.ccl_anulada_boo == 0)
                .Sum(c => c.ccl_saldo_con_interes_imp);
            montoNota = listaNotasCredito
                .Where(c => c.nrc_anulada_boo == 0 && c.ncr_aplicada_boo == 0)
                .Sum(c => c.ncr_importe_saldo_imp);
            lblSaldo.Text = string.Format(StringFormsUtil._cliPrinTextSaldoCuentas,
                montoSaldo
                    .ToString()
                    .ToMaskedString(string.Empty, "C5"));
            lblNotasCredito.Text = string.Format(StringFormsUtil._cliPrinTextSaldoNotasCredito,
                montoNota
                    .ToString()
                    .ToMaskedString(string.Empty, "C5"));
        }

        private void FiltrarCuentaCobrar(cli_cliente cliente)
        {
            // With no client, the binding source is left unchanged.
            if (cliente == null)
            {
                return;
            }

            var comprobante = srhBuscaCuentaCobrar.Text.Trim().ToLower();
            var desde = DateUtil.HoraMinima(dtpBuscaFechaDesde.DateTime);
            // The end bound is built from the day after the chosen end date, so invoices later in
            // the chosen end day still fall inside the range.
            var hasta = DateUtil.HoraMinima(dtpBuscaFechaHasta.DateTime.AddDays(1));
            var mostarPorCobrar = chkMostarPorCobrar.Checked;

            // Accounts without an invoice always pass the date filter and, below, the receipt
            // filter.
            var cuentasCliente = cliente
                .cli_cliente_cuenta
                .Where(
                    c =>
                            c.fac_factura == null ||
                            (c.fac_factura.fac_fecha_hora_tmp >= desde && c.fac_factura.fac_fecha_hora_tmp <= hasta));
            // The receipt match is a case-insensitive substring test, since both sides are
            // lowered; blank or whitespace-only text skips it.
            if (comprobante != string.Empty)
            {
                cuentasCliente = cuentasCliente
                    .Where(c => c.fac_factura == null || c.fac_factura.fac_comprobante_cpb.ToLower().Contains(comprobante));
            }

            // The pending filter keeps non-cancelled accounts with a positive balance,
            // invoice-less ones included.
            if (mostarPorCobrar)
            {
                cuentasCliente = cuentasCliente
                    .Where(c => c.ccl_cancelada_boo == 0 && c.ccl_importe_saldo_imp > 0);
            }

            // Accounts without an invoice sort as DateTime.MinValue, so they appear first.
            cliclientecuentaBindingSource.DataSource = cuentasCliente
                .OrderBy(x => x.fac_factura != null ? x.fac_factura.fac_fecha_hora_tmp : DateTime.MinValue)
                .ToList();
        }

        /// <summary>
        /// When the system country is CostaRica, the first identification gets a fixed type, and
        /// later ones get the next unused type up to three rows; at three or more nothing is added.
        /// In every other country a row is added only when the client has none, and its type
        /// depends on the selected client category.
        /// </summary>
        private void AgregarIdentificacion(cli_cliente cliente)
        {
            #region FacturaElectronica
            if (PuntoVentas.EntidadesAccesoDatos.PaisSistema.Pais == PuntoVentas.EntidadesAccesoDatos.PaisEjecutando.CostaRica)
            {
                if (cliente.cli_cliente_identificacion.Count == 0)
                {
                    tipoIdentificacion.validarDatos = false;
                    cli_cliente_identificacion identificacion = null;
                    // The row is created through the context's set and added to both the client's
                    // collection and the binding source, so the entity and the grid stay in step.
                    identificacion = controladorClientes.ConexionDB.cli_cliente_identificacion.Create();
                    identificacion.cli_id_cliente_idt = cliente.cli_id_idt;
                    identificacion.tdt_id_tipo_identificacion_idt = Guid.Parse("BBFF07B8-841C-4001-A503-1730141B8764");
                    cliente.cli_cliente_identificacion.Add(identificacion);
                    cliidentificacionclienteBindingSource.Add(identificacion);

                    // Opening the editor on the identification column and clearing its text, then
                    // moving focus to the type column, leaves the new row ready for input. The
                    // cast requires the active editor to be a TextEdit.
                    viewIdentificacion.FocusedColumn = clmIdentificacion;
                    viewIdentificacion.ShowEditor();
                    ((TextEdit)viewIdentificacion.ActiveEditor).Text = string.Empty;

                    viewIdentificacion.FocusedColumn = clmTipoIdentificacion;
                    viewIdentificacion.RefreshData();
                    return;
                }
                else
                {
                    tipoIdentificacion.validarDatos = false;
                    // Three identifications per client is the cap on this path.
                    if (cliente.cli_cliente_identificacion.Count >= 3)
                    {
                        return;
                    }
                    var identificacion = controladorClientes.ConexionDB.cli_cliente_identificacion.Create();
                    identificacion.cli_id_cliente_idt = cliente.cli_id_idt;
                    // If every type is already used, SiguienteIdentificacion yields Guid.Empty.
                    identificacion.tdt_id_tipo_identificacion_idt = SiguienteIdentificacion(cliente.cli_id_idt);
                    cliente.cli_cliente_identificacion.Add(identificacion);
                    cliidentificacionclienteBindingSource.Add(identificacion);

                    viewIdentificacion.FocusedColumn = clmIdentificacion;
                    viewIdentificacion.ShowEditor();
                    ((TextEdit)viewIdentificacion.ActiveEditor).Text = string.Empty;

                    viewIdentificacion.FocusedColumn = clmTipoIdentificacion;
                    viewIdentificacion.RefreshData();
                    tipoIdentificacion.validarDatos = true;
                    return;
                }

            }
            #endregion

            #region CasoHabitual

            Guid _idClientContributivo = Guid.Parse("0C5C2483-B7F2-4C9E-947B-002478B74CE6");

            if (!chkFacturaElectronica.Checked)//si check facturaElectronica=false me saltea las reglas de validacion de identificacion
            {
                tipoIdentificacion.validarDatos = false;
            }

            if (cliente.cli_cliente_identificacion.Count > 0)
            {
                return;
            }

            var identificacion2 = controladorClientes.ConexionDB.cli_cliente_identificacion.Create();

            identificacion2.cli_id_cliente_idt = cliente.cli_id_idt;
            // The category combo must hold a Guid value here, since EditValue is unboxed directly.
            if (_idClientContributivo == (Guid)cmbCategoriaCliente.EditValue)
            {
                identificacion2.tdt_id_tipo_identificacion_idt = Guid.Parse("A8D55783-546A-4BE1-9B96-E42639D5D7BC");
            }
            else
            {
                identificacion2.tdt_id_tipo_identificacion_idt = Guid.Parse("BBFF07B8-841C-4001-A503-1730141B8764");
            }


            cliente.cli_cliente_identificacion.Add(identificacion2);
            cliidentificacionclienteBindingSource.Add(identificacion2);

            viewIdentificacion.FocusedColumn = clmIdentificacion;
            viewIdentificacion.ShowEditor();
            ((TextEdit)viewIdentificacion.ActiveEditor).Text = string.Empty;

            viewIdentificacion.FocusedColumn = clmTipoIdentificacion;
            viewIdentificacion.RefreshData();

            #endregion
        }

        /// <summary>
        /// Collects the type ids this client already uses in the identification binding source. It
        /// then returns, from the type binding source, the unused type with the lowest
        /// tdt_codigo_cod. For example, with codes 1, 2 and 3 where 1 is taken, the id for code 2
        /// comes back. When none is free, the result is Guid.Empty.
        /// </summary>
        private Guid SiguienteIdentificacion(Guid ClienteIdt)
        {
            List<Guid> ListaIdentificaciones = cliidentificacionclienteBindingSource.Cast<cli_cliente_identificacion>()
                .Where(x => x.cli_id_cliente_idt == ClienteIdt)
                .Select(x => x.tdt_id_tipo_identificacion_idt).ToList();

            return clitipoidentificacionBindingSource.Cast<cli_tipo_identificacion>()
                .Where(x => !ListaIdentificaciones.Contains(x.tdt_id_idt))
                .OrderBy(x => x.tdt_codigo_cod)
                .Select(x => x.tdt_id_idt)
                .FirstOrDefault();

        }

        private void AgregarComunicacion()
        {
            // Without a current client in cliclienteBindingSource, nothing is added.
            var cliente = cliclienteBindingSource.Current as cli_cliente;
            if (cliente != null)
            {
                var comunicacion = controladorClientes.ConexionDB.cli_cliente_comunicacion.Create();

                comunicacion.cli_id_cliente_idt = cliente.cli_id_idt;
                cliente.cli_cliente_comunicacion.Add(comunicacion);

                cliclientecomunicacionBindingSource.Add(comunicacion);

                viewComunicacion.FocusedColumn = clmComunicacionContacto;
                viewComunicacion.ShowEditor();
                ((TextEdit)viewComunicacion.ActiveEditor).Text = string.Empty;

                viewComunicacion.FocusedColumn = clmComunicacionTipo;
            }
        }

        private void AgregarDireccion()
        {
            // DisparaBotonAgregarDireccion gates the whole method; when it is false, no address is
            // created.
            if (!DisparaBotonAgregarDireccion)
            {
                return;
            }

            var cliente = cliclienteBindingSource.Current as cli_cliente;
            if (cliente != null)
            {
                var direccion = controladorClientes.ConexionDB.cli_cliente_direccion.Create();

                direccion.cli_id_cliente_idt = cliente.cli_id_idt;
                // A new address takes its country from the configuration instance, fetched here
                // with true instead of the false used elsewhere in this form.
                direccion.IdPais = Configuracion.Core.Configuracion.Instancia(true).Localizacion.Pais.Id;
                cliente.cli_cliente_direccion.Add(direccion);

                cliclientedireccionBindingSource.Add(direccion);

                // As with identifications, the editor is opened and cleared on the address column
                // before focus moves to the country column.
                viewDirecciones.FocusedColumn = clmDireccionesOtraSena;
                viewDirecciones.ShowEditor();
                ((TextEdit)viewDirecciones.ActiveEditor).Text = string.Empty;

                viewDirecciones.FocusedColumn = clmDireccionesPais;
            }
        }
    }
}
