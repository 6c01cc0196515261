using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Modelos;

namespace PuntoVentas.Compras.UI
{
    /// <summary>
    /// Pedidos a proveedores (com_pedido) entre dos fechas. Nuevo abre FrmNuevoPedido; Procesar
    /// carga las lineas de un pedido pendiente en FrmProcesarTiposCompra y, si la compra con ese
    /// comprobante y proveedor quedo registrada, marca el pedido como procesado; Anular marca un
    /// pedido pendiente como anulado.
    /// </summary>
    public class FrmPedidosInventario : FormularioUsuarioAutenticado
    {
        private readonly DateEdit dtpDesde = new DateEdit();
        private readonly DateEdit dtpHasta = new DateEdit();
        private readonly GridControl grdPedidos = new GridControl();
        private readonly GridView viewPedidos = new GridView();
        private ControladorGenerico<com_pedido> _ctrl;

        public FrmPedidosInventario(Modulo modulo)
            : base(modulo)
        {
            Size = new System.Drawing.Size(860, 520);
            dtpDesde.SetBounds(10, 10, 120, 20);
            dtpHasta.SetBounds(140, 10, 120, 20);
            grdPedidos.SetBounds(10, 40, 825, 390);
            grdPedidos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grdPedidos.MainView = viewPedidos;
            viewPedidos.OptionsBehavior.Editable = false;
            viewPedidos.Columns.AddVisible("pdd_fecha_fch", StringFormsUtil._venTextClmVentaFecha);
            viewPedidos.Columns.AddVisible("pdd_comprobante_cpb", StringFormsUtil._gebLblComprobante);
            viewPedidos.Columns.AddVisible("Proveedor", StringFormsUtil._genTextBuscarProveedor);
            viewPedidos.Columns.AddVisible("pdd_importe_total_imp", StringFormsUtil._venTextClmProformaTotal);
            viewPedidos.Columns.AddVisible("pdd_procesado_boo", StringFormsUtil._comTextProcesarPedido);
            viewPedidos.Columns.AddVisible("pdd_anuladao_boo", StringFormsUtil._venTextClmVentaAnulada);
            var btnNuevo = new SimpleButton { Text = StringFormsUtil._genTextoBotonNuevo };
            var btnProcesar = new SimpleButton { Text = StringFormsUtil._genTextoBotonProcesar };
            var btnAnular = new SimpleButton { Text = StringFormsUtil._genTextoBotonAnular };
            int x = 520;
            foreach (var b in new[] { btnNuevo, btnProcesar, btnAnular })
            {
                b.SetBounds(x, 440, 100, 25);
                b.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                x += 107;
            }
            Controls.AddRange(new Control[] { dtpDesde, dtpHasta, grdPedidos, btnNuevo, btnProcesar, btnAnular });
            ValidacionUtil.PintarLineas(viewPedidos);
            dtpDesde.DateTime = DateTime.Now.AddMonths(-1);
            dtpHasta.DateTime = DateTime.Now;
            dtpDesde.EditValueChanged += (s, e) => CargarPedidos();
            dtpHasta.EditValueChanged += (s, e) => CargarPedidos();
            btnNuevo.Click += (s, e) => { new FrmNuevoPedido().ShowDialog(this); CargarPedidos(); };
            btnProcesar.Click += (s, e) => Procesar();
            btnAnular.Click += (s, e) => Anular();
            Shown += (s, e) => CargarPedidos();
        }

        private com_pedido PedidoPendiente
        {
            get
            {
                var pedido = _ctrl?.GetFuenteDatos().Local.FirstOrDefault(p => p.pdd_id_idt == (Guid?)viewPedidos.GetFocusedRowCellValue("pdd_id_idt"));
                return pedido != null && pedido.pdd_anuladao_boo == 0 && pedido.pdd_procesado_boo == 0 ? pedido : null;
            }
        }

        private void CargarPedidos()
        {
            DateTime desde = dtpDesde.DateTime.Date, hasta = dtpHasta.DateTime.Date.AddDays(1);
            _ctrl = new ControladorGenerico<com_pedido>(true, true);
            contextos.Add(_ctrl.ConexionDB);
            grdPedidos.DataSource = _ctrl.GetFuenteDatos().Include(p => p.com_proveedor)
                .Where(p => p.pdd_fecha_fch >= desde && p.pdd_fecha_fch < hasta)
                .OrderByDescending(p => p.pdd_fecha_fch).ToList()
                .Select(p => new { p.pdd_id_idt, p.pdd_fecha_fch, p.pdd_comprobante_cpb, Proveedor = p.com_proveedor.pro_nombre_nbr, p.pdd_importe_total_imp, p.pdd_procesado_boo, p.pdd_anuladao_boo })
                .ToList();
        }

        private void Procesar()
        {
            var pedido = PedidoPendiente;
            if (pedido == null)
                return;
            var detalles = _ctrl.ConexionDB.com_pedido_detalle.Where(d => d.pdd_id_idt == pedido.pdd_id_idt).ToList();
            new FrmProcesarTiposCompra(TiposCompras.NuevaCompra, detalles, pedido.com_proveedor.pro_codigo_cod, pedido.pdd_comprobante_cpb, pedido.bod_id_idt).ShowDialog(this);
            if (_ctrl.ConexionDB.com_compra.Any(c => c.com_comprobante_cpb == pedido.pdd_comprobante_cpb && c.pro_id_idt == pedido.pro_id_idt))
            {
                pedido.pdd_procesado_boo = 1;
                Guardar(pedido);
            }
        }

        private void Anular()
        {
            var pedido = PedidoPendiente;
            if (pedido == null || new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genTextoBotonAnular + " " + pedido.pdd_comprobante_cpb,
                    FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.SiNo) != DialogResult.Yes)
                return;
            pedido.pdd_anuladao_boo = 1;
            pedido.pdd_fecha_anulacion_fch = DateTime.Now;
            Guardar(pedido);
        }

        private void Guardar(com_pedido pedido)
        {
            string mensaje;
            if (!_ctrl.AceptarCambios(out mensaje))
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, mensaje, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
            CargarPedidos();
        }
    }
}
