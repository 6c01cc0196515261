/*
 * A window that lists a customer's credit notes, lets the user filter them, reprint them and void
 * them. Every filter change, the client picker and the first Shown event all feed
 * CargarListaNotasCredito, which builds one query and rebinds the grid. Expanding a row lazily
 * loads that note's payments into the detail view. The IsShowing flag must be true for any load to
 * happen, so filters set during construction or reset do not each trigger a query. Voiding
 * re-reads the note, asks how to settle its balance, then updates the Anular button and may print
 * a debit note.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Impresion.Documentos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Impresion.Modelos;
using PuntoVentas.Common;
using PuntoVentas.FormaPago;
using PuntoVentas.Common.Modelos;
using System.Data.Entity;

namespace PuntoVentas.Clientes.IU
{
	public partial class FrmNotasCredito : FormularioUsuarioAutenticado
	{
		/// <summary>
		/// Gate for CargarListaNotasCredito: false until Shown, and briefly false inside
		/// LimpiarFiltros, so the EditValueChanged events raised while filters are set
		/// programmatically do not each run a query.
		/// </summary>
		bool IsShowing = false;
		cli_cliente cliente = null;
		/// <summary>
		/// The getter never returns null: with no customer chosen it returns a new placeholder
		/// whose id is Guid.Empty, so callers can compare ids without a null check. Setting a
		/// non-null customer shows its name and reloads the list; setting null only clears the text
		/// box.
		/// </summary>
		public cli_cliente clienteSeleccionado
		{
			get
			{
				if (cliente == null)
				{
					return new cli_cliente() { cli_id_idt = Guid.Empty };
				}
				return cliente;
			}
			set
			{
				cliente = value;
				if (cliente != null)
				{
					edtCliente.Text = cliente.cli_nombre_dsc;
					CargarListaNotasCredito();
				}
				else
				{
					edtCliente.Text = string.Empty;
				}
			}
		}
		/// <summary>
		/// Shared by the list query, detail loading and the debit-note voiding, so the payments
		/// loaded into a note and the list entities come from the same connection.
		/// </summary>
		ControladorGenerico<fac_nota_credito> controlador = new ControladorGenerico<fac_nota_credito>(true,true);

		/// <summary>
		/// The order matters: controls must exist before CargarControles sets dates and the status
		/// combo, and CargarPermisos runs last so the permission checks decide the initial button
		/// states.
		/// </summary>
		public FrmNotasCredito()
		{
			InitializeComponent();
			CargarControles();
			AsignarTextosControles();
			CargarPermisos();
		}

		void CargarPermisos()
		{
			// Both buttons start from the user's permissions; ValidarAnular later narrows Anular
			// to the focused note.
			btnImprimir.Enabled = GestorUsuarios.UsuarioLogeado.ImprimirNotaCredito();
			btnAnular.Enabled = GestorUsuarios.UsuarioLogeado.AnularNotaCreditoCliente();
		}

		void AsignarTextosControles()
		{
			// Runs before the specific texts below, so these assignments take precedence over
			// whatever the shared label styling sets.
			DisenoLabels.CambiaPropiedadesLabel(this.Controls);
			lblDesde.Text = StringFormsUtil._invTextLblFechaDesdeMovInv;
			lblHasta.Text = StringFormsUtil._invTextLblFechaHastaMovInv;
			btnImprimir.Text = StringFormsUtil._genTextoBotonReimprimir;
			btnRefrescar.Text = StringFormsUtil._genTextoBotonLimpiar;
			edtCliente.Properties.NullValuePrompt = StringFormsUtil._venNullvaluepromptCli;
			srhBuscarComprobante.Properties.NullValuePrompt = StringFormsUtil._vncFiltroComprobante;
			clmNotaAplicada.Caption = StringFormsUtil._cliNClmNotaAplicada;
			clmNotaFecha.Caption = StringFormsUtil._cliNClmNotaFechaCreacion;
			clmNotaComprobante.Caption = StringFormsUtil._gebLblComprobante;
			clmNotaNombreCliente.Caption = StringFormsUtil._venTextLblTextNombreCliente;
			clmNotaTotal.Caption = StringFormsUtil._devTextImporteTotalDev;
			clmNotaSaldo.Caption = StringFormsUtil._proTextClmCuentaPagarSaldo;
			clmPagoFecha.Caption = StringFormsUtil._cliNClmNotaPagoFecha;
			clmPagoTipo.Caption = StringFormsUtil._cliNClmNotaPagoTipo;
			clmPagoComprobante.Caption = StringFormsUtil._gebLblComprobante;
			clmPagoMonto.Caption = StringFormsUtil._cliNClmNotaPagoMonto;

			btnImprimir.ToolTip = StringFormsUtil._cliNCToolTipReimprimir;
			btnRefrescar.ToolTip = StringFormsUtil._cliNCToolTipLimpiar;
			dtpDesde.ToolTip = StringFormsUtil._cliNCToolTipFiltroFechaDesde;
			dtpHasta.ToolTip = StringFormsUtil._cliNCToolTipFiltroFechaHasta;
			edtCliente.ToolTip = btnElegirCliente.ToolTip = StringFormsUtil._cliNCToolTipFiltroCliente;
			srhBuscarComprobante.ToolTip = StringFormsUtil._cliNCToolTipFiltroComprobante;
			cmbFiltraEstado.ToolTip = StringFormsUtil._cliNCToolTipFiltroEstado;
			clmNotaAplicada.ToolTip = StringFormsUtil._cliNCToolTipNotaAplicada;
			clmNotaFecha.ToolTip = StringFormsUtil._cliNCToolTipFechaNota;
			clmNotaComprobante.ToolTip = StringFormsUtil._cliNCToolTipComprobanteNota;
			clmNotaNombreCliente.ToolTip = StringFormsUtil._cliNCToolTipNombreCliente;
			clmNotaTotal.ToolTip = StringFormsUtil._cliNCToolTipTotalNota;
			clmNotaSaldo.ToolTip = StringFormsUtil._cliNCToolTipSaldoNota;
			clmPagoFecha.ToolTip = StringFormsUtil._cliNCToolTipFechaPago;
			clmPagoTipo.ToolTip = StringFormsUtil._cliNCToolTipTipoComprobantePago;
			clmPagoComprobante.ToolTip = StringFormsUtil._cliNCToolTipComproantePago;
			clmPagoMonto.ToolTip = StringFormsUtil._cliNCToolTipMontoPago;
			btnAnular.Text = StringFormsUtil._cliNCCaptionBtnAnular;
			btnAnular.ToolTip = StringFormsUtil._cliNCTooltipBtnAnular;
		}

		void CargarControles()
		{
			MascarasUtil.AplicaMascaraImporte(edtImporte, false);
			// Setting these dates fires dtpDesde_EditValueChanged, which fixes the Min/Max bounds
			// but loads nothing yet because IsShowing is still false.
			dtpDesde.DateTime = DateTime.Now;
			dtpHasta.DateTime = DateTime.Now;

			ValidacionUtil.PintarLineas(viewNotasCredito);
			ValidacionUtil.PintarLineas(viewPagos);
			CargarTiposVista();
			// Works because the designer sets ValueMember to Tipo, so EditValue holds a
			// TipoVistaRecibo, which CargarListaNotasCredito casts back.
			cmbFiltraEstado.EditValue = TipoVistaRecibo.Todos;
			ValidacionUtil.MejorTamanoColumna(cmbFiltraEstado);
		}

		void CargarTiposVista()
		{
			List<VistaRecibo> tipos = new List<VistaRecibo>();
			tipos.Add(new VistaRecibo(TipoVistaRecibo.Todos,StringFormsUtil._proOpcVistaTodos));
			tipos.Add(new VistaRecibo(TipoVistaRecibo.Anulados,StringFormsUtil._proOpcVistaAnulados));
			tipos.Add(new VistaRecibo(TipoVistaRecibo.NoAnulados,StringFormsUtil._proOpcVistaNoAnulados));
			tipos.Add(new VistaRecibo(TipoVistaRecibo.Aplicadas,StringFormsUtil._cliNCOpcAplicadas));
			tipos.Add(new VistaRecibo(TipoVistaRecibo.NoAplicadas, StringFormsUtil._cliNCOpcNoAplicadas));
			cmbFiltraEstado.Properties.DataSource = tipos;
		}

		void CargarListaNotasCredito()
		{
			if (IsShowing)
			{
				// Range runs from Desde's HoraMinima value up to one day after Hasta's, both ends
				// inclusive; with both pickers on the same day the list covers that day.
				DateTime Desde = dtpDesde.DateTime.HoraMinima();
				DateTime Hasta = dtpHasta.DateTime.HoraMinima().AddDays(1);
				TipoVistaRecibo tipoVista = (TipoVistaRecibo)cmbFiltraEstado.EditValue;
				// Upper-cased and trimmed; an empty result means no comprobante filter is added.
				string comprobante = srhBuscarComprobante.Text.ToUpper().Trim();

				var query = controlador.GetFuenteDatos().Include(a => a.cli_cliente).Where(n => n.ncr_fecha_hora_tmp >= Desde && n.ncr_fecha_hora_tmp <= Hasta);
				switch (tipoVista)
				{
					case TipoVistaRecibo.Anulados:
						query = query.Where(n => n.nrc_anulada_boo == 1);
						break;
					case TipoVistaRecibo.NoAnulados:
						query = query.Where(n => n.nrc_anulada_boo == 0);
						break;
					case TipoVistaRecibo.Aplicadas:
						query = query.Where(n => n.ncr_aplicada_boo == 1);
						break;
					case TipoVistaRecibo.NoAplicadas:
						query = query.Where(n => n.ncr_aplicada_boo == 0);
						break;
					case TipoVistaRecibo.Todos:
						break;
				}

				if (comprobante != string.Empty)
				{
					query = query.Where(n => n.nrc_comprobante_cpb.Contains(comprobante));
				}

				// The placeholder customer's Guid.Empty means "all customers", so this filter
				// applies only after a customer has been picked.
				if (clienteSeleccionado.cli_id_idt != Guid.Empty)
				{
					query = query.Where(a => a.cli_id_idt == clienteSeleccionado.cli_id_idt);
				}

				// Materialized with ToList so the grid binds to a plain list sorted by date
				// ascending, not a live query.
				facnotacreditoBindingSource.DataSource = query.OrderBy(n => n.ncr_fecha_hora_tmp).ToList();
			}
		}

		void LimpiarFiltros()
		{
			// Reset without loading on each change, then load once at the end with the cleared
			// filters.
			IsShowing = false;
			dtpDesde.DateTime = DateTime.Now;
			dtpHasta.DateTime = DateTime.Now;
			clienteSeleccionado = null;
			srhBuscarComprobante.Text = string.Empty;
			cmbFiltraEstado.EditValue = TipoVistaRecibo.Todos;
			IsShowing = true;
			CargarListaNotasCredito();
		}

		void BuscarCliente()
		{
			BusquedaCliente modeloBusqueda = new BusquedaCliente();
			// The dialog opens pre-filled with an empty-text search, reruns the search on demand,
			// and reports the pick through DatoSeleccionadoCliente.
			FormularioBusquedaGenerico<BusquedaCliente> formBusqueda = new FormularioBusquedaGenerico<BusquedaCliente>(modeloBusqueda.EventoBusquedaCliente(string.Empty));
			formBusqueda.OnBusquedaRequerida += modeloBusqueda.EventoBusquedaCliente;
			formBusqueda.OnDatoSeleccionado += DatoSeleccionadoCliente;
			formBusqueda.Text = StringFormsUtil._genTextBuscarCliente;
			formBusqueda.ShowDialog();
		}

		void ReImprimirNotaCreditoCliente(fac_nota_credito nota)
		{
			// No current row means nothing to print.
			if (nota == null)
			{
				return;
			}

			Configuracion.Core.Configuracion configuracion = Configuracion.Core.Configuracion.Instancia(false);

			// When the configuration asks, the user chooses ticket or document each time;
			// otherwise the configured ticket-printer flag decides. Ticket copies are marked Copia
			// and started with ImprimirAsync without awaiting; documents use ImprimirDocumento.
			if (configuracion.Impresion.SeleccionaTipoImpresion)
			{
				if (TipoImpresion.Ticket == SeleccionaTipoImpresion.SeleccionarTipo(string.Empty))
				{
					TicketComprobanteNotaCredito noctaCreditoTicket = new TicketComprobanteNotaCredito(nota.nrc_comprobante_cpb, 0, string.Empty);
					noctaCreditoTicket.Copia = true;
					noctaCreditoTicket.ImprimirAsync();
				}
				else
				{
					DocumentoNotaCredito noctaCredito = new DocumentoNotaCredito(nota.nrc_comprobante_cpb, 0, string.Empty);
					noctaCredito.ImprimirDocumento();
				}
			}
			else if (configuracion.Impresion.UtilizaImpresoraTickets)
			{
				TicketComprobanteNotaCredito noctaCreditoTicket = new TicketComprobanteNotaCredito(nota.nrc_comprobante_cpb, 0, string.Empty);
				noctaCreditoTicket.Copia = true;
				noctaCreditoTicket.ImprimirAsync();
			}
			else
			{
				DocumentoNotaCredito noctaCredito = new DocumentoNotaCredito(nota.nrc_comprobante_cpb, 0, string.Empty);
				noctaCredito.ImprimirDocumento();
			}
		}

		private void FrmNotasCredito_Shown(object sender, EventArgs e)
		{
			// First point where loading is allowed; from here every filter change reloads the
			// grid.
			IsShowing = true;
			CargarListaNotasCredito();
		}

		private void FrmNotasCredito_Resize(object sender, EventArgs e)
		{
			Alineado.CentrarPanel(pnlPrincipal);
		}

		/// <summary>
		/// Shared handler for both date pickers, the search box and the status combo. Clamping
		/// Desde to at most Hasta and Hasta to at least Desde keeps the range from being inverted
		/// before it reloads.
		/// </summary>
		private void dtpDesde_EditValueChanged(object sender, EventArgs e)
		{
			dtpDesde.Properties.MaxValue = dtpHasta.DateTime;
			dtpHasta.Properties.MinValue = dtpDesde.DateTime;
			CargarListaNotasCredito();
		}

		private void btnRefrescar_Click(object sender, EventArgs e)
		{
			LimpiarFiltros();
			// The reload may change or clear the focused note, so the Anular button is
			// re-evaluated afterwards.
			ValidarAnular();
		}

		private void btnElegirCliente_Click(object sender, EventArgs e)
		{
			BuscarCliente();
		}

		bool DatoSeleccionadoCliente(BusquedaCliente seleccionado)
		{
			// Only a different id replaces the customer, so picking the same one again skips the
			// setter and its reload. The new object carries just id, name and code.
			if (clienteSeleccionado.cli_id_idt != seleccionado.Id)
			{
				clienteSeleccionado = new cli_cliente() { cli_id_idt = seleccionado.Id, cli_nombre_dsc = seleccionado.Nombre, cli_codigo_cod = seleccionado.Codigo };
			}
			return true;
		}
		/// <summary>
		/// Read-only while focused, so the customer text changes only through the search dialog and
		/// the clear in LimpiarFiltros.
		/// </summary>
		private void edtCliente_Enter(object sender, EventArgs e) { (sender as TextEdit).Properties.ReadOnly = true; }
		private void edtVendedor_Leave(object sender, EventArgs e) { (sender as TextEdit).Properties.ReadOnly = false; }

		private void viewNotasCredito_MasterRowGetChildList(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventArgs e)
		{
			// Runs when a note row is expanded: loads its payments and each payment's comprobante
			// type, then fills ComprobanteSistema for the column bound to
			// ComprobanteSistema.Comprobante.
			fac_nota_credito nota = viewNotasCredito.GetRow(e.RowHandle) as fac_nota_credito;
			if (nota != null)
			{
				controlador.CargarDetalle<fac_nota_credito_pagos>(nota, n => n.fac_nota_credito_pagos, false);
				controlador.CargarPropiedad<fac_nota_credito_pagos, fac_tipo_comprobante>(nota.fac_nota_credito_pagos, p => p.fac_tipo_comprobante);

				foreach (fac_nota_credito_pagos pago in nota.fac_nota_credito_pagos)
				{
					// Payments already filled keep their value, so expanding the same row again
					// does not query the view again for them.
					if (pago.ComprobanteSistema == null)
					{
						pago.ComprobanteSistema = controlador.ConexionDB.view_comprobantes_sistema
							.Where(c => c.ID == pago.ncp_comprobante_idt)
							.FirstOrDefault();
					}
				}

				e.ChildList = nota.fac_nota_credito_pagos.ToList();
			}
		}

		private void viewNotasCredito_MasterRowGetRelationCount(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventArgs e)
		{
			// Every note row reports exactly one detail relation, so each can be expanded even
			// before its payments are loaded.
			e.RelationCount = 1;
		}

		private void viewNotasCredito_MasterRowGetRelationName(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventArgs e)
		{
			// Must match the designer's gridLevelNode1.RelationName so the payments list is shown
			// with viewPagos as its template.
			e.RelationName = "detalle";
		}

		private void btnImprimir_Click(object sender, EventArgs e)
		{
			fac_nota_credito nota = facnotacreditoBindingSource.Current as fac_nota_credito;
			ReImprimirNotaCreditoCliente(nota);
		}

		private void viewNotasCredito_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			ValidarAnular();
		}

		void ValidarAnular()
		{
			// Anular is disabled with no focused note or an already voided one; otherwise it
			// follows the user's permission.
			fac_nota_credito nota = viewNotasCredito.GetFocusedRow() as fac_nota_credito;

			if (nota == null)
			{
				btnAnular.Enabled = false;
				return;
			}

			if (nota.nrc_anulada_boo == 1)
			{
				btnAnular.Enabled = false;
				return;
			}
			btnAnular.Enabled = GestorUsuarios.UsuarioLogeado.AnularNotaCreditoCliente();
		}

		private void btnAnular_Click(object sender, EventArgs e) { AnularNotaCredito(); }

		/// <summary>
		/// Voids the current note after the user picks a method in a dialog: a cash withdrawal
		/// or a debit note for its balance.
		/// </summary>
		void AnularNotaCredito()
		{
			try
			{
				// A fresh controller reads the note from the database again, so a note voided
				// elsewhere since the list loaded is caught here rather than trusting the bound
				// copy.
				ControladorGenerico<fac_nota_credito> controladorConsulta = new ControladorGenerico<fac_nota_credito>(true, true);

				fac_nota_credito nota = facnotacreditoBindingSource.Current as fac_nota_credito;
				if (nota == null)
				{
					return;
				}
				fac_nota_credito notaTmp = controladorConsulta.GetFuenteDatos().Where(x => x.ncr_id_idt == nota.ncr_id_idt).FirstOrDefault();

				if (notaTmp.nrc_anulada_boo == 1)
				{
					new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
						StringFormsUtil._cliNCMsjFueAnuladaAntes, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
					// Mark the bound copy as voided too, so ValidarAnular disables the button for
					// it.
					nota.nrc_anulada_boo = 1;
					this.ValidarAnular();
					return;
				}

				AnularNotaCredito anular = new AnularNotaCredito(nota, controlador.ConexionDB);
				List<KeyValuePair<string, object>> opciones = new List<KeyValuePair<string, object>>();
				opciones.Add(new KeyValuePair<string, object>("Retiro de Efectivo", 1));
				opciones.Add(new KeyValuePair<string, object>("Nota de Débito", 2));
				// Option 1 (cash withdrawal) is the preselected choice; cancelling the dialog
				// voids nothing and shows no alert.
				FrmSeleccionMultiple dialogo = new FrmSeleccionMultiple(opciones, 1, StringFormsUtil._cliNCCaptionBtnAnular);
				if (dialogo.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					if ((int)dialogo.ValorEscogido == 1)
					{
						// The cash path needs an open cash box unless the configuration allows
						// invoicing without opening one; in that case the method stops before
						// voiding.
						if (!Configuracion.Core.Configuracion.Instancia(false).CajaDiaria.FacturaSinApertura && !GestorUsuarios.UsuarioLogeado.CajaAbierta)
						{
							new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fpaMsjFaltaAperturaCaja,
								FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
							return;
						} 
						anular.AnularConEfectivo(TipoComprobante.ObtenerTipoComprbante(TiposComprobante.Retiro).ID,
							TipoPago.ObtieneTipoPago(TiposPago.Efectivo).ID);
						// Refreshes the grid so the voided state shows, and disables Anular
						// directly.
						this.viewNotasCredito.RefreshData();
						this.btnAnular.Enabled = false;
					}
					else if ((int)dialogo.ValorEscogido == 2)
					{
						anular.AnularNotaCreditoConNotaDebito();
						this.ValidarAnular();
						// Prints the debit note that AnularNotaCreditoConNotaDebito left in
						// anular._NotaDebito.
						GenerarComprobante(anular._NotaDebito);
					}
					
					// Shown after either path completes, only when the dialog returned OK.
					AlertaSistema alerta = new AlertaSistema(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._cliNCMsjAnulacionNotaCredito, FrmDialogo.ImagenDialogo.OK);
					alerta.Mostrar();
				}
			}
			catch
			{
				// Any exception from reading, voiding or printing setup ends here with a generic
				// error message.
				new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjErrorInfoGuardadaIncorrectamente,
					FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
			}
		}

		async void GenerarComprobante(cli_nota_debito nota)
		{
			// Same choice as reprinting: a per-print prompt when configured, otherwise the
			// ticket-printer flag. A ticket is printed twice, the second print starting after the
			// first completes; a document is generated once.
			ConfiguracionImpresion configuracionSelecciona = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Impresion;

			if (configuracionSelecciona.SeleccionaTipoImpresion)
			{
				if (PuntoVentas.Common.Util.TipoImpresion.Documento == SeleccionaTipoImpresion.SeleccionarTipo(string.Empty))
				{
					DocumentoNotaDebito documento = new DocumentoNotaDebito(nota.cnd_id_idt);

					documento.GenerarDocumento();
				}
				else
				{
					TicketNotaDebito ticket = new TicketNotaDebito(nota.cnd_id_idt);
					await ticket.ImprimirAsync();
					await ticket.ImprimirAsync();
				}
			}
			else
			{
				if (configuracionSelecciona.UtilizaImpresoraTickets)
				{
					TicketNotaDebito ticket = new TicketNotaDebito(nota.cnd_id_idt);
					await ticket.ImprimirAsync();
					await ticket.ImprimirAsync();
				}
				else
				{
					DocumentoNotaDebito documento = new DocumentoNotaDebito(nota.cnd_id_idt);

					documento.GenerarDocumento();
				}
			}
		}
	}
}
