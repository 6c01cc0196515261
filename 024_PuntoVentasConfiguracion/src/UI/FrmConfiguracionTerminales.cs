/*
 * A DevExpress Windows Forms screen maintains afiliados, their terminals, the terminal products
 * and the single pago rápido settings row, all through the one Entity Framework context exposed as
 * controladorAfiliados.ConexionDB. The left list is bound to conafiliadoBindingSource. Moving its
 * Current loads that afiliado's terminals into the terminal grid, and the tabs become read-only
 * when nothing is current. Grid rows are checked as they are committed: required fields first,
 * then duplicate codes. The tab control's Validating handler sets the cancelar flag, and that flag
 * blocks switching afiliado, adding one or saving until the data is fixed. Saving runs
 * ValidaGuardar and then Guardar, which commits every pending change in the shared context at
 * once, while a pasted clipboard block can create many afiliados and terminals in one pass.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Configuracion.UI
{
	public class FrmConfiguracionTerminales : FormularioUsuarioAutenticado
	{
		/// <summary>
		/// Owns the context that every query, insert, delete and save on this form goes through, so
		/// afiliados, terminals, products and the pago rápido row all share one change tracker and
		/// are committed together.
		/// </summary>
		private ControladorGenerico<con_afiliado> controladorAfiliados = new ControladorGenerico<con_afiliado>(true, true);
		/// <summary>
		/// Last list position the user was allowed to reach; lstAfiliados_SelectedIndexChanged
		/// restores it when a move must be rejected.
		/// </summary>
		private int index;
		/// <summary>
		/// True while the current afiliado fails validation or duplicates another afiliado's
		/// number; set only in tcTabControl_Validating and read by the list, add and save paths.
		/// </summary>
		private bool cancelar;
		
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraTab.XtraTabControl tcTabControl;
		private DevExpress.XtraTab.XtraTabPage tpTerminales;
		private DevExpress.XtraTab.XtraTabPage tcConfigAdicional;
		private DevExpress.XtraEditors.TextEdit edtAfiliado;
		private DevExpress.XtraEditors.LabelControl lblAfiliado;
		private DevExpress.XtraEditors.ListBoxControl lstAfiliados;
		private DevExpress.XtraEditors.SearchControl srhBuscaAfiliado;
		private DevExpress.XtraGrid.GridControl grdTerminales;
		private DevExpress.XtraGrid.Views.Grid.GridView viewTerminales;
		private DevExpress.XtraEditors.TextEdit edtAfililadoNombre;
		private DevExpress.XtraEditors.LabelControl lblAfiliadoNombre;
		private DevExpress.XtraEditors.SimpleButton btnAgregarTerminal;
		private System.Windows.Forms.BindingSource conterminalBindingSource;
		private DevExpress.XtraGrid.Columns.GridColumn clmCodigoTerminal;
		private DevExpress.XtraGrid.Columns.GridColumn clmTerminalMoneda;
		private DevExpress.XtraGrid.Columns.GridColumn clmTerminalTipo;
		private DevExpress.XtraGrid.Columns.GridColumn clmTerminalEstado;
		private System.Windows.Forms.BindingSource conafiliadoBindingSource;
		private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit cmbProductoTerminal;
		private System.Windows.Forms.BindingSource conproductoterminalBindingSource;
		private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtCodigoTerminal;
		private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit cmbTerminalMoneda;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private System.Windows.Forms.BindingSource parmonedaBindingSource;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkTerminalEstado;
		private DevExpress.XtraGrid.Columns.GridColumn clmTerminalEliminar;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnTerminalEliminar;
		private DevExpress.XtraEditors.PanelControl pnlPrincipal;
		private DevExpress.XtraEditors.CheckEdit chkAfiliadoEstado;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SimpleButton btnAgregarNuevoAfiliado;
		private DevExpress.XtraEditors.SimpleButton btnEliminarAfiliado;
		private DevExpress.XtraEditors.SimpleButton btnGuardar;
		private DevExpress.XtraEditors.TextEdit edtMontoMonedaPrincipal;
		private DevExpress.XtraEditors.TextEdit edtMontoMonedaSecundaria;
		private DevExpress.XtraEditors.LabelControl lblMontoMonedaPrincipal;
		private DevExpress.XtraEditors.LabelControl lblMontoMonedaSecundaria;
		private DevExpress.XtraEditors.CheckEdit chkPagoRapido;
		private DevExpress.XtraEditors.SimpleButton btnAgregaProducto;
		private DevExpress.XtraGrid.GridControl grdProductoTerminal;
		private DevExpress.XtraGrid.Views.Grid.GridView viewProductoTerminal;
		private DevExpress.XtraEditors.LabelControl lblDefinicioTerminales;
		private System.Windows.Forms.BindingSource conpagorapidoBindingSource;
		private System.Windows.Forms.BindingSource productoTerminalBindingSource;
		private DevExpress.XtraGrid.Columns.GridColumn clmProductoDescripcion;
		private DevExpress.XtraGrid.Columns.GridColumn clmProductoCodigo;
		private DevExpress.XtraGrid.Columns.GridColumn clmProductoEstado;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtProductoCodigo;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtProductoDescipcion;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkProductoEstado;
		private DevExpress.XtraGrid.Columns.GridColumn clmProductoEliminar;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnProductoEliminar;
		private DevExpress.XtraEditors.SimpleButton btnPegar;
		
		/// <summary>
		/// The order matters: the lookup lists are filled by CargarCombos before
		/// CargarListaAfiliados binds the afiliados, which raises CurrentChanged and binds the
		/// first afiliado's terminals, so those terminals are bound with their product and currency
		/// lookups already filled.
		/// </summary>
		public FrmConfiguracionTerminales()
			: base()
		{
			InitializeComponent();
			CargarControles();
			AsignarTextosAControles();
			CargarCombos();
			CargarListaAfiliados();
			ResaltaControlesRequeridos();
			CargarConfiguracionesAdicionales();
			// With an empty afiliado list no CurrentChanged locks the tabs, so they are locked
			// here directly.
			if(conafiliadoBindingSource.Current == null)
			{
				ValidacionUtil.ValidarTabs(tcTabControl, "ReadOnly", true);
			}
		}
		
		/// <summary>
		/// FirstOrDefault reads one pago rápido row; if the table is empty the binding gets null
		/// and the amount and check editors stay unbound. The product grid gets every product,
		/// inactive ones included, unlike the active-only lookup built in CargarCombos.
		/// </summary>
		private void CargarConfiguracionesAdicionales()
		{
			con_pago_rapido pagoRapido = controladorAfiliados.ConexionDB.con_pago_rapido.FirstOrDefault();
			conpagorapidoBindingSource.DataSource = pagoRapido;
			productoTerminalBindingSource.DataSource = controladorAfiliados.ConexionDB.con_producto_terminal.OrderBy(p => p.cpt_descripcion_dsc).ToList();
		}
		
		#region Metodos Sobrecargados
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#endregion
		
		/// <summary>
		/// Marks the afiliado editors and the in-grid editors as required. TerminalValida and
		/// ProductoValido switch single editors between this required look and the missing-value
		/// look.
		/// </summary>
		private void ResaltaControlesRequeridos()
		{
			
			ValidacionUtil.ControlRequerido(edtAfiliado);
			ValidacionUtil.ControlRequerido(edtAfililadoNombre);
			ValidacionUtil.ControlRequerido(cmbProductoTerminal);
			ValidacionUtil.ControlRequerido(cmbTerminalMoneda);
			ValidacionUtil.ControlRequerido(edtCodigoTerminal);
			ValidacionUtil.ControlRequerido(edtProductoCodigo);
			ValidacionUtil.ControlRequerido(edtProductoDescipcion);
		}
		
		#region Funciones Auxiliares
		
		/// <summary>
		/// The filter is trimmed and upper-cased and then matched as a substring of either the
		/// upper-cased name or the afiliado number. For example " abc " becomes "ABC", which
		/// matches a name "Tabcorp" or a number "XABC1"; an empty filter binds every afiliado
		/// ordered by name.
		/// </summary>
		private void CargarListaAfiliados(string criterio = "")
		{
			criterio = criterio.Trim().ToUpper();
			IOrderedQueryable<con_afiliado> afiliados = controladorAfiliados.GetFuenteDatos()
				.OrderBy(a => a.caf_nombre_nbr);
			
			if (criterio != string.Empty)
			{
				// Replacing DataSource resets the binding's Current, so the terminal grid reloads
				// for whatever afiliado is now first.
				conafiliadoBindingSource.DataSource = afiliados
					.Where(a => a.caf_nombre_nbr.ToUpper().Contains(criterio) ||
				       		a.caf_numero_afiliado_cpb.ToUpper().Contains(criterio))
					.ToList();
			}
			else
			{
				conafiliadoBindingSource.DataSource = afiliados.ToList();
			}
		}

		/// <summary>
		/// Only active currencies and products are offered as lookup values. Guardar calls this
		/// again after a save so that products just added or reactivated become selectable.
		/// </summary>
		private void CargarCombos() {
			parmonedaBindingSource.DataSource = controladorAfiliados.ConexionDB.par_moneda.Where(m => m.mon_estado_boo == (byte)Estado.Activo).OrderBy(m => m.mon_nombre_nbr).ToList();
			conproductoterminalBindingSource.DataSource = controladorAfiliados.ConexionDB.con_producto_terminal.Where(p => p.cpt_estado_boo == (byte)Estado.Activo).OrderBy(p => p.cpt_descripcion_dsc).ToList();
		}

		private void AsignarTextosAControles() {
			
			btnAgregarNuevoAfiliado.Text = StringFormsUtil._genTextoBotonNuevo;
			btnGuardar.Text = StringFormsUtil._genTextoBotonGuardar;
			btnEliminarAfiliado.Text = StringFormsUtil._genTextoBotonBorrar;
			
			srhBuscaAfiliado.Properties.NullValuePrompt = StringFormsUtil._conCTTextFiltraAfiliadoNombre;
			tpTerminales.Text = StringFormsUtil._conCTTextTabTerminales;
			lblAfiliado.Text = StringFormsUtil._conCTTextAfiliado;
			lblAfiliadoNombre.Text = StringFormsUtil._conCTTextAfiliadoNombre;
			chkAfiliadoEstado.Text = StringFormsUtil._segCaptColGridAct;
			
			clmTerminalTipo.Caption = StringFormsUtil._conCTTextTerminalTipo;
			clmCodigoTerminal.Caption = StringFormsUtil._conCTTextTerminalCodigo;
			clmTerminalMoneda.Caption = StringFormsUtil._conCTTextTerminalMoneda;
			clmTerminalEstado.Caption = StringFormsUtil._segCaptColGridAct;
			
			tcConfigAdicional.Text = StringFormsUtil._conCTTextTabConfAdicional;
			chkPagoRapido.Text = StringFormsUtil._conCTTextPagoRapido;
			// Both labels embed the currency names taken from the global localization settings, so
			// the captions follow whichever currencies are configured as main and secondary.
			lblMontoMonedaPrincipal.Text = string.Format(StringFormsUtil._conCTTextImportePara, Configuracion.Core.Configuracion
			                                            .Instancia().Localizacion.MonedaPrincipal.Nombre);
			lblMontoMonedaSecundaria.Text = string.Format(StringFormsUtil._conCTTextImportePara, Configuracion.Core.Configuracion
			                                             .Instancia().Localizacion.MonedaSecundaria.Nombre);
			lblDefinicioTerminales.Text = StringFormsUtil._conCTTextDefinicioTerminales;
			
			clmProductoCodigo.Caption = StringFormsUtil._conCTTextCodigoProdc;
			clmProductoDescripcion.Caption = StringFormsUtil._conCTTextNombreProdc;
			clmProductoEstado.Caption = StringFormsUtil._segCaptColGridAct;
			
			btnAgregarNuevoAfiliado.ToolTip = StringFormsUtil._conCTToolTipNuevoAfiliado;
			btnGuardar.ToolTip = StringFormsUtil._conCTToolTipGuardar;
			btnEliminarAfiliado.ToolTip = StringFormsUtil._conCTToolTipEliminarAfiliado;
			
			srhBuscaAfiliado.ToolTip = StringFormsUtil._conCTToolTipFiltroAfiliado;
			lstAfiliados.ToolTip = StringFormsUtil._conCTToolTipListaAfiliado;
			edtAfiliado.ToolTip = StringFormsUtil._conCTToolTipAfiliado;
			edtAfililadoNombre.ToolTip = StringFormsUtil._conCTToolTipNombreAfiliado;
			chkAfiliadoEstado.ToolTip = StringFormsUtil._conCTToolTipEstadoAfiliado;
			
			clmTerminalTipo.ToolTip = StringFormsUtil._conCTToolTipTipoTerminal;
			clmCodigoTerminal.ToolTip = StringFormsUtil._conCTToolTipIDTerminal;
			clmTerminalMoneda.ToolTip = StringFormsUtil._conCTToolTipMonedaTerminal;
			clmTerminalEstado.ToolTip = StringFormsUtil._conCTToolTipEstadoTerminal;
			clmTerminalEliminar.ToolTip = StringFormsUtil._conCTToolTipEliminarTerminal;
			btnAgregarTerminal.ToolTip = StringFormsUtil._conCTToolTipAgregarTerminal;
			
			chkPagoRapido.ToolTip = StringFormsUtil._conCTToolTipPagoRapido;
			edtMontoMonedaPrincipal.ToolTip = string.Format(StringFormsUtil._conCTToolTipImportePricipal, Configuracion.Core.Configuracion
			                                                .Instancia().Localizacion.MonedaPrincipal.Nombre);
			edtMontoMonedaSecundaria.ToolTip = string.Format(StringFormsUtil._conCTToolTipImporteSecundaria, Configuracion.Core.Configuracion
			                                                 .Instancia().Localizacion.MonedaSecundaria.Nombre);
			
			clmProductoCodigo.ToolTip = StringFormsUtil._conCTToolTipProductoCodigo;
			clmProductoDescripcion.ToolTip = StringFormsUtil._conCTToolTipProductoNombre;
			clmProductoEstado.ToolTip = StringFormsUtil._conCTToolTipProductoEstado;
			clmProductoEliminar.ToolTip = StringFormsUtil._conCTToolTipEliminarProducto;
			btnAgregaProducto.ToolTip = StringFormsUtil._conCTToolTipAgregarProducto;
			
			btnPegar.Text = StringFormsUtil._conCTTextBtnPegar;
			btnPegar.ToolTip = StringFormsUtil._cinCTTooltipbtnPegar;
		}
		
		#endregion
		
		#region Carcar el formulario
		
		/// <summary>
		/// Applies shared styling and length limits. The afiliado number is capped at 12
		/// characters, the name at 40, the terminal code at 100 and the product description at 150;
		/// both amount editors get the shared amount mask.
		/// </summary>
		private void CargarControles() {
			
			DisenoLabels.CambiaPropiedadesLabel(tpTerminales.Controls);
			
			ListaEstilo.EstiloLinea(lstAfiliados);
			edtAfiliado.Properties.MaxLength = 12;
			edtAfililadoNombre.Properties.MaxLength = 40;
			ValidacionUtil.PintarLineas(viewTerminales);
			ValidacionUtil.MejorTamanoColumna(cmbProductoTerminal);
			ValidacionUtil.MejorTamanoColumna(cmbTerminalMoneda);
			edtCodigoTerminal.MaxLength = 100;
			
			edtProductoDescipcion.MaxLength = 150;
			MascarasUtil.AplicaMascaraImporte(edtMontoMonedaPrincipal);
			MascarasUtil.AplicaMascaraImporte(edtMontoMonedaSecundaria);
			ValidacionUtil.PintarLineas(viewProductoTerminal);
		}
		
		#endregion
		
		#region Validaciones de Guardado
		
		/// <summary>
		/// With no current afiliado there is nothing to check, so the form counts as valid.
		/// Otherwise the name and number editors are checked in turn, and either call can clear
		/// valido through the ref argument.
		/// </summary>
		private bool FormularioValido()
		{
			if(conafiliadoBindingSource.Current == null)
			{
				return true;
			}
			
			bool valido = true;
			ValidacionUtil.ValidarControl(edtAfililadoNombre, ref valido);
			ValidacionUtil.ValidarControl(edtAfiliado, ref valido);
			return valido;
		}
		
		#endregion
		
		/// <summary>
		/// The navigation collection is loaded through the controller and then bound as a List
		/// copy. Because of that copy, code that adds terminals must add to both
		/// afiliado.con_terminal and conterminalBindingSource, as AgregarTerminal and the clipboard
		/// import do.
		/// </summary>
		private void CargarDetalles(con_afiliado afiliado) {
			controladorAfiliados.CargarDetalle(afiliado, a => a.con_terminal);
			conterminalBindingSource.DataSource = afiliado.con_terminal.ToList();
		}
		
		/// <summary>
		/// Refused while cancelar is set, so a new afiliado cannot be started while the current one
		/// is invalid. A new afiliado gets a fresh Guid and active state, and is then selected in
		/// the list with focus on the number editor.
		/// </summary>
		private void AgregarAfiliado()
		{
			if(!cancelar)
			{
				string mensaje;
				con_afiliado afiliado = controladorAfiliados.CrearEntrada(out mensaje);
				afiliado.caf_id_idt = Guid.NewGuid();
				afiliado.caf_estado_boo = (byte)Estado.Activo;
				conafiliadoBindingSource.Add(afiliado);
				// Mono: Add on an empty list moves Position to 0 without raising CurrentChanged.
				if (conafiliadoBindingSource.Count == 1) conafiliadoBindingSource_CurrentChanged(conafiliadoBindingSource, EventArgs.Empty);
				lstAfiliados.SelectedItem = afiliado;
				tcTabControl.SelectedTabPage = tpTerminales;
				edtAfiliado.Focus();
			}
			else
			{
				FrmDialogo dialogo = new FrmDialogo();
				dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Ok);
			}
		}
		
		/// <summary>
		/// Returns false without changes unless the clipboard text contains the fixed marker
		/// string. The text is split on CR and LF with empty entries dropped, so blank lines never
		/// count, and the first four remaining lines are skipped. Each later line is read as
		/// number;terminal code;name. For example "123;T9;Shop" either finds afiliado 123 or
		/// creates it with name "Shop", then adds terminal T9 to it unless a terminal with that
		/// code is already bound.
		/// </summary>
		private bool AgregarAfiliadoClipboard()
		{
			string texto = Convert.ToString(Clipboard.GetData(DataFormats.Text));
			
			if (!texto.Contains("**garmevia**"))
				return false;
			
			string[] filas = texto.Split("\r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
			
			for(int i = 4; i < filas.Length; i++)
			{
				string[] datoAfiliado = filas[i].Split(';');
				
				// Afiliados are matched only among those currently bound to the list, so the
				// search filter decides which existing afiliados can be found.
				con_afiliado afiliado = conafiliadoBindingSource.Cast<con_afiliado>()
					.Where(x => datoAfiliado[0].Equals(x.caf_numero_afiliado_cpb)).FirstOrDefault();
				
				if (afiliado == null) 
				{
					string mensaje ;
					afiliado = controladorAfiliados.CrearEntrada(out mensaje);
					afiliado.caf_id_idt = System.Guid.NewGuid();
					afiliado.caf_estado_boo = (byte)Estado.Activo;
					afiliado.caf_nombre_nbr = datoAfiliado[2];
					afiliado.caf_numero_afiliado_cpb = datoAfiliado[0];
					conafiliadoBindingSource.Add(afiliado);
					// Mono: Add on an empty list moves Position to 0 without raising CurrentChanged.
					if (conafiliadoBindingSource.Count == 1) conafiliadoBindingSource_CurrentChanged(conafiliadoBindingSource, EventArgs.Empty);
					lstAfiliados.SelectedItem = afiliado;
					tcTabControl.SelectedTabPage = tpTerminales;
					edtAfiliado.Text = datoAfiliado[0];
					edtAfililadoNombre.Text = datoAfiliado[2];
					edtAfiliado.Focus();
				} 
				else 
				{
					// Selecting the found afiliado in the list makes it Current, so the terminal
					// lookup below searches its terminals.
					lstAfiliados.SelectedIndex = lstAfiliados.FindItem(afiliado);
				}
				// Matching is by exact, case-sensitive code against the bound terminals, which at
				// this point are the ones CargarDetalles loaded for the afiliado just selected.
				con_terminal terminal = conterminalBindingSource.Cast<con_terminal>()
					.Where(x => x.ctr_terminal_cod.Equals(datoAfiliado[1])).FirstOrDefault();
				
				con_terminal terminalActual = terminal != null ? terminal: null;
				
				Guid idMonedaPrincipal = Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Id;
				
				// A pasted terminal starts with the main currency and no product. TerminalValida
				// will therefore flag the product column until the user picks one, and the type
				// editor is opened for that.
				if (terminalActual == null) 
				{
					terminalActual = controladorAfiliados.ConexionDB.con_terminal.Create();
					terminalActual.ctr_id_idt = System.Guid.NewGuid();
					terminalActual.caf_id_idt = afiliado.caf_id_idt;
					terminalActual.ctr_estado_boo = (byte)Estado.Activo;
					terminalActual.mon_id_idt = idMonedaPrincipal;
					terminalActual.ctr_terminal_cod = datoAfiliado[1];
					afiliado.con_terminal.Add(terminalActual);
					conterminalBindingSource.Add(terminalActual);
				}
				viewTerminales.FocusedColumn = clmTerminalTipo;
				viewTerminales.ShowEditor();
			}
			return true;
		}
		
		/// <summary>
		/// Refused while cancelar is set. AceptarCambios commits every pending change in the shared
		/// context, meaning afiliados, terminals, products and the pago rápido row together, and
		/// returns false with an error dialog when that fails.
		/// </summary>
		public override bool Guardar()
		{
			if(!cancelar)
			{
				string mensaje;
				if(controladorAfiliados.AceptarCambios(out mensaje))
				{
					FrmDialogo dialogo = new FrmDialogo();
					dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjInfoGuardadaCorrectamente, FrmDialogo.ImagenDialogo.Informativo, FrmDialogo.BotonDialogo.Ok);
					CargarCombos();
					return true;
				}
				else
				{
					FrmDialogo dialogo = new FrmDialogo();
					dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjErrorInfoGuardadaIncorrectamente, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Ok);
				}
			}
			else
			{
				FrmDialogo dialogo = new FrmDialogo();
				dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Ok);
			}
			return false;
		}
		
		/// <summary>
		/// Runs only for afiliados that are Added or Modified in the context. It looks for another
		/// afiliado whose stored number, upper-cased, equals this one's number trimmed and
		/// upper-cased; stored rows with a null number are skipped. For example, typing " a12 "
		/// while another afiliado holds "A12" shows the warning, selects the number text and
		/// returns true.
		/// </summary>
		private bool ValoresUnicosViolados()
		{
			con_afiliado afiliado = conafiliadoBindingSource.Current as con_afiliado;
			
			if (afiliado == null)
			{
				return false;
			}
			EntityState afiliadoState = controladorAfiliados.ConexionDB.Entry(afiliado).State;
			
			if(afiliadoState == EntityState.Added || afiliadoState == EntityState.Modified)
			{
				if(controladorAfiliados.GetFuenteDatos().Where(b => 
				                                                 (b.caf_numero_afiliado_cpb != null?
				                                                     b.caf_numero_afiliado_cpb.ToUpper() == afiliado.caf_numero_afiliado_cpb.ToUpper().Trim():false)
				                                                     && b.caf_id_idt != afiliado.caf_id_idt).FirstOrDefault() != null)
				{
					FrmDialogo dialogo = new FrmDialogo();
					dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._conCTMsjAfiliadoDuplicado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Ok);
					edtAfiliado.Focus();
					edtAfiliado.SelectAll();
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Does nothing when no afiliado is current. The new terminal is linked by foreign key,
		/// added to the afiliado's collection so the context tracks it, and added to the bound list
		/// so the grid shows it. Unlike the clipboard path, no currency is preset.
		/// </summary>
		private void AgregarTerminal (con_afiliado afiliado)
		{
			if(afiliado == null)
			{
				return;
			}
			
			con_terminal terminalActual = controladorAfiliados.ConexionDB.con_terminal.Create();
			terminalActual.ctr_id_idt = Guid.NewGuid();
			terminalActual.caf_id_idt = afiliado.caf_id_idt;
			terminalActual.ctr_estado_boo = (byte)Estado.Activo;
			
			afiliado.con_terminal.Add(terminalActual);
			conterminalBindingSource.Add(terminalActual);
			
			viewTerminales.FocusedColumn = clmCodigoTerminal;
			viewTerminales.ShowEditor();
			((TextEdit)viewTerminales.ActiveEditor).Text = string.Empty;
			viewTerminales.FocusedColumn = clmTerminalTipo;
			viewTerminales.ShowEditor();
		}
		
		/// <summary>
		/// Only Added or Modified terminals are checked, and the comparison ignores case, so "t01"
		/// clashes with "T01". The database query cannot see unsaved terminals, so the Local set is
		/// also searched to catch two new rows carrying the same code before either is saved.
		/// </summary>
		private bool TerminalDuplicada(con_terminal terminal)
		{
			
			if(terminal == null)
			{
				return false;
			}
			
			EntityState terminalState = controladorAfiliados.ConexionDB.Entry(terminal).State;
			if(terminalState == EntityState.Added || terminalState == EntityState.Modified)
			{
				if(controladorAfiliados.ConexionDB.con_terminal.Where(t => t.ctr_terminal_cod.ToUpper().Equals(terminal.ctr_terminal_cod.ToUpper())
				                                                            && t.ctr_id_idt != terminal.ctr_id_idt).FirstOrDefault() != null
				   || controladorAfiliados.ConexionDB.con_terminal.Local.Where(t => t.ctr_terminal_cod.ToUpper().Equals(terminal.ctr_terminal_cod.ToUpper()) && t.ctr_id_idt != terminal.ctr_id_idt).FirstOrDefault() != null)
				{
					FrmDialogo dialogo = new FrmDialogo();
					dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._conCTMsjTerminalDuplicado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Ok);
					viewTerminales.FocusedColumn = clmCodigoTerminal;
					viewTerminales.ShowEditor();
					return true;
				}
			}
			
			return false;
		}
		
		/// <summary>
		/// All three checks always run so that every missing editor is marked. Each failure moves
		/// focus, so with several failures focus ends on the last one in the order currency, code,
		/// product; for example a row missing currency and product ends on the product column.
		/// </summary>
		private bool TerminalValida (con_terminal terminal)
		{
			bool terminalValida = true;
			if(terminal.mon_id_idt == Guid.Empty)
			{
				terminalValida = false;
				ValidacionUtil.ValorRequerido(cmbTerminalMoneda);
				viewTerminales.FocusedColumn = clmTerminalMoneda;
				viewTerminales.ShowEditor();
			}
			else
			{
				ValidacionUtil.ControlRequerido(cmbTerminalMoneda);
			}
			
			if (string.IsNullOrEmpty(terminal.ctr_terminal_cod)) {
				terminalValida = false;
				ValidacionUtil.ValorRequerido(edtCodigoTerminal);
				viewTerminales.FocusedColumn = clmCodigoTerminal;
				viewTerminales.ShowEditor();
			}
			else
			{
				ValidacionUtil.ControlRequerido(edtCodigoTerminal);
			}
			
			if (terminal.cpt_id_idt == Guid.Empty)
			{
				terminalValida = false;
				ValidacionUtil.ValorRequerido(cmbProductoTerminal);
				viewTerminales.FocusedColumn = clmTerminalTipo;
				viewTerminales.ShowEditor();
			}
			else
			{
				ValidacionUtil.ControlRequerido(cmbProductoTerminal);
			}
			
			return terminalValida;
		}
		
		/// <summary>
		/// Asks for confirmation first. The row leaves the grid only if the controller reports the
		/// detail entry removed; a No answer or a failed removal leaves the grid unchanged.
		/// </summary>
		private void EliminarTerminal(con_terminal terminal) {
			if (terminal == null) {
				return;
			}
			
			if(new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._conCTMsjEliminarTerminal, FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.SiNo)
			   != DialogResult.Yes)
			{
				return;
			}
			
			if (!TerminalTieneDependencias(terminal)
			    && controladorAfiliados.EliminarEntradaListaDetalle(terminal)) {
				conterminalBindingSource.Remove(terminal);
				new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._conCTMsjTerminalEliminada, FrmDialogo.ImagenDialogo.Informativo, FrmDialogo.BotonDialogo.Ok);
			}
		}
		
		private bool TerminalTieneDependencias(con_terminal terminal) {
			return false;
		}
		
		/// <summary>
		/// Only Added or Modified products are checked. The search covers just the context's Local
		/// set, meaning products loaded by CargarConfiguracionesAdicionales plus those added here,
		/// and compares codes exactly, so case differences do not count as duplicates.
		/// </summary>
		private bool ProductoDuplicado(con_producto_terminal producto)
		{
			if(producto == null)
			{
				return false;
			}
			EntityState productoState = controladorAfiliados.ConexionDB.Entry(producto).State;
			if(productoState == EntityState.Added || productoState == EntityState.Modified) {
				if(controladorAfiliados.ConexionDB.con_producto_terminal.Local.Where(p => p.cpt_id_idt != producto.cpt_id_idt
				                                                                          && p.cpt_codigo_cte == producto.cpt_codigo_cte).FirstOrDefault() != null) {
					FrmDialogo dialogo = new FrmDialogo();
					dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._conCTMsjProductoDuplicado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Ok);
					viewProductoTerminal.FocusedColumn = clmProductoCodigo;
					viewProductoTerminal.ShowEditor();
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Only the description is required at row level; the code is not checked here.
		/// </summary>
		private bool ProductoValido(con_producto_terminal producto) {
			bool productoValido = true;
			if (string.IsNullOrEmpty(producto.cpt_descripcion_dsc)) {
				productoValido = false;
				ValidacionUtil.ValorRequerido(edtProductoDescipcion);
				viewProductoTerminal.FocusedColumn = clmProductoDescripcion;
				viewProductoTerminal.ShowEditor();
			} else {
				ValidacionUtil.ControlRequerido(edtProductoDescipcion);
			}
			return productoValido;
		}
		
		/// <summary>
		/// The product is added to the DbSet directly, so the context holds it as Added even though
		/// it has no parent collection. The code editor is then opened and cleared for the user's
		/// first entry.
		/// </summary>
		private void AgregarProducto()
		{
			con_producto_terminal producto = controladorAfiliados.ConexionDB.con_producto_terminal.Create();
			producto.cpt_id_idt = Guid.NewGuid();
			producto.cpt_estado_boo = (byte)Estado.Activo;
			controladorAfiliados.ConexionDB.con_producto_terminal.Add(producto);
			productoTerminalBindingSource.Add(producto);
			viewProductoTerminal.FocusedColumn = clmProductoCodigo;
			viewProductoTerminal.ShowEditor();
			((TextEdit)viewProductoTerminal.ActiveEditor).Text = string.Empty;
		}
		
		/// <summary>
		/// Tracked terminals are checked first so that unsaved terminals already pointing at the
		/// product count; the database count then covers stored terminals that were never loaded.
		/// </summary>
		private bool ProductoConTerminales(con_producto_terminal producto) {
			if (controladorAfiliados.ConexionDB.con_terminal.Local.Where(t => t.cpt_id_idt == producto.cpt_id_idt).Count() > 0) {
				return true;
			}
			if (controladorAfiliados.ConexionDB.con_terminal.Where(t => t.cpt_id_idt == producto.cpt_id_idt).Count() > 0) {
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// A product that any terminal uses is refused before the user is even asked for
		/// confirmation.
		/// </summary>
		private void EliminarProducto(con_producto_terminal producto) {
			
			if(ProductoConTerminales(producto)) {
				new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._conCTMsjProductoNoEliminado, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Ok);
				return;
			}
			
			if(new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._conCTMsjEliminarTerminal, FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.SiNo)
			   != DialogResult.Yes) {
				return;
			}
			
			if(controladorAfiliados.EliminarEntradaListaDetalle(producto)) {
				productoTerminalBindingSource.Remove(producto);
				new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._conCTMsjTerminalEliminada, FrmDialogo.ImagenDialogo.Informativo, FrmDialogo.BotonDialogo.Ok);
			}
		}
		
		/// <summary>
		/// Refused while the afiliado still has terminals. An afiliado that was never saved is only
		/// detached through the controller. A saved one is deleted straight in the database by
		/// table, id value and key column; its entry is then set to Unchanged so the next save
		/// issues nothing for it, and every tracked entity is refreshed from the store.
		/// </summary>
		private void EliminarAfiliado(con_afiliado afiliado)
		{
			if(afiliado == null){
				return;
			}
			if(new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._conCTMsjEliminarAfiliado, FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.SiNo)
			   == DialogResult.Yes)
			{
				if(afiliado.con_terminal.Count > 0)
				{
					new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._conCTMsjAfiliadoConTerminales, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Ok);
					return;
				}
				
				if(controladorAfiliados.ConexionDB.Entry(afiliado).State ==
				   EntityState.Added)
				{
					string mensaje;
					controladorAfiliados.EliminarEntrada(afiliado, out mensaje, true);
					// The record that made the form invalid is gone, so the block on list moves
					// and saves is lifted.
					cancelar = false;
					conafiliadoBindingSource.Remove(afiliado);
					FormularioValido();
					
					new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._conCTMsjAfiliadoEliminado, FrmDialogo.ImagenDialogo.Informativo, FrmDialogo.BotonDialogo.Ok);
				}
				else
				{
					if(Common.Util.EliminaObjeto.EliminarObjeto("con_afiliado", afiliado.caf_id_idt.ToString(), "caf_id_idt"))
					{
						controladorAfiliados.ConexionDB.Entry(afiliado).State = EntityState.Unchanged;
						cancelar = false;
						conafiliadoBindingSource.Remove(afiliado);
						FormularioValido();
						RefrescaObjeto.RefreshAllEntites(controladorAfiliados.ConexionDB, System.Data.Entity.Core.Objects.RefreshMode.StoreWins);
						
						new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._conCTMsjAfiliadoEliminado, FrmDialogo.ImagenDialogo.Informativo, FrmDialogo.BotonDialogo.Ok);
					}
				}
			}
		}
		
		/// <summary>
		/// Walks every afiliado currently bound to the list and each of its terminals. It stops at
		/// the first invalid terminal, selects that afiliado so its grid shows the marked row, and
		/// returns false.
		/// </summary>
		private bool ValidaGuardar()
		{
			foreach(con_afiliado a in conafiliadoBindingSource.Cast<con_afiliado>().ToList())
			{
				foreach(con_terminal t in a.con_terminal)
				{
					if(!TerminalValida(t))
					{
						lstAfiliados.SelectedIndex = lstAfiliados.FindItem(a);
						new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Ok);
						return false;
					}
				}
			}
			return true;
		}
		
		private void FrmConfiguracionTerminales_Resize(object sender, EventArgs e)
		{
			Alineado.CentrarPanel(pnlPrincipal);
		}
		
		private void FrmConfiguracionTerminales_Shown(object sender, EventArgs e)
		{
			FormularioValido();
		}
		
		/// <summary>
		/// On a rejected move the flag is cleared before the old index is restored. Restoring the
		/// index raises this event again, and with the flag already clear that second pass only
		/// records the index instead of looping.
		/// </summary>
		private void lstAfiliados_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(cancelar)
			{
				cancelar = false;
				lstAfiliados.SelectedIndex = index;
				new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Ok);
			}
			else
			{
				index = lstAfiliados.SelectedIndex;
			}
		}
		
		/// <summary>
		/// Each edit re-queries and rebinds the list, which also reloads the terminal grid for the
		/// new first afiliado.
		/// </summary>
		private void srhBuscaAfiliado_EditValueChanged(object sender, EventArgs e)
		{
			CargarListaAfiliados(srhBuscaAfiliado.Text);
		}
		
		/// <summary>
		/// Fires on every position change of the afiliado list, including rebinds from filtering. A
		/// null Current leaves the terminal grid as it was but makes the tabs read-only.
		/// </summary>
		private void conafiliadoBindingSource_CurrentChanged(object sender, EventArgs e)
		{
			var afiliado = conafiliadoBindingSource.Current as con_afiliado;
			if(afiliado != null){
				
				CargarDetalles(afiliado);
			}
			
			ValidacionUtil.ValidarTabs(tcTabControl, "ReadOnly", afiliado == null);
		}
		
		private void btnAgregarNuevoAfiliado_Click(object sender, EventArgs e)
		{
			ResaltaControlesRequeridos();
			AgregarAfiliado();
		}
		
		private void btnGuardar_Click(object sender, EventArgs e)
		{
			if(ValidaGuardar()) {
				Guardar();
			}else{
				SendKeys.Send("{ENTER}");
			}
		}
		
		/// <summary>
		/// Validation failure is checked before uniqueness, so the duplicate query runs only when
		/// the required fields are filled.
		/// </summary>
		private void tcTabControl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			cancelar = !FormularioValido();
			
			if(!cancelar)
			{
				cancelar = ValoresUnicosViolados();
			}
		}
		
		private void btnAgregarTerminal_Click(object sender, EventArgs e)
		{
			con_afiliado afiliado = conafiliadoBindingSource.Current as con_afiliado;
			AgregarTerminal(afiliado);
		}
		
		/// <summary>
		/// The duplicate check runs only after the required fields pass. Only the incomplete case
		/// shows a dialog here, because TerminalDuplicada shows its own.
		/// </summary>
		private void viewTerminales_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
		{
			con_terminal terminal = e.Row as con_terminal;
			
			if(terminal != null) {
				e.Valid = TerminalValida(terminal);
				if(e.Valid){
					e.Valid = !TerminalDuplicada(terminal);
				}else{
					new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Ok);
				}
			}
		}
		
		/// <summary>
		/// Stops the grid from showing a message of its own for a rejected row; the dialogs raised
		/// during ValidateRow are what the user sees.
		/// </summary>
		private void viewTerminales_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
		{
			e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
		}
		
		private void btnTerminalEliminar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			con_terminal terminal = conterminalBindingSource.Current as con_terminal;
			EliminarTerminal(terminal);
		}
		
		private void viewProductoTerminal_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
		{
			con_producto_terminal producto = e.Row as con_producto_terminal;
			if (producto != null) {
				e.Valid = ProductoValido(producto);
				if(e.Valid){
					e.Valid = !ProductoDuplicado(producto);
				}else{
					new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Ok);
				}
			}
		}
		
		private void viewProductoTerminal_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
		{
			e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
		}
		
		private void btnAgregaProducto_Click(object sender, EventArgs e)
		{
			AgregarProducto();
		}
		
		/// <summary>
		/// Reacts only to the state column of the focused product. Unchecking gives byte 0
		/// (Inactivo) from the check editor's unchecked value, and when any terminal uses the
		/// product the edit is rejected and the value is put back to Activo.
		/// </summary>
		private void viewProductoTerminal_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
		{
			con_producto_terminal producto = productoTerminalBindingSource.Current as con_producto_terminal;
			if (producto != null && viewProductoTerminal.FocusedColumn == clmProductoEstado) {
				if ((byte)e.Value == (byte)Estado.Inactivo) {
					e.Valid = !ProductoConTerminales(producto);
					if(!e.Valid) {
						new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._conCTMsjProductoNoInactivado, FrmDialogo.ImagenDialogo.Informativo, FrmDialogo.BotonDialogo.Ok);
						e.Value = (byte)Estado.Activo;
						e.ErrorText = StringFormsUtil._conCTMsjProductoNoInactivado;
					}
				}
			}
		}
		
		private void btnProductoEliminar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			con_producto_terminal producto = productoTerminalBindingSource.Current as con_producto_terminal;
			EliminarProducto(producto);
		}
		
		private void btnEliminarAfiliado_Click(object sender, EventArgs e)
		{
			con_afiliado afiliado = conafiliadoBindingSource.Current as con_afiliado;
			EliminarAfiliado(afiliado);
		}
		
		private void btnPegar_Click(object sender, EventArgs e)
		{
			AgregarAfiliadoClipboard();
		}
		
		#region Diseno del formulario
		
		/// <summary>
		/// Builds and lays out the controls and wires every handler used above. The terminal grid
		/// columns bind cpt_id_idt, ctr_terminal_cod, mon_id_idt and ctr_estado_boo. Both state
		/// check editors map checked to byte 1 and unchecked to byte 0. The afiliado editors and
		/// the pago rápido editors bind through their BindingSources by property name, so renaming
		/// an entity property also needs the binding string here.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			tcTabControl = new DevExpress.XtraTab.XtraTabControl();
			tpTerminales = new DevExpress.XtraTab.XtraTabPage();
			btnPegar = new DevExpress.XtraEditors.SimpleButton();
			chkAfiliadoEstado = new DevExpress.XtraEditors.CheckEdit();
			conafiliadoBindingSource = new System.Windows.Forms.BindingSource(components);
			btnAgregarTerminal = new DevExpress.XtraEditors.SimpleButton();
			lblAfiliado = new DevExpress.XtraEditors.LabelControl();
			grdTerminales = new DevExpress.XtraGrid.GridControl();
			conterminalBindingSource = new System.Windows.Forms.BindingSource(components);
			viewTerminales = new DevExpress.XtraGrid.Views.Grid.GridView();
			clmTerminalTipo = new DevExpress.XtraGrid.Columns.GridColumn();
			cmbProductoTerminal = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
			conproductoterminalBindingSource = new System.Windows.Forms.BindingSource(components);
			repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			clmCodigoTerminal = new DevExpress.XtraGrid.Columns.GridColumn();
			edtCodigoTerminal = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			clmTerminalMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
			cmbTerminalMoneda = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
			parmonedaBindingSource = new System.Windows.Forms.BindingSource(components);
			gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			clmTerminalEstado = new DevExpress.XtraGrid.Columns.GridColumn();
			chkTerminalEstado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			clmTerminalEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
			btnTerminalEliminar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			edtAfiliado = new DevExpress.XtraEditors.TextEdit();
			edtAfililadoNombre = new DevExpress.XtraEditors.TextEdit();
			lblAfiliadoNombre = new DevExpress.XtraEditors.LabelControl();
			tcConfigAdicional = new DevExpress.XtraTab.XtraTabPage();
			btnAgregaProducto = new DevExpress.XtraEditors.SimpleButton();
			grdProductoTerminal = new DevExpress.XtraGrid.GridControl();
			productoTerminalBindingSource = new System.Windows.Forms.BindingSource(components);
			viewProductoTerminal = new DevExpress.XtraGrid.Views.Grid.GridView();
			clmProductoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			edtProductoCodigo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			clmProductoDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
			edtProductoDescipcion = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			clmProductoEstado = new DevExpress.XtraGrid.Columns.GridColumn();
			chkProductoEstado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			clmProductoEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
			btnProductoEliminar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			lblDefinicioTerminales = new DevExpress.XtraEditors.LabelControl();
			edtMontoMonedaPrincipal = new DevExpress.XtraEditors.TextEdit();
			conpagorapidoBindingSource = new System.Windows.Forms.BindingSource(components);
			edtMontoMonedaSecundaria = new DevExpress.XtraEditors.TextEdit();
			lblMontoMonedaPrincipal = new DevExpress.XtraEditors.LabelControl();
			lblMontoMonedaSecundaria = new DevExpress.XtraEditors.LabelControl();
			chkPagoRapido = new DevExpress.XtraEditors.CheckEdit();
			lstAfiliados = new DevExpress.XtraEditors.ListBoxControl();
			srhBuscaAfiliado = new DevExpress.XtraEditors.SearchControl();
			pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
			panelControl1 = new DevExpress.XtraEditors.PanelControl();
			btnAgregarNuevoAfiliado = new DevExpress.XtraEditors.SimpleButton();
			btnEliminarAfiliado = new DevExpress.XtraEditors.SimpleButton();
			btnGuardar = new DevExpress.XtraEditors.SimpleButton();
			((ISupportInitialize)tcTabControl).BeginInit();
			tcTabControl.SuspendLayout();
			tpTerminales.SuspendLayout();
			((ISupportInitialize)chkAfiliadoEstado.Properties).BeginInit();
			((ISupportInitialize)conafiliadoBindingSource).BeginInit();
			((ISupportInitialize)grdTerminales).BeginInit();
			((ISupportInitialize)conterminalBindingSource).BeginInit();
			((ISupportInitialize)viewTerminales).BeginInit();
			((ISupportInitialize)cmbProductoTerminal).BeginInit();
			((ISupportInitialize)conproductoterminalBindingSource).BeginInit();
			((ISupportInitialize)repositoryItemGridLookUpEdit1View).BeginInit();
			((ISupportInitialize)edtCodigoTerminal).BeginInit();
			((ISupportInitialize)cmbTerminalMoneda).BeginInit();
			((ISupportInitialize)parmonedaBindingSource).BeginInit();
			((ISupportInitialize)gridView2).BeginInit();
			((ISupportInitialize)chkTerminalEstado).BeginInit();
			((ISupportInitialize)btnTerminalEliminar).BeginInit();
			((ISupportInitialize)edtAfiliado.Properties).BeginInit();
			((ISupportInitialize)edtAfililadoNombre.Properties).BeginInit();
			tcConfigAdicional.SuspendLayout();
			((ISupportInitialize)grdProductoTerminal).BeginInit();
			((ISupportInitialize)productoTerminalBindingSource).BeginInit();
			((ISupportInitialize)viewProductoTerminal).BeginInit();
			((ISupportInitialize)edtProductoCodigo).BeginInit();
			((ISupportInitialize)edtProductoDescipcion).BeginInit();
			((ISupportInitialize)chkProductoEstado).BeginInit();
			((ISupportInitialize)btnProductoEliminar).BeginInit();
			((ISupportInitialize)edtMontoMonedaPrincipal.Properties).BeginInit();
			((ISupportInitialize)conpagorapidoBindingSource).BeginInit();
			((ISupportInitialize)edtMontoMonedaSecundaria.Properties).BeginInit();
			((ISupportInitialize)chkPagoRapido.Properties).BeginInit();
			((ISupportInitialize)lstAfiliados).BeginInit();
			((ISupportInitialize)srhBuscaAfiliado.Properties).BeginInit();
			((ISupportInitialize)pnlPrincipal).BeginInit();
			pnlPrincipal.SuspendLayout();
			((ISupportInitialize)panelControl1).BeginInit();
			panelControl1.SuspendLayout();
			SuspendLayout();
			// 
			// tcTabControl
			// 
			tcTabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			tcTabControl.Location = new Point(256, 27);
			tcTabControl.Name = "tcTabControl";
			tcTabControl.SelectedTabPage = tpTerminales;
			tcTabControl.Size = new Size(527, 427);
			tcTabControl.TabIndex = 0;
			tcTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tpTerminales, tcConfigAdicional });
			tcTabControl.Validating += new CancelEventHandler(tcTabControl_Validating);
			// 
			// tpTerminales
			// 
			tpTerminales.Controls.Add(btnPegar);
			tpTerminales.Controls.Add(chkAfiliadoEstado);
			tpTerminales.Controls.Add(btnAgregarTerminal);
			tpTerminales.Controls.Add(lblAfiliado);
			tpTerminales.Controls.Add(grdTerminales);
			tpTerminales.Controls.Add(edtAfiliado);
			tpTerminales.Controls.Add(edtAfililadoNombre);
			tpTerminales.Controls.Add(lblAfiliadoNombre);
			tpTerminales.Name = "tpTerminales";
			tpTerminales.Size = new Size(521, 399);
			tpTerminales.Text = "xtraTabPage1";
			// 
			// btnPegar
			// 
			btnPegar.BackgroundImageLayout = ImageLayout.Center;
			btnPegar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			btnPegar.Location = new Point(190, 22);
			btnPegar.Margin = new Padding(2);
			btnPegar.Name = "btnPegar";
			btnPegar.Size = new Size(133, 20);
			btnPegar.TabIndex = 7;
			btnPegar.Text = "Pegar portapapeles";
			btnPegar.ToolTip = "Pegar la información del Afiliado y las Terminales copiado desde CRM";
			btnPegar.Click += new EventHandler(btnPegar_Click);
			// 
			// chkAfiliadoEstado
			// 
			chkAfiliadoEstado.DataBindings.Add(new Binding("Checked", conafiliadoBindingSource, "caf_estado_boo", true));
			chkAfiliadoEstado.Location = new Point(123, 124);
			chkAfiliadoEstado.Name = "chkAfiliadoEstado";
			chkAfiliadoEstado.Properties.Caption = "checkEdit1";
			chkAfiliadoEstado.Size = new Size(200, 19);
			chkAfiliadoEstado.TabIndex = 18;
			// 
			// conafiliadoBindingSource
			// 
			conafiliadoBindingSource.DataSource = typeof(con_afiliado);
			conafiliadoBindingSource.CurrentChanged += new EventHandler(conafiliadoBindingSource_CurrentChanged);
			// 
			// btnAgregarTerminal
			// 
			btnAgregarTerminal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnAgregarTerminal.BackgroundImageLayout = ImageLayout.Center;
			btnAgregarTerminal.Image = global::PuntoVentas.Configuracion.Properties.Resources._41_NuevoRegistro;
			btnAgregarTerminal.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			btnAgregarTerminal.Location = new Point(495, 160);
			btnAgregarTerminal.Name = "btnAgregarTerminal";
			btnAgregarTerminal.Size = new Size(20, 20);
			btnAgregarTerminal.TabIndex = 17;
			btnAgregarTerminal.Click += new EventHandler(btnAgregarTerminal_Click);
			// 
			// lblAfiliado
			// 
			lblAfiliado.Location = new Point(73, 66);
			lblAfiliado.Name = "lblAfiliado";
			lblAfiliado.Size = new Size(35, 13);
			lblAfiliado.TabIndex = 2;
			lblAfiliado.Text = "labelCo";
			// 
			// grdTerminales
			// 
			grdTerminales.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			grdTerminales.DataSource = conterminalBindingSource;
			grdTerminales.Location = new Point(6, 160);
			grdTerminales.MainView = viewTerminales;
			grdTerminales.Name = "grdTerminales";
			grdTerminales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				cmbProductoTerminal,
				edtCodigoTerminal,
				cmbTerminalMoneda,
				chkTerminalEstado,
				btnTerminalEliminar});
			grdTerminales.Size = new Size(483, 236);
			grdTerminales.TabIndex = 4;
			grdTerminales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewTerminales });
			// 
			// conterminalBindingSource
			// 
			conterminalBindingSource.DataSource = typeof(con_terminal);
			// 
			// viewTerminales
			// 
			viewTerminales.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				clmTerminalTipo,
				clmCodigoTerminal,
				clmTerminalMoneda,
				clmTerminalEstado,
				clmTerminalEliminar});
			viewTerminales.GridControl = grdTerminales;
			viewTerminales.Name = "viewTerminales";
			viewTerminales.OptionsMenu.EnableColumnMenu = false;
			viewTerminales.OptionsNavigation.AutoFocusNewRow = true;
			viewTerminales.OptionsView.ShowGroupPanel = false;
			viewTerminales.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(viewTerminales_InvalidRowException);
			viewTerminales.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(viewTerminales_ValidateRow);
			// 
			// clmTerminalTipo
			// 
			clmTerminalTipo.ColumnEdit = cmbProductoTerminal;
			clmTerminalTipo.FieldName = "cpt_id_idt";
			clmTerminalTipo.Name = "clmTerminalTipo";
			clmTerminalTipo.OptionsColumn.AllowMove = false;
			clmTerminalTipo.OptionsFilter.AllowFilter = false;
			clmTerminalTipo.Visible = true;
			clmTerminalTipo.VisibleIndex = 0;
			clmTerminalTipo.Width = 117;
			// 
			// cmbProductoTerminal
			// 
			cmbProductoTerminal.AutoHeight = false;
			cmbProductoTerminal.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			cmbProductoTerminal.DataSource = conproductoterminalBindingSource;
			cmbProductoTerminal.DisplayMember = "cpt_descripcion_dsc";
			cmbProductoTerminal.Name = "cmbProductoTerminal";
			cmbProductoTerminal.NullText = "";
			cmbProductoTerminal.ValueMember = "cpt_id_idt";
			cmbProductoTerminal.View = repositoryItemGridLookUpEdit1View;
			// 
			// conproductoterminalBindingSource
			// 
			conproductoterminalBindingSource.DataSource = typeof(con_producto_terminal);
			// 
			// repositoryItemGridLookUpEdit1View
			// 
			repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1 });
			repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
			repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumn1
			// 
			gridColumn1.Caption = "gridColumn1";
			gridColumn1.FieldName = "cpt_descripcion_dsc";
			gridColumn1.Name = "gridColumn1";
			gridColumn1.Visible = true;
			gridColumn1.VisibleIndex = 0;
			// 
			// clmCodigoTerminal
			// 
			clmCodigoTerminal.ColumnEdit = edtCodigoTerminal;
			clmCodigoTerminal.FieldName = "ctr_terminal_cod";
			clmCodigoTerminal.Name = "clmCodigoTerminal";
			clmCodigoTerminal.OptionsColumn.AllowMove = false;
			clmCodigoTerminal.OptionsFilter.AllowFilter = false;
			clmCodigoTerminal.Visible = true;
			clmCodigoTerminal.VisibleIndex = 1;
			clmCodigoTerminal.Width = 117;
			// 
			// edtCodigoTerminal
			// 
			edtCodigoTerminal.AutoHeight = false;
			edtCodigoTerminal.Name = "edtCodigoTerminal";
			// 
			// clmTerminalMoneda
			// 
			clmTerminalMoneda.ColumnEdit = cmbTerminalMoneda;
			clmTerminalMoneda.FieldName = "mon_id_idt";
			clmTerminalMoneda.Name = "clmTerminalMoneda";
			clmTerminalMoneda.OptionsColumn.AllowMove = false;
			clmTerminalMoneda.OptionsFilter.AllowFilter = false;
			clmTerminalMoneda.Visible = true;
			clmTerminalMoneda.VisibleIndex = 2;
			clmTerminalMoneda.Width = 117;
			// 
			// cmbTerminalMoneda
			// 
			cmbTerminalMoneda.AutoHeight = false;
			cmbTerminalMoneda.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			cmbTerminalMoneda.DataSource = parmonedaBindingSource;
			cmbTerminalMoneda.DisplayMember = "mon_nombre_nbr";
			cmbTerminalMoneda.Name = "cmbTerminalMoneda";
			cmbTerminalMoneda.NullText = "";
			cmbTerminalMoneda.ValueMember = "mon_id_idt";
			cmbTerminalMoneda.View = gridView2;
			// 
			// parmonedaBindingSource
			// 
			parmonedaBindingSource.DataSource = typeof(par_moneda);
			// 
			// gridView2
			// 
			gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn2 });
			gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			gridView2.Name = "gridView2";
			gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridView2.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumn2
			// 
			gridColumn2.Caption = "gridColumn2";
			gridColumn2.FieldName = "mon_nombre_nbr";
			gridColumn2.Name = "gridColumn2";
			gridColumn2.Visible = true;
			gridColumn2.VisibleIndex = 0;
			// 
			// clmTerminalEstado
			// 
			clmTerminalEstado.ColumnEdit = chkTerminalEstado;
			clmTerminalEstado.FieldName = "ctr_estado_boo";
			clmTerminalEstado.Name = "clmTerminalEstado";
			clmTerminalEstado.OptionsColumn.AllowMove = false;
			clmTerminalEstado.OptionsFilter.AllowFilter = false;
			clmTerminalEstado.Visible = true;
			clmTerminalEstado.VisibleIndex = 3;
			clmTerminalEstado.Width = 50;
			// 
			// chkTerminalEstado
			// 
			chkTerminalEstado.AutoHeight = false;
			chkTerminalEstado.Name = "chkTerminalEstado";
			chkTerminalEstado.ValueChecked = (byte)1;
			chkTerminalEstado.ValueUnchecked = (byte)0;
			// 
			// clmTerminalEliminar
			// 
			clmTerminalEliminar.Caption = " ";
			clmTerminalEliminar.ColumnEdit = btnTerminalEliminar;
			clmTerminalEliminar.Name = "clmTerminalEliminar";
			clmTerminalEliminar.OptionsColumn.AllowMove = false;
			clmTerminalEliminar.OptionsFilter.AllowFilter = false;
			clmTerminalEliminar.Visible = true;
			clmTerminalEliminar.VisibleIndex = 4;
			clmTerminalEliminar.Width = 25;
			// 
			// btnTerminalEliminar
			// 
			btnTerminalEliminar.AutoHeight = false;
			btnTerminalEliminar.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Configuracion.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, "", null, null, true)});
			btnTerminalEliminar.Name = "btnTerminalEliminar";
			btnTerminalEliminar.TextEditStyle = TextEditStyles.HideTextEditor;
			btnTerminalEliminar.ButtonClick += new ButtonPressedEventHandler(btnTerminalEliminar_ButtonClick);
			// 
			// edtAfiliado
			// 
			edtAfiliado.DataBindings.Add(new Binding("Text", conafiliadoBindingSource, "caf_numero_afiliado_cpb", true));
			edtAfiliado.Location = new Point(123, 63);
			edtAfiliado.Name = "edtAfiliado";
			edtAfiliado.Size = new Size(200, 20);
			edtAfiliado.TabIndex = 3;
			// 
			// edtAfililadoNombre
			// 
			edtAfililadoNombre.DataBindings.Add(new Binding("Text", conafiliadoBindingSource, "caf_nombre_nbr", true));
			edtAfililadoNombre.Location = new Point(123, 98);
			edtAfililadoNombre.Name = "edtAfililadoNombre";
			edtAfililadoNombre.Size = new Size(200, 20);
			edtAfililadoNombre.TabIndex = 3;
			// 
			// lblAfiliadoNombre
			// 
			lblAfiliadoNombre.Location = new Point(9, 101);
			lblAfiliadoNombre.Name = "lblAfiliadoNombre";
			lblAfiliadoNombre.Size = new Size(99, 13);
			lblAfiliadoNombre.TabIndex = 2;
			lblAfiliadoNombre.Text = "label            Control1";
			// 
			// tcConfigAdicional
			// 
			tcConfigAdicional.Controls.Add(btnAgregaProducto);
			tcConfigAdicional.Controls.Add(grdProductoTerminal);
			tcConfigAdicional.Controls.Add(lblDefinicioTerminales);
			tcConfigAdicional.Controls.Add(edtMontoMonedaPrincipal);
			tcConfigAdicional.Controls.Add(edtMontoMonedaSecundaria);
			tcConfigAdicional.Controls.Add(lblMontoMonedaPrincipal);
			tcConfigAdicional.Controls.Add(lblMontoMonedaSecundaria);
			tcConfigAdicional.Controls.Add(chkPagoRapido);
			tcConfigAdicional.Name = "tcConfigAdicional";
			tcConfigAdicional.Size = new Size(521, 399);
			tcConfigAdicional.Text = "xtraTabPage2";
			// 
			// btnAgregaProducto
			// 
			btnAgregaProducto.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnAgregaProducto.BackgroundImageLayout = ImageLayout.Center;
			btnAgregaProducto.Image = global::PuntoVentas.Configuracion.Properties.Resources._41_NuevoRegistro;
			btnAgregaProducto.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			btnAgregaProducto.Location = new Point(495, 170);
			btnAgregaProducto.Name = "btnAgregaProducto";
			btnAgregaProducto.Size = new Size(20, 20);
			btnAgregaProducto.TabIndex = 18;
			btnAgregaProducto.Click += new EventHandler(btnAgregaProducto_Click);
			// 
			// grdProductoTerminal
			// 
			grdProductoTerminal.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			grdProductoTerminal.DataSource = productoTerminalBindingSource;
			grdProductoTerminal.Location = new Point(30, 170);
			grdProductoTerminal.MainView = viewProductoTerminal;
			grdProductoTerminal.Name = "grdProductoTerminal";
			grdProductoTerminal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				btnProductoEliminar,
				chkProductoEstado,
				edtProductoDescipcion,
				edtProductoCodigo});
			grdProductoTerminal.Size = new Size(459, 200);
			grdProductoTerminal.TabIndex = 5;
			grdProductoTerminal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewProductoTerminal });
			// 
			// productoTerminalBindingSource
			// 
			productoTerminalBindingSource.DataSource = typeof(con_producto_terminal);
			// 
			// viewProductoTerminal
			// 
			viewProductoTerminal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				clmProductoCodigo,
				clmProductoDescripcion,
				clmProductoEstado,
				clmProductoEliminar});
			viewProductoTerminal.GridControl = grdProductoTerminal;
			viewProductoTerminal.Name = "viewProductoTerminal";
			viewProductoTerminal.OptionsMenu.EnableColumnMenu = false;
			viewProductoTerminal.OptionsNavigation.AutoFocusNewRow = true;
			viewProductoTerminal.OptionsView.ShowGroupPanel = false;
			viewProductoTerminal.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(viewProductoTerminal_InvalidRowException);
			viewProductoTerminal.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(viewProductoTerminal_ValidateRow);
			viewProductoTerminal.ValidatingEditor += new BaseContainerValidateEditorEventHandler(viewProductoTerminal_ValidatingEditor);
			// 
			// clmProductoCodigo
			// 
			clmProductoCodigo.ColumnEdit = edtProductoCodigo;
			clmProductoCodigo.FieldName = "cpt_codigo_cte";
			clmProductoCodigo.Name = "clmProductoCodigo";
			clmProductoCodigo.OptionsColumn.AllowMove = false;
			clmProductoCodigo.OptionsFilter.AllowFilter = false;
			clmProductoCodigo.Visible = true;
			clmProductoCodigo.VisibleIndex = 0;
			// 
			// edtProductoCodigo
			// 
			edtProductoCodigo.AutoHeight = false;
			edtProductoCodigo.Name = "edtProductoCodigo";
			// 
			// clmProductoDescripcion
			// 
			clmProductoDescripcion.ColumnEdit = edtProductoDescipcion;
			clmProductoDescripcion.FieldName = "cpt_descripcion_dsc";
			clmProductoDescripcion.Name = "clmProductoDescripcion";
			clmProductoDescripcion.OptionsColumn.AllowMove = false;
			clmProductoDescripcion.OptionsFilter.AllowFilter = false;
			clmProductoDescripcion.Visible = true;
			clmProductoDescripcion.VisibleIndex = 1;
			clmProductoDescripcion.Width = 247;
			// 
			// edtProductoDescipcion
			// 
			edtProductoDescipcion.AutoHeight = false;
			edtProductoDescipcion.Name = "edtProductoDescipcion";
			// 
			// clmProductoEstado
			// 
			clmProductoEstado.ColumnEdit = chkProductoEstado;
			clmProductoEstado.FieldName = "cpt_estado_boo";
			clmProductoEstado.Name = "clmProductoEstado";
			clmProductoEstado.OptionsColumn.AllowMove = false;
			clmProductoEstado.OptionsFilter.AllowFilter = false;
			clmProductoEstado.Visible = true;
			clmProductoEstado.VisibleIndex = 2;
			clmProductoEstado.Width = 50;
			// 
			// chkProductoEstado
			// 
			chkProductoEstado.AutoHeight = false;
			chkProductoEstado.Name = "chkProductoEstado";
			chkProductoEstado.ValueChecked = (byte)1;
			chkProductoEstado.ValueUnchecked = (byte)0;
			// 
			// clmProductoEliminar
			// 
			clmProductoEliminar.Caption = " ";
			clmProductoEliminar.ColumnEdit = btnProductoEliminar;
			clmProductoEliminar.Name = "clmProductoEliminar";
			clmProductoEliminar.OptionsColumn.AllowMove = false;
			clmProductoEliminar.OptionsFilter.AllowFilter = false;
			clmProductoEliminar.Visible = true;
			clmProductoEliminar.VisibleIndex = 3;
			clmProductoEliminar.Width = 25;
			// 
			// btnProductoEliminar
			// 
			btnProductoEliminar.AutoHeight = false;
			btnProductoEliminar.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Configuracion.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject2, "", null, null, true)});
			btnProductoEliminar.Name = "btnProductoEliminar";
			btnProductoEliminar.TextEditStyle = TextEditStyles.HideTextEditor;
			btnProductoEliminar.ButtonClick += new ButtonPressedEventHandler(btnProductoEliminar_ButtonClick);
			// 
			// lblDefinicioTerminales
			// 
			lblDefinicioTerminales.Location = new Point(30, 142);
			lblDefinicioTerminales.Name = "lblDefinicioTerminales";
			lblDefinicioTerminales.Size = new Size(63, 13);
			lblDefinicioTerminales.TabIndex = 4;
			lblDefinicioTerminales.Text = "labelControl3";
			// 
			// edtMontoMonedaPrincipal
			// 
			edtMontoMonedaPrincipal.DataBindings.Add(new Binding("Text", conpagorapidoBindingSource, "cpr_monto_moneda_principal_imp", true));
			edtMontoMonedaPrincipal.Location = new Point(289, 66);
			edtMontoMonedaPrincipal.Name = "edtMontoMonedaPrincipal";
			edtMontoMonedaPrincipal.Size = new Size(200, 20);
			edtMontoMonedaPrincipal.TabIndex = 3;
			// 
			// conpagorapidoBindingSource
			// 
			conpagorapidoBindingSource.DataSource = typeof(con_pago_rapido);
			// 
			// edtMontoMonedaSecundaria
			// 
			edtMontoMonedaSecundaria.DataBindings.Add(new Binding("Text", conpagorapidoBindingSource, "cpr_monto_moneda_secundaria_imp", true));
			edtMontoMonedaSecundaria.Location = new Point(289, 102);
			edtMontoMonedaSecundaria.Name = "edtMontoMonedaSecundaria";
			edtMontoMonedaSecundaria.Size = new Size(200, 20);
			edtMontoMonedaSecundaria.TabIndex = 3;
			// 
			// lblMontoMonedaPrincipal
			// 
			lblMontoMonedaPrincipal.Location = new Point(30, 69);
			lblMontoMonedaPrincipal.Name = "lblMontoMonedaPrincipal";
			lblMontoMonedaPrincipal.Size = new Size(63, 13);
			lblMontoMonedaPrincipal.TabIndex = 2;
			lblMontoMonedaPrincipal.Text = "labelControl2";
			// 
			// lblMontoMonedaSecundaria
			// 
			lblMontoMonedaSecundaria.Location = new Point(30, 105);
			lblMontoMonedaSecundaria.Name = "lblMontoMonedaSecundaria";
			lblMontoMonedaSecundaria.Size = new Size(63, 13);
			lblMontoMonedaSecundaria.TabIndex = 1;
			lblMontoMonedaSecundaria.Text = "labelControl1";
			// 
			// chkPagoRapido
			// 
			chkPagoRapido.DataBindings.Add(new Binding("Checked", conpagorapidoBindingSource, "cpr_utiliza_pago_rapido_boo", true));
			chkPagoRapido.Location = new Point(30, 30);
			chkPagoRapido.Name = "chkPagoRapido";
			chkPagoRapido.Properties.Caption = "checkEdit1";
			chkPagoRapido.Size = new Size(296, 19);
			chkPagoRapido.TabIndex = 0;
			// 
			// lstAfiliados
			// 
			lstAfiliados.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			lstAfiliados.DataSource = conafiliadoBindingSource;
			lstAfiliados.DisplayMember = "caf_nombre_nbr";
			lstAfiliados.Location = new Point(30, 55);
			lstAfiliados.Name = "lstAfiliados";
			lstAfiliados.Size = new Size(200, 394);
			lstAfiliados.TabIndex = 1;
			lstAfiliados.ValueMember = "caf_id_idt";
			lstAfiliados.SelectedIndexChanged += new EventHandler(lstAfiliados_SelectedIndexChanged);
			// 
			// srhBuscaAfiliado
			// 
			srhBuscaAfiliado.Location = new Point(30, 24);
			srhBuscaAfiliado.Name = "srhBuscaAfiliado";
			srhBuscaAfiliado.Properties.Buttons.AddRange(new EditorButton[] {
				new DevExpress.XtraEditors.Repository.ClearButton(),
				new DevExpress.XtraEditors.Repository.SearchButton()});
			srhBuscaAfiliado.Size = new Size(200, 20);
			srhBuscaAfiliado.TabIndex = 0;
			srhBuscaAfiliado.EditValueChanged += new EventHandler(srhBuscaAfiliado_EditValueChanged);
			// 
			// pnlPrincipal
			// 
			pnlPrincipal.Controls.Add(tcTabControl);
			pnlPrincipal.Controls.Add(srhBuscaAfiliado);
			pnlPrincipal.Controls.Add(lstAfiliados);
			pnlPrincipal.Location = new Point(0, 86);
			pnlPrincipal.Name = "pnlPrincipal";
			pnlPrincipal.Size = new Size(784, 478);
			pnlPrincipal.TabIndex = 1;
			// 
			// panelControl1
			// 
			panelControl1.Controls.Add(btnAgregarNuevoAfiliado);
			panelControl1.Controls.Add(btnEliminarAfiliado);
			panelControl1.Controls.Add(btnGuardar);
			panelControl1.Dock = DockStyle.Top;
			panelControl1.Location = new Point(0, 0);
			panelControl1.Margin = new Padding(2);
			panelControl1.Name = "panelControl1";
			panelControl1.Size = new Size(784, 74);
			panelControl1.TabIndex = 45;
			// 
			// btnAgregarNuevoAfiliado
			// 
			btnAgregarNuevoAfiliado.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnAgregarNuevoAfiliado.BackgroundImageLayout = ImageLayout.Center;
			btnAgregarNuevoAfiliado.Image = global::PuntoVentas.Configuracion.Properties.Resources._02_Nuevo;
			btnAgregarNuevoAfiliado.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			btnAgregarNuevoAfiliado.Location = new Point(603, 11);
			btnAgregarNuevoAfiliado.Margin = new Padding(2);
			btnAgregarNuevoAfiliado.Name = "btnAgregarNuevoAfiliado";
			btnAgregarNuevoAfiliado.Size = new Size(54, 54);
			btnAgregarNuevoAfiliado.TabIndex = 3;
			btnAgregarNuevoAfiliado.ToolTip = "Agregar nueva familia de tallas";
			btnAgregarNuevoAfiliado.Click += new EventHandler(btnAgregarNuevoAfiliado_Click);
			// 
			// btnEliminarAfiliado
			// 
			btnEliminarAfiliado.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnEliminarAfiliado.BackgroundImageLayout = ImageLayout.Center;
			btnEliminarAfiliado.Image = global::PuntoVentas.Configuracion.Properties.Resources._04_Eliminar;
			btnEliminarAfiliado.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			btnEliminarAfiliado.Location = new Point(719, 11);
			btnEliminarAfiliado.Margin = new Padding(2);
			btnEliminarAfiliado.Name = "btnEliminarAfiliado";
			btnEliminarAfiliado.Size = new Size(54, 54);
			btnEliminarAfiliado.TabIndex = 6;
			btnEliminarAfiliado.ToolTip = "Borrar familia de tallas del sistema";
			btnEliminarAfiliado.Click += new EventHandler(btnEliminarAfiliado_Click);
			// 
			// btnGuardar
			// 
			btnGuardar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnGuardar.BackgroundImageLayout = ImageLayout.Center;
			btnGuardar.Image = global::PuntoVentas.Configuracion.Properties.Resources._03_Guardar;
			btnGuardar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
			btnGuardar.Location = new Point(661, 11);
			btnGuardar.Margin = new Padding(2);
			btnGuardar.Name = "btnGuardar";
			btnGuardar.Size = new Size(54, 54);
			btnGuardar.TabIndex = 5;
			btnGuardar.ToolTip = "Guardar los cambios realizados";
			btnGuardar.Click += new EventHandler(btnGuardar_Click);
			// 
			// FrmConfiguracionTerminales
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(784, 576);
			Controls.Add(panelControl1);
			Controls.Add(pnlPrincipal);
			Name = "FrmConfiguracionTerminales";
			Text = "FrmConfiguracionTerminales";
			Shown += new EventHandler(FrmConfiguracionTerminales_Shown);
			Resize += new EventHandler(FrmConfiguracionTerminales_Resize);
			((ISupportInitialize)tcTabControl).EndInit();
			tcTabControl.ResumeLayout(false);
			tpTerminales.ResumeLayout(false);
			tpTerminales.PerformLayout();
			((ISupportInitialize)chkAfiliadoEstado.Properties).EndInit();
			((ISupportInitialize)conafiliadoBindingSource).EndInit();
			((ISupportInitialize)grdTerminales).EndInit();
			((ISupportInitialize)conterminalBindingSource).EndInit();
			((ISupportInitialize)viewTerminales).EndInit();
			((ISupportInitialize)cmbProductoTerminal).EndInit();
			((ISupportInitialize)conproductoterminalBindingSource).EndInit();
			((ISupportInitialize)repositoryItemGridLookUpEdit1View).EndInit();
			((ISupportInitialize)edtCodigoTerminal).EndInit();
			((ISupportInitialize)cmbTerminalMoneda).EndInit();
			((ISupportInitialize)parmonedaBindingSource).EndInit();
			((ISupportInitialize)gridView2).EndInit();
			((ISupportInitialize)chkTerminalEstado).EndInit();
			((ISupportInitialize)btnTerminalEliminar).EndInit();
			((ISupportInitialize)edtAfiliado.Properties).EndInit();
			((ISupportInitialize)edtAfililadoNombre.Properties).EndInit();
			tcConfigAdicional.ResumeLayout(false);
			tcConfigAdicional.PerformLayout();
			((ISupportInitialize)grdProductoTerminal).EndInit();
			((ISupportInitialize)productoTerminalBindingSource).EndInit();
			((ISupportInitialize)viewProductoTerminal).EndInit();
			((ISupportInitialize)edtProductoCodigo).EndInit();
			((ISupportInitialize)edtProductoDescipcion).EndInit();
			((ISupportInitialize)chkProductoEstado).EndInit();
			((ISupportInitialize)btnProductoEliminar).EndInit();
			((ISupportInitialize)edtMontoMonedaPrincipal.Properties).EndInit();
			((ISupportInitialize)conpagorapidoBindingSource).EndInit();
			((ISupportInitialize)edtMontoMonedaSecundaria.Properties).EndInit();
			((ISupportInitialize)chkPagoRapido.Properties).EndInit();
			((ISupportInitialize)lstAfiliados).EndInit();
			((ISupportInitialize)srhBuscaAfiliado.Properties).EndInit();
			((ISupportInitialize)pnlPrincipal).EndInit();
			pnlPrincipal.ResumeLayout(false);
			((ISupportInitialize)panelControl1).EndInit();
			panelControl1.ResumeLayout(false);
			ResumeLayout(false);
		}
		
		#endregion
	}
}
