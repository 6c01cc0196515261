/*
 * Drives the client maintenance screen: searching and paging the client list, loading a client's
 * details when the current client or tab changes, validating before leaving a client, and
 * filtering addresses and communications. A search runs FiltrarDatosAsync in the background, which
 * stores the query in ultimaConsulta. CargarPaginacion and AplicarPaginarDatos reuse that query,
 * so a filter must run before paging. The handlers share index, cancelar, ejecutandoFiltro and the
 * two record counters. tabInfoCliente_Validating sets cancelar, and
 * lstClientes_SelectedIndexChanged reads it to refuse a change of client.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using MoreLinq;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PuntoVentas.Clientes.IU
{
	public partial class FrmClientesPrincipal : FormularioUsuarioAutenticado
	{
		/// <summary>
		/// A blank or whitespace criterion shows every address of the client. Otherwise it shows
		/// only addresses whose text, country name or zone description contains the criterion. A
		/// null client leaves the grid as it was.
		/// </summary>
		private void FiltrarDireccion(cli_cliente cliente, string criterio)
		{
			if (cliente == null)
			{
				return;
			}
			if (criterio == null || criterio.Trim() == string.Empty)
			{
				cliclientedireccionBindingSource.DataSource = cliente.cli_cliente_direccion.ToList();
			}
			else
			{
				// Both sides are upper-cased, so "calle 5" matches "CALLE 5 NORTE".
				criterio = criterio.ToUpper().Trim();
				// An address without a zone can match only on its own text; the null checks stop
				// the country and description tests from dereferencing a missing zone.
				cliclientedireccionBindingSource.DataSource = cliente.cli_cliente_direccion.Where((cli_cliente_direccion c) => c.dcl_direccion_dsl.ToUpper().Contains(criterio) || (c.zon_zona_geografica != null && c.zon_zona_geografica.zon_pais.pas_nombre_nbr.ToUpper().Contains(criterio)) || (c.zon_zona_geografica != null && c.zon_zona_geografica.zge_descripcion_dsc.ToUpper().Contains(criterio))).ToList();
			}
		}

		/// <summary>
		/// Limits the zone picker to zones of the address's country. If the address's current zone
		/// is not among them, the zone is reset to Guid.Empty, so the address cannot keep a zone
		/// from another country.
		/// </summary>
		private void cargarZonasAdministrativas(cli_cliente_direccion direccion, TreeListLookUpEdit edit)
		{
			edit.Properties.DataSource = listaZonageografica.Where((zon_zona_geografica z) => z.pas_id_idt == direccion.IdPais).ToList();
			if ((edit.Properties.DataSource as List<zon_zona_geografica>).Where((zon_zona_geografica d) => d.zge_id_idt == direccion.zge_id_zona_geografica_idt).FirstOrDefault() == null)
			{
				direccion.zge_id_zona_geografica_idt = Guid.Empty;
			}
		}

		private void AplicaMascaraValorComunicacion()
		{
			cli_cliente_comunicacion comunicacion = cliclientecomunicacionBindingSource.Current as cli_cliente_comunicacion;
			if (comunicacion != null)
			{
				// An e-mail type (tmc_correo_boo 1) gets the e-mail mask and any other known type
				// loses its mask. An unknown type, or no current row, leaves the mask unchanged.
				par_tipo_comunicacion tipo = listaTipoComunicacion.Where((par_tipo_comunicacion t) => t.tcm_id_idt == comunicacion.tmc_id_idt).FirstOrDefault();
				if (tipo != null && tipo.tmc_correo_boo == 1)
				{
					MascarasUtil.AplicaMascaraCorreo(edtComunicacionContacto);
				}
				else if (tipo != null)
				{
					edtComunicacionContacto.Mask.MaskType = MaskType.None;
				}
			}
		}

		private void PagarCuenta(cli_cliente_cuenta cuenta)
		{
			// Only accounts with both ccl_anulada_boo and ccl_cancelada_boo at 0 open the payment
			// dialog. The dialog receives this screen's date range and search text so it can
			// filter the same way at once.
			if (cuenta.ccl_anulada_boo == 0 && cuenta.ccl_cancelada_boo == 0)
			{
				cli_cliente clienteSeleccionado = cliclienteBindingSource.Current as cli_cliente;
				FrmCancelarCuentasCobrar frmCancelarCuentasCobrar = new FrmCancelarCuentasCobrar(clienteSeleccionado, cuenta, controladorClientes);
				frmCancelarCuentasCobrar.dtpFechaDesde.DateTime = dtpBuscaFechaDesde.DateTime;
				frmCancelarCuentasCobrar.srhBuscaCuenta.Text = srhBuscaCuentaCobrar.Text;
				frmCancelarCuentasCobrar.dtpFechaHasta.DateTime = dtpBuscaFechaHasta.DateTime;
				frmCancelarCuentasCobrar.DispararFiltro = true;
				if (frmCancelarCuentasCobrar.ShowDialog() == DialogResult.OK)
				{
					viewCuentaPorCobrar.RefreshData();
					// Totals are recalculated from the selected client's accounts and credit notes
					// only after the dialog returns OK.
					ActualizaTotalesCuentasCobrar(clienteSeleccionado.cli_cliente_cuenta.ToList(), clienteSeleccionado.fac_nota_credito.ToList());
				}
			}
		}

		private void FrmClientesPrincipal_Resize(object sender, EventArgs e)
		{
			Alineado.CentrarPanel(pnlPrincipal);
			if (llamadoExterno)
			{
				// Centers the tab control horizontally inside the panel; for example, a panel 800
				// wide and a tab control 600 wide give x = 100.
				tbcTabControl.Location = new System.Drawing.Point(pnlPrincipal.Size.Width / 2 - tbcTabControl.Width / 2, tbcTabControl.Location.Y);
			}
		}

		private void srhBuscaCliente_EditValueChanged(object sender, EventArgs e)
		{
			CargarListaClientes(srhBuscaCliente.Text);
		}

		/// <summary>
		/// index is the list position stored by lstClientes_SelectedIndexChanged. A negative index
		/// skips everything. An index past the end is clamped to the last row, so 12 with 10 rows
		/// becomes 9.
		/// </summary>
		private void cliclienteBindingSource_CurrentChanged(object sender, EventArgs e)
		{
			cli_cliente cliente = cliclienteBindingSource.Current as cli_cliente;
			if (index < 0)
			{
				return;
			}
			if (index >= cliclienteBindingSource.Count)
			{
				index = cliclienteBindingSource.Count - 1;
			}
			cli_cliente clienteIndice = index >= 0 ? cliclienteBindingSource[index] as cli_cliente : null;
			if (cliente != null)
			{
				CargarDetalles(cliente, tbcTabControl.SelectedTabPage);
				cli_cliente_identificacion identificacion = cliente.cli_cliente_identificacion.FirstOrDefault();
				// The identification type is selected only when the current client is the one at
				// the stored list position.
				if (identificacion != null && cliente == clienteIndice)
				{
					SeleccionarTipoIdentificacion(identificacion.tdt_id_tipo_identificacion_idt);
				}
			}
			if (cliente != null)
			{
				bool clienteAgregado = controladorClientes.EntidadAgregada(cliente);
				// The tabs are read-only unless the user has modify permission or the controller
				// reports this client as added; with no current client they are always read-only.
				ValidacionUtil.ValidarTabs(tbcTabControl, "ReadOnly", !(_permisoModificar | clienteAgregado));
			}
			else
			{
				ValidacionUtil.ValidarTabs(tbcTabControl, "ReadOnly", true);
			}
		}

		private void tbcTabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
		{
			cli_cliente cliente = cliclienteBindingSource.Current as cli_cliente;
			if (cliente != null)
			{
				// Loads the details for the page being switched to, so they are in place before it
				// shows.
				CargarDetalles(cliente, e.Page);
			}
		}

		private void btnAgregarIdenficacion_Click(object sender, EventArgs e)
		{
			cli_cliente cliente = cliclienteBindingSource.Current as cli_cliente;
			if (cliente != null)
			{
				AgregarIdentificacion(cliente);
			}
		}

		private void brnEliminarIdentificacion_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// Identifications cannot be removed while electronic invoicing is checked.
			if (!chkFacturaElectronica.Checked)
			{
				EliminarIdentificacion();
			}
		}

		/// <summary>
		/// First checks the current identification number's format. Only with electronic invoicing
		/// does it also require an identification with a type and a communication of type code 4
		/// with a value. It returns false at the first failure and stores the message in
		/// MsjInfoValida for the list handler.
		/// </summary>
		private bool ValidaFacturaElectronica()
		{
			tipoIdentificacion.validarDatos = true;
			cli_cliente_identificacion identificacion = cliidentificacionclienteBindingSource.Current as cli_cliente_identificacion;
			if (identificacion != null && identificacion.cid_identificacion_cod != null)
			{
				tipoIdentificacion.ValidarDatos(identificacion.cid_identificacion_cod);
				if (!tipoIdentificacion.InfoValida)
				{
					return false;
				}
			}
			if (!chkFacturaElectronica.Checked)
			{
				return true;
			}
			if (identificacion == null)
			{
				// With no current identification, it loads the list's selected client into the
				// info page, then reads the binding source again.
				CargarDetalles(lstClientes.SelectedItem as cli_cliente, tabInfoCliente);
			}
			cli_cliente_identificacion identificacionCargada = cliidentificacionclienteBindingSource.Current as cli_cliente_identificacion;
			if (cliidentificacionclienteBindingSource.Cast<cli_cliente_identificacion>().Count() == 0 || identificacionCargada == null || identificacionCargada.tdt_id_tipo_identificacion_idt == Guid.Empty)
			{
				new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, MsjInfoValida = "El usuario debe tener una identificación asociada", FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
				return false;
			}
			cli_cliente_comunicacion comunicacion = cliclientecomunicacionBindingSource.Cast<cli_cliente_comunicacion>().Where((cli_cliente_comunicacion x) => x.par_tipo_comunicacion != null && x.par_tipo_comunicacion.tmc_codigo_cte == 4).FirstOrDefault();
			if (comunicacion == null || comunicacion.cmc_comunicacion_dsl == string.Empty || comunicacion.tmc_id_idt == Guid.Empty)
			{
				new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, MsjInfoValida = "El usuario debe tener un correo electrónico asociado", FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
				tbcTabControl.SelectedTabPage = tabComunicacionCliente;
				return false;
			}
			MsjInfoValida = string.Empty;
			return true;
		}

		/// <summary>
		/// Adds one to contador for each row with this zone's id, then repeats for that row's
		/// parent. A zone with two ancestors above it therefore raises contador by 3.
		/// </summary>
		public void ValidaDistrito(Guid idZona, ref int contador)
		{
			zon_zona_geografica zona = controladorClientes.ConexionDB.zon_zona_geografica.Where((zon_zona_geografica x) => x.zge_id_idt == idZona).FirstOrDefault();
			if (zona != null)
			{
				Guid idPadre = zona.zge_id_idt;
				foreach (zon_zona_geografica item in controladorClientes.ConexionDB.zon_zona_geografica.Where((zon_zona_geografica x) => x.zge_id_idt == idPadre))
				{
					contador++;
					if (item.zge_id_padre_idt.HasValue)
					{
						ValidaDistrito(item.zge_id_padre_idt.Value, ref contador);
					}
				}
			}
		}

		/// <summary>
		/// With electronic invoicing on, ensures at least one identification exists by reusing the
		/// add button handler. It then sets the first identification's type and the mask type from
		/// the client category. The person category gives CedulaFisica and every other category
		/// gives CedulaJuridica.
		/// </summary>
		private void AgregaCambiaTipoIdentificacion()
		{
			if (chkFacturaElectronica.Checked)
			{
				Guid idPersonaFisica = Guid.Parse("65B9B3C3-1C6E-434A-9FCC-C03A75899C05");
				if (cliidentificacionclienteBindingSource.Count == 0)
				{
					btnAgregarIdenficacion_Click(null, null);
				}
				if (idPersonaFisica == (Guid)cmbCategoriaCliente.EditValue)
				{
					cli_cliente_identificacion identificacion = cliidentificacionclienteBindingSource.Cast<cli_cliente_identificacion>().FirstOrDefault();
					if (identificacion == null)
					{
						return;
					}
					identificacion.tdt_id_tipo_identificacion_idt = Guid.Parse("BBFF07B8-841C-4001-A503-1730141B8764");
					tipoIdentificacion.TipoIdentificacion = (int)TiposIdentificacion.CedulaFisica;
				}
				else
				{
					cli_cliente_identificacion identificacion = cliidentificacionclienteBindingSource.Cast<cli_cliente_identificacion>().FirstOrDefault();
					if (identificacion == null)
					{
						return;
					}
					identificacion.tdt_id_tipo_identificacion_idt = Guid.Parse("A8D55783-546A-4BE1-9B96-E42639D5D7BC");
					tipoIdentificacion.TipoIdentificacion = (int)TiposIdentificacion.CedulaJuridica;
				}
			}
		}

		private void ValidarIdentificacionTipo()
		{
			tipoIdentificacion.AplicarMascaraTipos(edtIdentificacion);
		}

		private void btnGuardar_Click(object sender, EventArgs e)
		{
			// Only when the screen was opened from another form does a successful save close it
			// with OK and hand back the current client; otherwise the list, its pages and its
			// count are loaded again, so saved names show at once.
			if (Guardar())
			{
				if (llamadoExterno)
				{
					clienteActual = (cliclienteBindingSource.Current as cli_cliente);
					base.DialogResult = DialogResult.OK;
				}
				else
				{
					AplicarFiltro();
				}
			}
		}

		private void btnAgregarNuevoCliente_Click(object sender, EventArgs e)
		{
			// Required controls are highlighted before the new client is added, and communications
			// are refreshed afterwards to show the new client's empty list.
			ResaltaControlesRequeridos();
			AgregarCliente();
			RefrecaComunicacionesCliente();
		}

		private void tabInfoCliente_Validating(object sender, CancelEventArgs e)
		{
			// Uniqueness is checked only when the form itself is valid; either failure makes
			// cancelar true.
			cancelar = !FormularioValido();
			if (!cancelar)
			{
				cancelar = ValoresUnicosViolados();
			}
		}

		private void FrmClientesPrincipal_Shown(object sender, EventArgs e)
		{
			if (!llamadoExterno)
			{
				FormularioValido();
			}
			else
			{
				edtNombreCompleto.Focus();
			}
		}

		private void lstClientes_SelectedIndexChanged(object sender, EventArgs e)
		{
			// When leaving is refused, the handler is detached while the selection snaps back to
			// index, so the revert does not run this handler again. The identification message has
			// priority, then MsjInfoValida, then the generic required-fields text.
			if (cancelar)
			{
				lstClientes.SelectedIndexChanged -= lstClientes_SelectedIndexChanged;
				lstClientes.SelectedIndex = index;
				lstClientes.SelectedIndexChanged += lstClientes_SelectedIndexChanged;
				new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, (tipoIdentificacion.MsjActual == string.Empty) ? (MsjInfoValida == string.Empty ? StringFormsUtil._genMsjAlertCompletarCamposRequeridos : MsjInfoValida) : tipoIdentificacion.MsjActual, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
			}
			else
			{
				// Identification checks are switched off while the newly selected client loads and
				// switched on again afterwards.
				tipoIdentificacion.validarDatos = false;
				index = lstClientes.SelectedIndex;
				cliclienteBindingSource_CurrentChanged(null, null);
				tipoIdentificacion.validarDatos = true;
			}
		}

		private void CargarPaginacion()
		{
			// The row count and page count both come from ultimaConsulta, so FiltrarDatosAsync
			// must have set it first. The page combo lists pages 1 to N and starts at the first.
			float rowCount = Paginador.GetRowCount(ultimaConsulta);
			int pagesCount = Paginador.GetPagesCount(rowCount, PAGE_SIZE);
			cantidadRegistrosMaxima = (long)rowCount;
			lblCantidadPaginas.Text = StringFormsUtil._de + " " + pagesCount;
			cbbPaginas.Properties.Items.Clear();
			for (int i = 0; i < pagesCount; i++)
			{
				cbbPaginas.Properties.Items.Add((i + 1).ToString());
			}
			cbbPaginas.SelectedIndex = 0;
		}

		private async Task<List<cli_cliente>> PaginarDatosAsync(int pagina)
		{
			// The page is read off the UI thread. A failing query yields an empty list, so the
			// page count becomes 0.
			List<cli_cliente> list = await Task.Run(delegate
			{
				try
				{
					return Paginador.GetDataByPage(ultimaConsulta, PAGE_SIZE, pagina).ToList();
				}
				catch (Exception)
				{
					return new List<cli_cliente>();
				}
			});
			cantidadRegistrosPagina = list.LongCount();
			return list;
		}

		private void CargarLabelCantidadRegistros()
		{
			string text = StringFormsUtil._genLblCantidadRigistrosMostrando;
			// The label template receives the rows on this page and the total rows of the last
			// query.
			text = string.Format(text, cantidadRegistrosPagina, cantidadRegistrosMaxima);
			lblCantidadRegistrosMostrados.Text = text;
		}

		private async Task<List<cli_cliente>> FiltrarDatosAsync(string criterioBusqueda)
		{
			List<cli_cliente> list = await Task.Run(delegate
			{
				try
				{
					// Excludes the client with code "0". Matches the name ignoring case or the
					// code as a substring, ordered by name. The query is kept in ultimaConsulta
					// for later paging.
					IQueryable<cli_cliente> consulta = controladorClientes.GetFuenteDatos().Where((cli_cliente x) => x.cli_codigo_cod != "0");
					consulta = consulta.Where((cli_cliente x) => x.cli_nombre_dsc.ToUpper().Contains(criterioBusqueda.ToUpper()) || x.cli_codigo_cod.Contains(criterioBusqueda));
					ultimaConsulta = consulta.OrderBy((cli_cliente a) => a.cli_nombre_dsc);
					return Paginador.GetDataByPage(ultimaConsulta, PAGE_SIZE, 0).ToList();
				}
				catch (Exception)
				{
					// On failure it returns null rather than an empty list, and the page count
					// becomes 0.
					return null;
				}
			});
			cantidadRegistrosPagina = ((list != null) ? list.LongCount() : 0);
			return list;
		}

		private async void AplicarFiltro()
		{
			// ejecutandoFiltro stays true from the start of the query until the new list is bound.
			ejecutandoFiltro = true;
			List<cli_cliente> source = await FiltrarDatosAsync(srhBuscaCliente.Text);
			CargarPaginacion();
			CargarLabelCantidadRegistros();
			cliclienteBindingSource.DataSource = source;
			ejecutandoFiltro = false;
		}

		private void AplicarPaginacion()
		{
			int selectedIndex = cbbPaginas.SelectedIndex;
			if (selectedIndex >= 0)
			{
				AplicarPaginarDatos(selectedIndex);
			}
		}

		private async void AplicarPaginarDatos(int pagina)
		{
			ejecutandoFiltro = true;
			// The page combo is disabled while a page loads, so a second page cannot be requested
			// before the first one is bound.
			cbbPaginas.Enabled = false;
			List<cli_cliente> source = await PaginarDatosAsync(pagina);
			cliclienteBindingSource.DataSource = source;
			CargarLabelCantidadRegistros();
			ejecutandoFiltro = false;
			cbbPaginas.Enabled = true;
		}

		private void btnEliminarCliente_Click(object sender, EventArgs e)
		{
			cli_cliente cliente = cliclienteBindingSource.Current as cli_cliente;
			if (cliente != null)
			{
				EliminarCliente(cliente);
			}
		}

		private void viewIdentificacion_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
		{
		}

		private void viewIdentificacion_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
		{
			// NoAction stops the grid's own error handling; this dialog shows MsjDirecciones or
			// the generic required-fields text.
			e.ExceptionMode = ExceptionMode.NoAction;
			new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, (MsjDirecciones == string.Empty) ? StringFormsUtil._genMsjAlertCompletarCamposRequeridos : MsjDirecciones, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
		}

		private void viewComunicacion_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
		{
			cli_cliente_comunicacion comunicacion = e.Row as cli_cliente_comunicacion;
			if (comunicacion != null)
			{
				// A row still reported as new is always invalid; otherwise ComunicacionValida
				// decides. Rows of any other type are left as the grid marked them.
				if (EsNuevaComunicacion())
				{
					e.Valid = false;
				}
				else
				{
					e.Valid = ComunicacionValida(comunicacion);
				}
			}
		}

		private void btnBorraComunicacion_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// The communication is removed only after the user answers Yes.
			if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._cliPrinMsjEliminarComunicacion, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Si_No) == DialogResult.Yes)
			{
				EliminarComunicacion();
			}
		}

		private void btnAgregaComunicacion_Click(object sender, EventArgs e)
		{
			AgregarComunicacion();
		}

		private void srhBuscaContactoCliente_EditValueChanged(object sender, EventArgs e)
		{
			cli_cliente cliente = cliclienteBindingSource.Current as cli_cliente;
			// The current client may be null and is passed through unchanged to the filter.
			FiltrarComunicacion(cliente, srhBuscaContactoCliente.Text);
		}
	}
}
