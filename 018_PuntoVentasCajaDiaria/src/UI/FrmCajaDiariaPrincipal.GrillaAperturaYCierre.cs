/*
 * Shows the daily cash register grid and runs its opening, manual-movement, count and closing
 * actions. The master grid of sp_ObtieneCajaDiaria_Result rows has one detail relation,
 * "FormaPago", and ObtieneChildList fills it from the payment tables chosen by the row's
 * comprobante type code. Changing the start date, the register picker, or pressing Enter in the
 * user search reloads the grid through CargaCajaDiaria. RevisarApertura both decides whether the
 * terminal's register counts as open and restyles btnApertura to match. btnApertura_Click calls it
 * first to choose between opening and RealizaCierre, then calls it again to refresh the button.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.CajaDiaria.Modelos;
using PuntoVentas.CajaDiaria.Properties;
using PuntoVentas.CajaDiaria.UI;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Impresion.Modelos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Configuracion;
using PuntoVentas.Configuracion.Core;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using MoreLinq;

namespace PuntoVentas.CajaDiaria.UI
{
    public partial class FrmCajaDiariaPrincipal : FormularioUsuarioAutenticado
    {
        #region Arma detalle Cajas

        /// <summary>
        /// Metodo que llena el detalle de una determinada caja
        /// </summary>
        /// <param name="caja">Registro de la caja diaria</param>
        /// <returns>Formas de pago del comprobante</returns>
        private List<FormaPago> ObtieneChildList(sp_ObtieneCajaDiaria_Result caja)
        {
            // Reused for each payment row in whichever branch runs; every branch adds a new
            // instance to lstFormaPago.
            FormaPago fp;
            // Only the ConexionDB context of this controller is used, and every branch queries
            // through it whatever its entity type parameter is.
            ControladorGenerico<fac_forma_pago> contdor = new ControladorGenerico<fac_forma_pago>(true, true);
            // Main currency id, used to normalize exchange rates below: a payment in the main
            // currency reports 1 whatever rate is stored, while any other currency keeps its
            // stored rate (for example 7.5 stays 7.5).
            var monedaloc = Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Id;

            // Returned empty when no payment rows match or when the type code matches none of the
            // branches.
            var lstFormaPago = new List<FormaPago>();

            //RECIBO FORMA DE PAGO PROVEEDORES
            if (caja.tco_codigo_cod == "11")
            {
                // Including the payment type and currency loads the entities whose names the
                // mapping below reads. This branch matches purchase payments on
                // cad_comprobante_identificador_cpb, while the code "12" branch matches the same
                // table on cad_comprobante_cpb.
                var formaPago = contdor.ConexionDB.com_forma_pago_compra
                    .Include("fac_tipo_pago")
                    .Include("par_moneda")
                    .Where(x => x.fpc_comprobante_cpb == caja.cad_comprobante_identificador_cpb)
                    .ToList();

                // Each purchase payment becomes one detail row with its type name, amount,
                // currency name and normalized rate.
                foreach (var forma in formaPago)
                {
                    fp = new FormaPago()
                    {
                        nombreFP = forma.fac_tipo_pago.tpg_nombre_nbr,
                        montoFP = forma.fpc_importe_imp,
                        moneda = forma.par_moneda.mon_nombre_nbr,
                        tipoCambio = (forma.mon_id_idt != monedaloc) ? forma.fpc_tipo_cambio_imp : 1
                    };
                    lstFormaPago.Add(fp);
                }

                // Returning here keeps the later branches from running for this row.
                return lstFormaPago;
            }
            //RECIBO PARA COBRO DE CUENTAS DE PROVEEDORES
            if (caja.tco_codigo_cod == "12")
            {
                // Same table and mapping as the code "11" branch, but keyed on the row's
                // cad_comprobante_cpb.
                var formaPago = contdor.ConexionDB.com_forma_pago_compra
                    .Include("fac_tipo_pago")
                    .Include("par_moneda")
                    .Where(x => x.fpc_comprobante_cpb == caja.cad_comprobante_cpb)
                    .ToList();

                // Mapped the same way as the code "11" branch, from the fpc_ columns of
                // com_forma_pago_compra.
                foreach (var forma in formaPago)
                {
                    fp = new FormaPago()
                    {
                        nombreFP = forma.fac_tipo_pago.tpg_nombre_nbr,
                        montoFP = forma.fpc_importe_imp,
                        moneda = forma.par_moneda.mon_nombre_nbr,
                        tipoCambio = (forma.mon_id_idt != monedaloc) ? forma.fpc_tipo_cambio_imp : 1
                    };
                    lstFormaPago.Add(fp);
                }
                return lstFormaPago;
            }
            //PROCESO DE FACTURACION
            if (caja.tco_codigo_cod == "1")
            {
                // fac_forma_pago is keyed by the document id, not by the comprobante. The invoice
                // id is therefore looked up first from the comprobante, and the payments are then
                // filtered on that id.
                Guid facid = contdor.ConexionDB.fac_factura.Where(x => x.fac_comprobante_cpb == caja.cad_comprobante_cpb).Select(x => x.fac_id_idt).FirstOrDefault();

                var listaComp = new List<fac_forma_pago>();
                // Invoice, layaway and receipt payments all share fac_forma_pago and differ only
                // in which document id they are filtered on.
                var formaPago = contdor.ConexionDB.fac_forma_pago
                    .Include("fac_tipo_pago")
                    .Include("par_moneda")
                    .Where(x => x.fpg_comprobante_idt == facid)
                    .ToList();

                // Uses the fpg_ columns, which hold the same fields as the fpc_ columns of the
                // purchase branches.
                foreach (var forma in formaPago)
                {
                    fp = new FormaPago()
                    {
                        nombreFP = forma.fac_tipo_pago.tpg_nombre_nbr,
                        montoFP = forma.fpg_importe_imp,
                        moneda = forma.par_moneda.mon_nombre_nbr,
                        tipoCambio = (forma.mon_id_idt != monedaloc) ? forma.fpg_tipo_cambio_imp : 1
                    };
                    lstFormaPago.Add(fp);
                }

                return lstFormaPago;
            }

            //PROCESO DE APARTADO
            if (caja.tco_codigo_cod == "6")
            {
                // Same two-step lookup as for invoices, but the id comes from fac_abono_apartado,
                // matched by its aba_comprobante_cpb.
                Guid facid = contdor.ConexionDB.fac_abono_apartado.Where(x => x.aba_comprobante_cpb == caja.cad_comprobante_cpb).Select(x => x.aba_id_idt).FirstOrDefault();

                var listaComp = new List<fac_forma_pago>();
                var formaPago = contdor.ConexionDB.fac_forma_pago
                    .Include("fac_tipo_pago")
                    .Include("par_moneda")
                    .Where(x => x.fpg_comprobante_idt == facid)
                    .ToList();

                // Each layaway payment is mapped the same way as an invoice payment.
                foreach (var forma in formaPago)
                {
                    fp = new FormaPago()
                    {
                        nombreFP = forma.fac_tipo_pago.tpg_nombre_nbr,
                        montoFP = forma.fpg_importe_imp,
                        moneda = forma.par_moneda.mon_nombre_nbr,
                        tipoCambio = (forma.mon_id_idt != monedaloc) ? forma.fpg_tipo_cambio_imp : 1
                    };
                    lstFormaPago.Add(fp);
                }

                return lstFormaPago;
            }
            //RECIBO
            if (caja.tco_codigo_cod == "17")
            {
                // Same two-step lookup, with the id taken from cli_recibo and matched on
                // crc_comprobante_cpb.
                Guid facid = contdor.ConexionDB.cli_recibo.Where(x => x.crc_comprobante_cpb == caja.cad_comprobante_cpb).Select(x => x.crc_id_idt).FirstOrDefault();

                var listaComp = new List<fac_forma_pago>();
                var formaPago = contdor.ConexionDB.fac_forma_pago
                    .Include("fac_tipo_pago")
                    .Include("par_moneda")
                    .Where(x => x.fpg_comprobante_idt == facid)
                    .ToList();

                // Each receipt payment is mapped the same way as an invoice payment.
                foreach (var forma in formaPago)
                {
                    fp = new FormaPago()
                    {
                        nombreFP = forma.fac_tipo_pago.tpg_nombre_nbr,
                        montoFP = forma.fpg_importe_imp,
                        moneda = forma.par_moneda.mon_nombre_nbr,
                        tipoCambio = (forma.mon_id_idt != monedaloc) ? forma.fpg_tipo_cambio_imp : 1
                    };
                    lstFormaPago.Add(fp);
                }

                return lstFormaPago;
            }
            // Any other type code, such as "16", gets an empty detail list.
            return lstFormaPago;
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Metodo recibe el evento de validar fechas segun el control Date Edit 
        /// </summary>
        private void dtpDesde_EditValueChanged(object sender, EventArgs e)
        {
            //Se llama al metodo que valida las fechas
            ValidaFechas();

            //Recargar data source con las fechas seleccionadas
            CargaCajaDiaria();
        }

        /// <summary>
        /// Evento que llena el detalle de la caja diaria 
        /// al presionar enter
        /// </summary>
        private void srhUsuario_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter reloads the grid; other keys just edit the search text.
            if (e.KeyChar == (char)Keys.Enter)
            {
                CargaCajaDiaria();
            }
        }

        /// <summary>
        /// Evento de las columnas que no estan enlazadas
        /// a la fuente de datos
        /// </summary>
        private void gridViewCajaDiaria_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            
        }

        /// <summary>
        /// Evento que carga el detalle de las cajas
        /// </summary>
        private void gridViewCajaDiaria_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            // Every master row uses the same relation name. The name goes with the single relation
            // given by MasterRowGetRelationCount and the list built in MasterRowGetChildList.
            e.RelationName = "FormaPago";
        }

        /// <summary>
        /// Metodo cuales se cargaran las cajas detallas
        /// </summary>
        private void gridViewCajaDiaria_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            // The child list is built from the row being expanded (e.RowHandle).
            var caja = gridViewCajaDiaria.GetRow(e.RowHandle) as sp_ObtieneCajaDiaria_Result;
            // When the handle does not resolve to a sp_ObtieneCajaDiaria_Result, ChildList is left
            // unset.
            if (caja != null)
            {
                // The payment tables are queried again each time a row's detail is requested, so
                // the detail reflects current data rather than data from grid load time.
                e.ChildList = ObtieneChildList(caja);
            }
        }

        /// <summary>
        /// Metodo que devuelve la cantidad de registros a añadir
        /// en el detalle de afuera
        /// </summary>
        private void gridViewCajaDiaria_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // A fixed count of one gives every master row a single detail relation, whether or not
            // it has payments.
            e.RelationCount = 1;
        }

        private void FrmCajaDiariaPrincipal_Resize(object sender, EventArgs e)
        {
            // Keeps the main panel centered whenever the form changes size.
            Alineado.CentrarPanel(panelPrincipal);
        }

        private void glkNCaja_EditValueChanged(object sender, EventArgs e)
        {
         // Picking another register reloads the grid with the current filters.
         CargaCajaDiaria();
        }

       

        /// <summary>
        /// Owner-draws the state column. An expand or collapse glyph is drawn just left of the cell
        /// and a state icon inside it, and default painting is suppressed.
        /// </summary>
        private void gridViewCajaDiaria_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colEstado)
            {
                // Both images are drawn into 16x16 squares. For cell bounds at X=100, the glyph
                // lands at 85 and the state icon at 118.
                Size scheck = new Size(16, 16);
                Point posicion = new Point(e.Bounds.X + 18, e.Bounds.Y);
                var grid = sender as GridView;
                Image imagenEstado = new Bitmap(16,16);
                // A state value of "0" picks one icon pair; any other value picks the other.
                if (e.CellValue.ToString() == "0")
                {
                    imagenEstado = Resources.PedidoPros;
                }
                else
                    imagenEstado = Resources.PedidoAnul;

                Point posicionx = new Point(e.Bounds.X - 15, e.Bounds.Y);
                Image imageDetalleEncendida = new Bitmap(12, 12);
                // The focused row gets a red background and the "Sel" variant of its state icon,
                // so the selection stays visible under the custom drawing.
                if (e.RowHandle == grid.FocusedRowHandle)
                {
                    Brush backgroundBrush = Brushes.Black;
                    Brush drawBrush = new SolidBrush(ValidacionUtil.ROJO_PV);
                    e.Graphics.FillRectangle(drawBrush, e.Bounds);
                    imageDetalleEncendida = Resources.plegado;
                    if (e.CellValue.ToString() == "0")
                    {
                        imagenEstado = Resources.PedidoProsSel;
                    }
                    else
                        imagenEstado = Resources.PedidoAnulSel;
                }
                else
                {
                    imageDetalleEncendida = Resources.plegado;
                }

                // This check runs after the focus check, so an expanded row always shows the
                // unfolded glyph, whether focused or not.
                if (grid.GetMasterRowExpanded(e.RowHandle))
                {
                    Brush backgroundBrush = Brushes.Black;
                    imageDetalleEncendida = Resources.desolegado;
                }

                e.Graphics.DrawImage(imageDetalleEncendida, new Rectangle(posicionx, scheck));
                e.Graphics.DrawImage(imagenEstado, new Rectangle(posicion, scheck));

                // Marking the event handled keeps the grid from also painting the raw state value
                // over the icons.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Metodo que valida que el terminal cuente con la apertura necesaria para poder
        /// añadir un movimiento en la caja
        /// </summary>
        /// <returns>true/false</returns>
        private bool ValidaApertura()
        {
            var context = new ControladorGenerico<con_caja_diaria>(true, true);
            // The flag is read from the first configuration row; only the value 1 allows movements
            // without a prior opening.
            byte aperturaPV = context.GetFuenteDatos().FirstOrDefault().cjd_permite_facturar_sin_apertura_boo;
            // Looks for a type "16" row for the register in _NumeroCaja. RevisarApertura, by
            // contrast, finds the register from the machine name.
            var cajaActual = context.ConexionDB.caj_caja_diaria.Where(x => x.caj_id_cte == _NumeroCaja && x.fac_tipo_comprobante.tco_codigo_cod.Equals("16")).FirstOrDefault();

            // Fails only when both conditions hold: with the flag at 0 and no "16" row it returns
            // false, and with the flag at 1 it returns true whether a row exists or not.
            if (aperturaPV != 1 && cajaActual == null)
                return false;

            return true;
        }

        /// <summary>
        /// Método que imprime la apertura o el cierre de la caja
        /// </summary>
        /// <param name="registro">Entidad con los datos de la caja</param>
        /// <param name="tipo">1 para imprimir apertura/ 2-para imprimir el cierre</param>
        private void ImpresionTicket(caj_caja_diaria registro, int tipo)
        {
            // A tipo of 1 prints a Reintegro ticket; any other value prints a Retiro ticket.
            TicketReintegroRetiro printApperturaOCierre;
            if (tipo == 1)
                printApperturaOCierre = new TicketReintegroRetiro(TicketReintegroRetiro.Tipos.Reintegro);     //Reintegro
            else
                printApperturaOCierre = new TicketReintegroRetiro(TicketReintegroRetiro.Tipos.Retiro);       //Retiro

            printApperturaOCierre.concepto = registro.cad_descripcion_dsl;
            // The ticket shows the time of printing, not a date stored on the movement.
            printApperturaOCierre.fecha = DateTime.Now;
            printApperturaOCierre.importe = registro.cad_importe_imp;
            printApperturaOCierre.NombreUsuario = GestorUsuarios.UsuarioLogeado.NombreUsuario;
            // The register number is narrowed to int for the ticket.
            printApperturaOCierre.NumeroCaja = (int)registro.caj_id_cte;

            printApperturaOCierre.Imprimir();

        }

        /// <summary>
        /// Metodo que se encarga del manejo del evento agregar para poder cumplir con el requerimiento
        /// de agregar movimientos manuales a la caja diaria
        /// </summary>
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            // Without the required opening, only a warning is shown and the entry form never
            // opens.
            if (!ValidaApertura())
            {
                FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(PuntoVentas.Common.Util.StringFormsUtil._genTitMsjCYLERIX, "Por configuración del sistema se requiere una apertura de caja para poder agregar movimientos a la caja", FrmDialogo.ImagenDialogo.Warning,
                            FrmDialogo.BotonDialogo.Aceptar);
            }
            else
            {
                //Inicializa la pantalla de ingreso de movimiento manual
                FrmAgregaMovimientoManual frmAgregMov = new FrmAgregaMovimientoManual(ImpresionTicket);
                //Envia el atributo indicando si se utiliza impresora de tickets
                frmAgregMov.IprimeTicketParam = Configuracion.Core.Configuracion.Instancia(false).Impresion.UtilizaImpresoraTickets;

                // The form received ImpresionTicket as a delegate, so its tickets are built by
                // this form's method. The grid reloads only when the form closes with OK.
                frmAgregMov.ShowDialog();
                if (frmAgregMov.DialogResult == DialogResult.OK)
                {
                    CargaCajaDiaria();
                }
            }
        }

        //Valida si se realizó una apertura de caja
        private bool RevisarApertura()
        {
            // One controller supplies both the raw context used for the terminal lookup and the
            // caj_caja_diaria source used for the two queries below.
            var controladorGenerico = new ControladorGenerico<caj_caja_diaria>(true, true);

            // The register is found by this machine's name; if the terminal has no row, the
            // register is treated as not open.
            var cajaTerminalAccede = controladorGenerico.ConexionDB.con_caja_diaria_numero_caja.Where(x => x.cnc_nombre_terminal_nbr.Equals(Environment.MachineName)).FirstOrDefault();

            // When the terminal has no register row, the open check and the movement list both
            // fall back to empty without querying.
            var cajaAbierta = cajaTerminalAccede == null ? null : controladorGenerico.GetFuenteDatos().Where(x => x.fac_tipo_comprobante.tco_codigo_cod == "16" && x.caj_id_cte == cajaTerminalAccede.cnc_numero_caja_cte).FirstOrDefault();

            // FacturaSinApertura lets a register count as open without a "16" row, as long as it
            // already has movements.
            bool facturaSinApertura = Configuracion.Core.Configuracion.Instancia(false).CajaDiaria.FacturaSinApertura;

            // Every movement of the register is counted, whatever its type.
            var movimientosCaja = cajaTerminalAccede == null ? new List<caj_caja_diaria>() : controladorGenerico.GetFuenteDatos().Where(x => x.caj_id_cte == cajaTerminalAccede.cnc_numero_caja_cte).ToList();

            // With no "16" row but three movements, the register counts as open when
            // FacturaSinApertura is true and as closed when it is false.
            if (cajaAbierta != null || (facturaSinApertura && movimientosCaja.Count > 0))
            {
                btnApertura.Image = Resources.AbrirCajaDiaria;
                btnApertura.Text = StringFormsUtil._genTextoBotonCierre;
                // The same button serves both actions, so it is enabled by the closing permission
                // here and by the opening permission in the other branch. The result is also
                // stored in UsuarioLogeado.CajaAbierta for the rest of the session.
                btnApertura.Enabled = GestorUsuarios.UsuarioLogeado.CierreCajaDiaria();
                btnApertura.ToolTip = StringFormsUtil.cjTTCierre;
                GestorUsuarios.UsuarioLogeado.CajaAbierta = true;
                return true;
            }
            else
            {
                btnApertura.Image = Resources.CerrarCajaDiaria;
                btnApertura.Text = StringFormsUtil._genTextoBotonApertura;
                btnApertura.ToolTip = StringFormsUtil.cjTTApertura;
                btnApertura.Enabled = GestorUsuarios.UsuarioLogeado.AperturaCajaDiaria();
                GestorUsuarios.UsuarioLogeado.CajaAbierta = false;
                return false;
            }
        }

        /// <summary>
        /// Metodo que abre la pantalla de apertura al caja
        /// </summary>
        private void btnApertura_Click(object sender, EventArgs e)
        {
            // A register that is open leads to closing; otherwise the opening form is shown.
            if (RevisarApertura())
            {
                RealizaCierre();
            }
            else
            {
                Form frmApertura = new FrmApertura();
                frmApertura.ShowDialog();

                if (frmApertura.DialogResult == DialogResult.OK)
                    CargaCajaDiaria();
            }

            // Checking again after either path updates the button's image, text, permission and
            // the user's CajaAbierta flag to the new state.
            RevisarApertura();
        }
        /// <summary>
        /// Metodo que abre la pantalla de arqueo de la caja
        /// </summary>
        private void btnArqueo_Click(object sender, EventArgs e)
        {
            // Any row for the register in _NumeroCaja, of any type, is enough to allow the count.
            var contexto = new ControladorGenerico<caj_caja_diaria>(true, true);

            var cajaAbierta = contexto.ConexionDB.caj_caja_diaria
                .Where(x => x.caj_id_cte == _NumeroCaja)
                .ToList();

            // With no movements for the register, only a warning is shown and the count form never
            // opens.
            if (cajaAbierta.Count == 0)
            {
                var dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.cjMsjNullValueArqueo, FrmDialogo.ImagenDialogo.Warning, FrmDialogo.BotonDialogo.Aceptar);
            }
            else
            {
                // Without arguments the count form opens in its ordinary mode; closing opens it
                // with true.
                FrmArqueoFisico frmArqueoF = new FrmArqueoFisico();
                frmArqueoF.ShowDialog();
            }
        }

        #endregion Eventos

        #region Metodos
        /// <summary>
        /// Metodo que valida que la fecha desde no sea mayor que la fecha hasta del filtro
        /// </summary>
        private void ValidaFechas()
        {
            DateTime fechaDesde = dtpDesde.DateTime;
            DateTime fechaHasta = dtpHasta.DateTime;
            // When the start date is later than the end date, the user is warned and the start
            // date is set to the end date. The caller then reloads the grid with the corrected
            // range.
            if (dtpDesde.DateTime > dtpHasta.DateTime)
            {
                var dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.cjMsjFechaNoValida, FrmDialogo.ImagenDialogo.Warning, FrmDialogo.BotonDialogo.Aceptar);
                dtpDesde.DateTime = dtpHasta.DateTime;
            }
        }
        #endregion

        #region Metodos Cierre Caja
        
        private void RealizaCierre()
        {
            // Only OK continues; any other result of the confirmation dialog leaves the register
            // as it is.
            var realizaCierre = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.cjMSjPreguntaCierreCaja,
                            FrmDialogo.ImagenDialogo.Pregunta_Exclamacion, FrmDialogo.BotonDialogo.Undefined);

            if (realizaCierre != DialogResult.OK)
                return;

            // When card validation is enabled, a single card transaction with estado 0 that is not
            // voided blocks the closing.
            if (Configuracion.Core.Configuracion.Instancia(false).Garmevia.ValidaTarjetasGarmevia)
            {
                var controlador = new ControladorGenerico<fac_transacciones_tarjeta>(true, true);
                var tarjetasSinCierre = controlador
                    .GetFuenteDatos()
                    .Where(x => x.trt_estado_cte == 0 && x.trt_anulado_boo == 0).FirstOrDefault();

                if (tarjetasSinCierre != null)
                {
                    var dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.cjMsjPrimeroCierraTarjeta,
                    FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                    return;
                }
            }
            // With RealizaArqueo on, closing goes through the count form and needs the count
            // permission. Otherwise the register is closed directly through ProcesaCierre.
            if (Configuracion.Core.Configuracion.Instancia(false).CajaDiaria.RealizaArqueo)
            {

                // A user without the count permission cannot close while counting is required.
                if (!GestorUsuarios.UsuarioLogeado.ArqueoCajaDiaria())
                {
                    var dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.cjMshjNoPermisoArqueo, FrmDialogo.ImagenDialogo.Warning, FrmDialogo.BotonDialogo.Aceptar);
                    return;
                }

                // Passing true opens the count form for a closing. If it does not return OK,
                // nothing is printed and the method ends.
                var FrmArquero = new FrmArqueoFisico(true);
                FrmArquero.ShowDialog();
                if (FrmArquero.DialogResult == DialogResult.OK)
                {
                    // Prints from the header the count form produced, passing 1 as the header
                    // argument.
                    ImpresionCierre(1, FrmArquero.CierreEncabezado);
                    return;
                }
            }
            else
            {
                // Closes directly without a count.
                ProcesaCierre();
            }
        }

        /// <summary>
        /// Procesa la entidad de cierre de caja existente para generar un ticket.
        /// </summary>
        private void ProcesaCierre()
        {
            // The caj_arqueo_cabecera controller is handed to CierreCaja, so the history is
            // written through the same context that read the movements.
            var contexto = new ControladorGenerico<caj_arqueo_cabecera>(true, true);
            //Por medio de la entidad procesa la información de la caja respectiva y guarda en la tabla historica
            //de caja diaria
            var cjaDiaria = contexto.ConexionDB.caj_caja_diaria.Where(x => x.caj_id_cte == _NumeroCaja).ToList();
            // A register with no movements produces no history and no ticket.
            if (cjaDiaria.Count > 0)
            {

                // CierreCaja receives the register number and two zero arguments before it builds
                // the history.
                CierreCaja cierreCaja = new CierreCaja(contexto, _NumeroCaja, 0, 0);                    //Procesa la información para mostrarla en el reporte

                int encabezado = 0;
                // These starting values are replaced by CreaHistorico through its out parameters.
                decimal numArqueo = -1;
                caj_caja_diaria_historico_encabezado cajaHE = new caj_caja_diaria_historico_encabezado();
                cierreCaja.CreaHistorico(out encabezado, out numArqueo, out cajaHE);

                // Prints the closing using the header number and the history header created just
                // above.
                ImpresionCierre(encabezado, cajaHE);
            }
        }
        #endregion
    }
}
