/*
 * Prepares the client maintenance form. It fills every lookup binding source from the data context
 * exposed by controladorClientes, and sets editor limits, masks, required markers and bindings. It
 * loads the client list asynchronously and adapts identification types, field lengths and layout
 * to the country in PaisSistema, with Guatemala on one branch and all other countries on the
 * other. Some lookup lists are also kept in fields (listaTipoComunicacion, listaPaises,
 * listaTipoDirec, listaZonageografica), so other code reads the same objects the combos show. The
 * flags llamadoExterno, ejecutandoFiltro and primeraEjecucionFormulario control when and how the
 * list is loaded.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
#endregion

namespace PuntoVentas.Clientes.IU
{
    public partial class FrmClientesPrincipal : FormularioUsuarioAutenticado
    {
        /// <summary>
        ///     Carga los combos de cliente
        /// </summary>
        private void CargarCombos()
        {
            // Each query ends in ToList, so the binding source gets an in-memory list instead of a
            // deferred query that would run again on every enumeration.
            clitipopersonaBindingSource.DataSource =
              controladorClientes.ConexionDB.cli_tipo_persona.OrderBy(t => t.tpe_descripcion_dsc).ToList();
            clitipoidentificacionBindingSource.DataSource = CargarTiposIdentificacion();
            // The chained assignment puts one list into both the binding source and the
            // listaTipoComunicacion field. Code that searches the field then finds the same
            // instances bound to the combo.
            partipocomunicacionBindingSource.DataSource =
                listaTipoComunicacion =
                    controladorClientes.ConexionDB.par_tipo_comunicacion.OrderBy(t => t.tcm_descripcion_dsc).ToList();
           
            // Only countries whose pas_estado_boo equals 1 are offered, ordered by name. The same
            // list is kept in listaPaises.
            zonpaisBindingSource.DataSource =
                listaPaises =
                    controladorClientes.ConexionDB.zon_pais.Where(p => p.pas_estado_boo == 1).OrderBy(
                        p => p.pas_nombre_nbr).ToList();
            zontipodireccionBindingSource.DataSource =
                listaTipoDirec =
                    controladorClientes.ConexionDB.zon_tipo_direccion.Where(d => d.tdr_estado_boo == 1).OrderBy(
                        d => d.tdr_descripcion_dsc).ToList();
            // Unlike the other lookups, geographic zones are loaded with no state filter and no
            // ordering. The full set goes to both the binding source and listaZonageografica.
            zonzonageograficaBindingSource.DataSource =
                listaZonageografica = controladorClientes.ConexionDB.zon_zona_geografica.ToList();
            // Price books and vendors are limited to rows whose state flag equals 1. Tax
            // exemptions and zones are loaded unfiltered, ordered by name or description.
            invlibroprecioventaBindingSource.DataSource =
                controladorClientes.ConexionDB.inv_libro_precio_venta.Where(l => l.lpv_estado_boo == 1).OrderBy(
                    l => l.lpv_nombre_nbr).ToList();
            zonzonaBindingSource.DataSource =
                controladorClientes.ConexionDB.zon_zona.OrderBy(z => z.zon_descripcion_dsc).ToList();
            facvendedorBindingSource.DataSource =
                controladorClientes.ConexionDB.fac_vendedor.Where(v => v.vnd_estado_boo == 1).OrderBy(
                    v => v.vnd_nombre_nbr).ToList();
            parexencionimpuestoBindingSource.DataSource =
                controladorClientes.ConexionDB.par_exencion_impuesto.OrderBy(x => x.pei_nombre_nbr).ToList();
            //Cargar combos de Informacion del Credito

            GridLookUpUtil.AgregaOpcionNula<fac_vendedor>(cmbVendedor);
            //Obtenemos el vendedor 0 de la lista y lo establecemos en el combo
            cmbVendedor.EditValue = controladorClientes.ConexionDB.fac_vendedor.Where(
                x => x.vnd_codigo_cod == "0").FirstOrDefault()?.vnd_id_idt;

            // The null option is added to the vendor, price book and zone lookups after their
            // binding sources were filled above.
            GridLookUpUtil.AgregaOpcionNula<inv_libro_precio_venta>(cmbLibroPrecio);
            GridLookUpUtil.AgregaOpcionNula<zon_zona>(cmbZona);
            // Payment frequencies are sorted by their day count, not by description, so shorter
            // intervals appear first.
            facfrecuenciacuotaBindingSource.DataSource =
                controladorClientes.ConexionDB.fac_frecuencia_cuota.Where(f => f.fcu_estado_boo == 1).OrderBy(
                    f => f.fcu_cantidad_dias_cte).ToList();
        }

        /// <summary>
        ///     Carga la lista de clientes
        /// </summary>
        /// <param name="criterio">
        ///     Criterio de busqueda
        /// </param>
        private async void CargarListaClientes(string criterio = "")
        {
            // When the form is driven by an external call, the list is not loaded here at all.
            if (llamadoExterno) return;
            // Surrounding spaces are removed so that they do not change the search result.
            criterio = criterio.Trim();
            // The method is async void, so its caller continues while the filter runs.
            // ejecutandoFiltro stays true from here until the result is bound, which lets other
            // handlers see that a filter is in progress.
            ejecutandoFiltro = true;

            var resultadoLista = await FiltrarDatosAsync(criterio);

            // Paging and the record-count label are refreshed only after the awaited filter has
            // finished, and before the grid receives the new list.
            CargarPaginacion();
            CargarLabelCantidadRegistros();

            // In a WinForms context the code after the await resumes on the UI thread, so the
            // binding source can be assigned directly here.
            cliclienteBindingSource.DataSource = resultadoLista;

            ejecutandoFiltro = false;
            // Only on the first completed load is focus moved to the add-client button. Later
            // searches leave focus where the user put it.
            if (primeraEjecucionFormulario)
            {
                primeraEjecucionFormulario = false;
                btnAgregarNuevoCliente.Focus();
            }
        }

        /// <summary>
        ///     Carga los tipos de identifcaión, filtrando por pais
        /// </summary>
        /// <returns> Lista tipos de identificacion</returns>
        private List<cli_tipo_identificacion> CargarTiposIdentificacion()
        {
            // The identification types offered depend on the country; both branches keep only rows
            // whose tdt_estado_boo equals 1. For Guatemala the Rtu type is removed. Elsewhere both
            // Nit and RtuSv are removed. Each enum member is cast to int and turned into its
            // decimal string, because tdt_codigo_cod is compared as text.
            if (PaisSistema.Pais == PaisEjecutando.Guatemala)
            {
                return  controladorClientes.ConexionDB.cli_tipo_identificacion.Where(a => a.tdt_estado_boo == 1 && a.tdt_codigo_cod != ((int)ClienteTipoIdentificacionNombre.Rtu).ToString()).OrderBy(t => t.tdt_descripcion_nbr).ToList();
            }
            return  controladorClientes.ConexionDB.cli_tipo_identificacion.Where(a => a.tdt_estado_boo == 1 && a.tdt_codigo_cod !=((int)ClienteTipoIdentificacionNombre.Nit).ToString() && a.tdt_codigo_cod != ((int)ClienteTipoIdentificacionNombre.RtuSv).ToString()).OrderBy(t => t.tdt_descripcion_nbr).ToList();
        }

        /// <summary>
        ///     Carga los controles del formulario
        /// </summary>
        private void CargarControles()
        {
            // Label styling is applied to every control in the client and credit tabs, and to the
            // two date-filter labels.
            DisenoLabels.CambiaPropiedadesLabel(tabInfoCliente.Controls);
            DisenoLabels.CambiaPropiedadesLabel(tabInfoCredito.Controls);
            DisenoLabels.asignaPropiedadLabel(lblFechaDesde);
            DisenoLabels.asignaPropiedadLabel(lblFechaHasta);
            edtNombreCompleto.Properties.MaxLength = 150;
            // The client-code length limit comes from the PAGE_SIZE constant, so changing that
            // constant also changes how many characters a code may have.
            edtCodigoCliente.Properties.MaxLength = PAGE_SIZE;
            edtContactoCliente.Properties.MaxLength = 150;
            edtIdentificacion.MaxLength = 100;
            edtOrdenCompraExenta.Properties.MaxLength = 40;
            edtCarnetExonerado.Properties.MaxLength = 40;
            this.srhBuscaCliente.Properties.MaxLength = 150;
            ValidacionUtil.MejorTamanoColumna(cmbCategoriaCliente);
            ValidacionUtil.MejorTamanoColumna(cmbTipoIdentificacion);
            ListaEstilo.EstiloLinea(lstClientes);
            ValidacionUtil.PintarLineas(viewIdentificacion);
            ValidacionUtil.PintarLineas(viewExencion);
            ValidacionUtil.ControlRequerido(cmbTipoIdentificacion);
            ValidacionUtil.ControlRequerido(edtIdentificacion);
            ValidacionUtil.MejorTamanoColumna(cmbTipoComunicacion);
            edtComunicacionContacto.MaxLength = 300;
            edtComunicacionDetalle.MaxLength = 300;
            ValidacionUtil.ControlRequerido(cmbTipoComunicacion);
            ValidacionUtil.ControlRequerido(edtComunicacionContacto);
            ValidacionUtil.PintarLineas(viewComunicacion);
            ValidacionUtil.PintarLineas(viewDirecciones);
            ValidacionUtil.MejorTamanoColumna(cmbPais);
            ValidacionUtil.MejorTamanoColumna(cmbResidencia);
            ValidacionUtil.ControlRequerido(cmbPais);
            ValidacionUtil.ControlRequerido(cmbResidencia);
            ValidacionUtil.ControlRequerido(trlZonaGeografica);
            ValidacionUtil.MejorTamanoColumna(cmbLibroPrecio);
            ValidacionUtil.MejorTamanoColumna(cmbVendedor);
            ValidacionUtil.PintarLineas(ClgEditView);
            MascarasUtil.AplicaMascaraImporte(edtMontoCorriente);
            MascarasUtil.AplicaMascaraPorcentaje(edtPorcentajeCorriente);
            MascarasUtil.AplicaMascaraImporte(edtMontoMora);
            MascarasUtil.AplicaMascaraPorcentaje(edtPorcentajeMora);
            MascarasUtil.AplicaMascaraImporte(edtLimiteCredito);
            MascarasUtil.AplicaMascaraPorcentaje(edtImpuestoVentas);
            
            // The official-letter field accepts 17 characters for Guatemala and 40 for any other
            // country.
            if(PaisSistema.Pais == PaisEjecutando.Guatemala)
            {
                edtOficio.Properties.MaxLength = 17;
            }
            else
            {
                edtOficio.Properties.MaxLength = 40;
            }
            MascarasUtil.AplicaMascaraPorcentaje(edtRestriccionDescuento);
            MascarasUtil.AplicaMascaraPorcentaje(edtDescuentoDefecto);
            ValidacionUtil.MejorTamanoColumna(cmbPeropdpInteresCorriente);
            ValidacionUtil.MejorTamanoColumna(cmbPeriodoInteresMora);
            ValidacionUtil.PintarLineas(viewCuentaPorCobrar);
            ValidacionUtil.PintarLineas(viewPagosCuentaCobrar);
            // Both ends of the date search range start at the current moment.
            this.dtpBuscaFechaDesde.DateTime = DateTime.Now;
            this.dtpBuscaFechaHasta.DateTime = DateTime.Now;
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtImporte, false);
            MascarasUtil.AplicaMascaraImporte(edtSaldoInicial);
            // The credit limit is written to the data source on every change of its text. The
            // current and late-payment amount bindings are only created and stored here. Their
            // mode writes on validation, not on each keystroke.
            edtLimiteCredito.DataBindings.Add(new Binding("Text", cliclientedatofinancientoBindingSource, "dfc_limite_credito_prc", false,
                DataSourceUpdateMode.OnPropertyChanged));
            _bindMontoCorriente = new Binding("Text", cliclientedatofinancientoBindingSource, "dfc_valor_monto_corriente_imp", false,
                DataSourceUpdateMode.OnValidation);
            _bindMontoMora = new Binding("Text", cliclientedatofinancientoBindingSource, "dfc_valor_monto_mora_imp", false, DataSourceUpdateMode.OnValidation);
            // The exemption layout is adjusted last, after all limits and masks are set.
            CambiaPropiedadesControlesExoneracion();
            Icon = Common.Properties.Resources.PV7;
        }

        /// <summary>
        ///     Verifica si la Comunicacion es nueva
        /// </summary>
        /// <returns>
        ///     TRUE: Si es nueva
        /// </returns>
        private bool EsNuevaComunicacion()
        {
            // A null current item, or one that is not a cli_cliente_comunicacion, counts as not
            // new. A row is new only while it has no communication type (Guid.Empty) and its text
            // is null, empty or only spaces.
            if (!(cliclientecomunicacionBindingSource.Current is cli_cliente_comunicacion current)) return false;
            return current.tmc_id_idt == Guid.Empty && (current.cmc_comunicacion_dsl == null ||
                                                        current.cmc_comunicacion_dsl.Trim().Length == 0);
        }

        /// <summary>
        ///     Verifica si lar dirección es nueva
        /// </summary>
        /// <returns>
        ///     true: si la direccion es nueva
        /// </returns>
        private bool EsNuevaDireccion()
        {
            // A null or foreign current item returns false. A row is new only while country,
            // address type and geographic zone are all Guid.Empty and the address text is null or
            // blank.
            if (!(cliclientedireccionBindingSource.Current is cli_cliente_direccion current)) return false;
            return current.IdPais == Guid.Empty && current.tdr_id_tipo_direccion_idt == Guid.Empty &&
                   current.zge_id_zona_geografica_idt == Guid.Empty &&
                   (current.dcl_direccion_dsl == null || current.dcl_direccion_dsl.Trim().Length == 0);
        }

        /// <summary>
        /// Guatemala hides the exemption card and purchase-order fields and closes the gap they
        /// leave. Other countries hide the exemption lookup and resize two labels.
        /// </summary>
        private void CambiaPropiedadesControlesExoneracion()
        {
            if(PaisSistema.Pais == PaisEjecutando.Guatemala)
            {
                this.lblCarnetExonerado.Visible = false;
                this.edtCarnetExonerado.Visible = false;
                this.lblOrdenCompraExenta.Visible = false;
                this.edtOrdenCompraExenta.Visible = false;
                // The order of these moves matters, because each one reads a position that a later
                // line changes. The default-discount label takes the restriction label's old Y
                // plus 10. Only then does the restriction label move to the tax checkbox's old Y
                // plus 10, and the checkbox takes the hidden purchase-order label's Y. Each editor
                // sits 4 pixels above its label: with a restriction label at Y 100, the
                // default-discount label goes to 110 and its editor to 106.
                this.lblDescuentoDefecto.Location = new Point(this.lblDescuentoDefecto.Location.X, this.lblRestriccionDescuento.Location.Y + 10);
                this.edtDescuentoDefecto.Location = new Point(this.edtDescuentoDefecto.Location.X, this.lblDescuentoDefecto.Location.Y - 4);
                this.lblRestriccionDescuento.Location = new Point(this.lblRestriccionDescuento.Location.X, this.chkManejoImpuestos.Location.Y + 10);
                this.edtRestriccionDescuento.Location = new Point(this.edtRestriccionDescuento.Location.X, this.lblRestriccionDescuento.Location.Y - 4);
                this.chkManejoImpuestos.Location = new Point(this.chkManejoImpuestos.Location.X, this.lblOrdenCompraExenta.Location.Y);
            }
            else
            {
                this.lblExencion.Visible = false;
                this.glkExencion.Visible = false;
                // The negative Left on lblOficio places part of the label outside its container's
                // left edge.
                this.lblOficio.Width = 185;
                this.lblOficio.Left = -15;
                this.lblInstitucion.Width = 140;
                this.lblInstitucion.Left = 30;
            }
        }
    }
}
