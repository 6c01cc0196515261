/*
 * Lists inter-store article movements that have cen_procesado_boo equal to 1, filtered by a date
 * range, a voucher text and a movement type. Each row can expand into its detail lines, which are
 * queried when the row is expanded. The focused movement can be printed as a ticket or as a
 * graphic document, depending on the configuration. The iniciandoForm flag is shared state: while
 * it is true, CargaDatos does nothing, so filter controls can be reset together without each
 * change event running its own query.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Impresion;
using PuntoVentas.Impresion.Documentos;
using PuntoVentas.Impresion.Modelos;
using PuntoVentas.Seguridad.Modelos;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Configuracion.Core;
namespace PuntoVentas.Centralizacion.UI
{
    public partial class FrmMovimientoEntreTiendas : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// While true, CargaDatos returns at once. It is raised around batches of filter changes,
        /// because every filter control's EditValueChanged handler calls CargaDatos.
        /// </summary>
        bool iniciandoForm = true;
        public FrmMovimientoEntreTiendas(Modulo modulo) : base(modulo)
        {
            InitializeComponent();
            AsignarTextoControles();
            // Defaults are set while the flag is still true, so the change events they raise run
            // no query; clearing the flag and then calling CargaDatos gives a single load.
            InicializaDatos();
            iniciandoForm = false;
            CargaDatos();
        }

        private void AsignarTextoControles()
        {
            lblDesde.Text = StringFormsUtil.METlblDesdeText;
            lblHasta.Text = StringFormsUtil.METlblHastaText;
            dtpDesde.ToolTip = StringFormsUtil.METTtDesde;
            dtpHasta.ToolTip = StringFormsUtil.METTtHasta;
            lblComprobante.Text = StringFormsUtil.METlblComprobante;

            srhComprobante.Properties.NullValuePrompt = StringFormsUtil.METNullValuePromptComprobante;
            srhComprobante.ToolTip = StringFormsUtil.METNullValuePromptComprobante;
            lblTipoMovimiento.Text = StringFormsUtil.METlblTipoMovimiento;
            glkeTipoMovimiento.ToolTip = StringFormsUtil.METTtTipoMovimiento;
            colcen_comprobante_cmp.Caption = StringFormsUtil.METcaptionComprobante;
            colcen_fecha_hora_tmp.Caption = StringFormsUtil.METcaptionFecha;
            colcen_procesado_boo.Caption = StringFormsUtil.METcaptionEstado;
            colcen_tipo_movimiento.Caption = StringFormsUtil.METcaptionTipoMovimiento;
            colusr_id_idt.Caption = StringFormsUtil.METcaptionUsuario;
            colcen_tienda_nombre_dsl.Caption = StringFormsUtil.METcaptioncolTienda;
            colcen_tienda_nombre_dsl.ToolTip = StringFormsUtil.METttcolTienda;
            colcen_comprobante_cmp.ToolTip = StringFormsUtil.METttColComprobante;
            colcen_fecha_hora_tmp.ToolTip = StringFormsUtil.METttColFecha;
            colcen_tipo_movimiento.ToolTip = StringFormsUtil.METttTipoMov;
            colusr_id_idt.ToolTip = StringFormsUtil.METttUserMov;

            colArticulo.ToolTip = StringFormsUtil.METttcolNombreArticulo;
            colCodigo.ToolTip = StringFormsUtil.METttcolCodArticulo;
            colCantidadEnviada.ToolTip = StringFormsUtil.METttcolCantidadEnviar;
            colCantidadRecibida.ToolTip = StringFormsUtil.METttcolCantidadRecibida;
            colBodega.ToolTip = StringFormsUtil.METttcolBodega;

            btnAgregar.Text = StringFormsUtil.METBtnAgregar;
            btnImprimir.Text = StringFormsUtil.METBtnImprimir;
            btnLimpiar.Text = StringFormsUtil.METBtnLimpiar;
            btnAgregar.ToolTip = StringFormsUtil.METBtnTTAgregar;
            btnImprimir.ToolTip = StringFormsUtil.METBtnTTimprimir;
            btnLimpiar.ToolTip = StringFormsUtil.METBtnTTLimpiar;

            ValidacionUtil.PintarLineas(gridviewMovimientos);
            ValidacionUtil.PintarLineas(gridViewDetalles);
            ValidacionUtil.PintarLineas(gridLookUpEdit1View);

        }

        private void InicializaDatos()
        {
            // Setting dtpDesde first raises EditValueChanging, which makes this value dtpHasta's
            // MinValue. The later Now assigned to dtpHasta is not earlier, so it stays within that
            // limit.
            dtpDesde.DateTime = DateTime.Now;
            dtpHasta.DateTime = DateTime.Now;

            TipoMovimientoCentralizacion tmc = new TipoMovimientoCentralizacion();
            tipoMovimientoCentralizacionBindingSource.DataSource = tmc.ListaMovimientos(0);
            // CargaDatos turns this value into the string "0", which it treats as no filter on
            // movement type.
            glkeTipoMovimiento.EditValue = 0;

        }

        private void CargaDatos()
        {
            if (iniciandoForm)
            {
                return;
            }

            ControladorGenerico<cen_movimiento_articulo_tienda> cgm = new ControladorGenerico<cen_movimiento_articulo_tienda>(true, true);
            DateTime fechaDesde = dtpDesde.DateTime.HoraMinima();
            // The upper bound is one day after HoraMinima of the Hasta date, and the query
            // compares with <=. With both pickers on the same date D, rows from HoraMinima(D) up
            // to and including HoraMinima(D)+1 day qualify.
            DateTime fechaHasta = dtpHasta.DateTime.HoraMinima().AddDays(1);
            // An empty text disables the voucher filter; any other text matches as a substring,
            // compared after ToUpper on both sides.
            string filtroComprobante = srhComprobante.Text;
            string tipoMovimiento = glkeTipoMovimiento.EditValue.ToString();
            // seg_usuario is included so the user column's nested field
            // "seg_usuario.usr_nombre_nbr" can be shown. Results are ordered by voucher and read
            // into a list before binding.
            cenmovimientoarticulotiendaBindingSource.DataSource = cgm.ConexionDB.cen_movimiento_articulo_tienda.Include(x => x.seg_usuario).Where(x => (filtroComprobante == "" ? true : x.cen_comprobante_cmp.ToUpper().Contains(filtroComprobante.ToUpper())) && (x.cen_fecha_hora_tmp >= fechaDesde && x.cen_fecha_hora_tmp <= fechaHasta) && (tipoMovimiento == "0" ? true : x.cen_tipo_movimiento == tipoMovimiento) && x.cen_procesado_boo == 1).OrderBy(x => x.cen_comprobante_cmp).ToList();

        }


        /// <summary>
        /// Shared handler wired to both date pickers, the voucher search box and the movement-type
        /// lookup, so any filter change reloads the grid unless iniciandoForm is set.
        /// </summary>
        private void dtpDesde_EditValueChanged(object sender, EventArgs e)
        {
            CargaDatos();
        }


        /// <summary>
        /// Keeps the range ordered: a new Desde becomes Hasta's minimum, and a new Hasta becomes
        /// Desde's maximum. Values that are not DateTime leave both limits untouched.
        /// </summary>
        private void dtpDesde_EditValueChanging(object sender, ChangingEventArgs e)
        {
            CustomDateEdit cde = sender as CustomDateEdit;
            if (!(e.NewValue is DateTime))
                return;
            if (cde == dtpDesde)
            {
                dtpHasta.Properties.MinValue = (DateTime)e.NewValue;
            }
            else if (cde == dtpHasta)
            {
                dtpDesde.Properties.MaxValue = (DateTime)e.NewValue;
            }
        }

        /// <summary>
        /// Recentres the filter and grid panel each time the form is resized.
        /// </summary>
        private void FrmMovimientoEntreTiendas_Resize(object sender, EventArgs e)
        {
            Alineado.CentrarPanel(panelPrincipal);
        }

        /// <summary>
        /// Every master row reports exactly one relation, so every row shows an expand button.
        /// </summary>
        private void gridviewMovimientos_MasterRowGetRelationCount(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 1;
        }

        private void gridviewMovimientos_MasterRowGetRelationName(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventArgs e)
        {
            // Must match the RelationName of the grid's level node so that gridViewDetalles is
            // used as the template for the child rows.
            e.RelationName = "detalle";
        }

        /// <summary>
        /// The row being expanded is used, so the details shown come from that movement.
        /// </summary>
        private void gridviewMovimientos_MasterRowGetChildList(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventArgs e)
        {
            // The detail list is fetched from the database each time a row is expanded, keyed by
            // that movement's cen_id_idt.
            var movimiento = gridviewMovimientos.GetRow(e.RowHandle) as cen_movimiento_articulo_tienda;
            if (movimiento == null) return;

            if (movimiento != null)
                e.ChildList = ObtieneDetalleMovimiento(movimiento.cen_id_idt);
        }

        private List<cen_movimiento_articulo_tienda_detalle> ObtieneDetalleMovimiento(Guid idMovimiento)
        {
            ControladorGenerico<cen_movimiento_articulo_tienda_detalle> cgm = new ControladorGenerico<cen_movimiento_articulo_tienda_detalle>(true, true);
            // inv_articulo and inv_bodega are included because the detail columns bind to nested
            // fields of them. Lines are sorted by article name.
            return cgm.GetFuenteDatos().Include(x => x.inv_articulo).Include(x => x.inv_bodega).Where(x => x.cen_id_idt == idMovimiento).OrderBy(x => x.inv_articulo.art_nombre_nbr).ToList();

        }


        private void btnAgregar_Click(object sender, EventArgs e)
        {
            FrmEnvioRecepcionArticulos fera = new FrmEnvioRecepcionArticulos();
            // The dialog is modal. Once it closes, the filters return to their defaults and the
            // list reloads.
            fera.ShowDialog();
            LimpiarDatos();
            CargaDatos();
        }

        private void gridviewMovimientos_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if ((e.Column == colcen_tipo_movimiento))
            {
                // Only the movement-type column is relabelled: a value converting to 1 shows the
                // shipment text, and any other value shows the reception text.
                e.DisplayText = Convert.ToInt32(e.Value) == 1 ? StringFormsUtil.METEnvioArticulos : StringFormsUtil.METRecepcionArticulos;
            }
        }

        private void gridviewMovimientos_MasterRowExpanding(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowCanExpandEventArgs e)
        {

        }

        private void gridviewMovimientos_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {

        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {

            // Only the focused movement is printed; nothing happens when no row is focused.
            var movimiento = gridviewMovimientos.GetFocusedRow() as cen_movimiento_articulo_tienda;
            if (movimiento != null && movimiento != null)
                Imprimir(movimiento);

        }

        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            LimpiarDatos();
            CargaDatos();
        }

        private void LimpiarDatos()
        {
            // The flag suppresses reloads while the dates and search text are reset.
            iniciandoForm = true;
            dtpDesde.DateTime = DateTime.Now;
            dtpHasta.DateTime = DateTime.Now;
            srhComprobante.Text = string.Empty;
            // The flag is cleared before the type is reset, so setting 0 can itself trigger
            // CargaDatos if the value changes. Both callers then call CargaDatos again.
            iniciandoForm = false;
            glkeTipoMovimiento.EditValue = 0;

        }
        #region Imprimir
        void ImprimirDocumentosGraficos(cen_movimiento_articulo_tienda item)
        {
            // Reloads the movement by id, with its user, its detail lines and each line's article,
            // so the report has the related data it needs.
            cen_movimiento_articulo_tienda datosMovimiento = new ControladorGenerico<inv_articulo>(false, true).ConexionDB.cen_movimiento_articulo_tienda
                .Include(x => x.seg_usuario)
                .Include(x => x.cen_movimiento_articulo_tienda_detalle)
                .Include(x => x.cen_movimiento_articulo_tienda_detalle.Select(c => c.inv_articulo))
                .Where(x => x.cen_id_idt == item.cen_id_idt).FirstOrDefault();
            // The report receives an empty string as its second argument.
            new DocumentoEnvioEntreTiendas().ImprimeReporteEnvio(datosMovimiento, "");
        }

        void ImprimirTickets(cen_movimiento_articulo_tienda item)
        {
            // Same load as the graphic path: the ticket is built from a freshly queried movement,
            // not the grid row.
            cen_movimiento_articulo_tienda datosMovimiento = new ControladorGenerico<inv_articulo>(false, true).ConexionDB.cen_movimiento_articulo_tienda
                .Include(x => x.seg_usuario)
                .Include(x => x.cen_movimiento_articulo_tienda_detalle)
                .Include(x => x.cen_movimiento_articulo_tienda_detalle.Select(c => c.inv_articulo))
                .Where(x => x.cen_id_idt == item.cen_id_idt).FirstOrDefault();

            TicketEnvioEntreTiendas ticket = new TicketEnvioEntreTiendas(datosMovimiento);
            ticket.Impimir();
        }

        private void Imprimir(cen_movimiento_articulo_tienda item)
        {
            // Without a ticket printer, the graphic document is always used. With one, the user
            // chooses when SeleccionaTipoImpresion is enabled: GRAFICA gives the graphic document
            // and any other choice gives a ticket.
            PuntoVentas.Configuracion.Core.Configuracion configuracion = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false);
            if (configuracion.Impresion.UtilizaImpresoraTickets)
            {

                if (configuracion.Impresion.SeleccionaTipoImpresion)
                {
                    if (SeleccionaTipoImpresion.SeleccionarTipo("") == TipoImpresion.GRAFICA)
                    {
                        ImprimirDocumentosGraficos(item);
                        return;
                    }
                    ImprimirTickets(item);
                }
                else
                {
                    // When the user is not asked, a ticket prints only if the printer connection
                    // test succeeds; otherwise an error dialog appears and nothing prints.
                    if (Impresora.ProbarConexion())
                    {
                        ImprimirTickets(item);
                    }
                    else
                    {
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._impConexIncorrecta, FrmDialogo.ImagenDialogo.ERROR, FrmDialogo.BotonDialogo.ACEPTAR);

                    }
                }

            }
            else
            {
                ImprimirDocumentosGraficos(item);

            }

        }
        #endregion
    }
}
