/*
 * Fills the supplier form and its grids. AsignarTextosAControles puts tooltips, labels, captions
 * and search prompts from StringFormsUtil onto the controls. asignaValoresAControles copies one
 * com_proveedor into the editors and then rebuilds each grid through the asignaLista methods. Each
 * asignaLista method filters one of the supplier's child collections by an optional upper-cased
 * text criterion and binds the result to that grid's binding source. The address list joins
 * against whatever zontipodireccionBindingSource already holds, so that source must be loaded
 * before addresses are listed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Proveedores.UI
{
    public partial class FrmProveedoresPrincipal : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Only assigns display strings and changes no data. Tooltips come first, then label texts,
        /// column captions, tab titles and the NullValuePrompt of each search box, which is the
        /// hint shown while that box is empty.
        /// </summary>
        private void AsignarTextosAControles()
        {
            //Tips
            btnAgregarNuevoProveedor.ToolTip = StringFormsUtil._proTooltipBtnAgregarPro;
            btnGuardar.ToolTip = StringFormsUtil._genTooltipBtnGuardarInfo;
            btnEliminarProveedor.ToolTip = StringFormsUtil._proTooltipBtnEliminarPro;
            srhBuscaProveedor.ToolTip = StringFormsUtil._proTooltipSrhBuscaPro;
            lstProveedores.ToolTip = StringFormsUtil._proTooltipLstPro;
            tabInfoProveedor.Tooltip = StringFormsUtil._proTooltiptabInfoPro;
            edtNombreCompleto.ToolTip = StringFormsUtil._proTooltipEdtNombrePro;
            edtCodigoProveedor.ToolTip = StringFormsUtil._proTooltipEdtCodigoPro;
            edtCedulaProveedor.ToolTip = StringFormsUtil._proTooltipEdtCedula;
            edtRtnProveedor.ToolTip = StringFormsUtil._proTooltipEdtRtn;
            dtpFechaProveedor.ToolTip = StringFormsUtil._proTooltipEdtFechaInicio;
            edtContactoProveedor.ToolTip = StringFormsUtil._proTooltipEdtContacto;
            cmbCategoriaProveedor.ToolTip = StringFormsUtil._proTooltipCmbCategoria;
            chkExentoProveedor.ToolTip = StringFormsUtil._proTooltipChkExentoPro;
            memObservacionesProveedor.ToolTip = StringFormsUtil._proTooltipMemObservaciones;
            //comunicacion proveedores
            tabComunicacionProveedor.Tooltip = StringFormsUtil._proToolTipTabComunicacion;
            srhBuscaContactoProveedor.ToolTip = StringFormsUtil._proToolTipSrhBuscaContactoPro;
            clmComunicacionTipo.ToolTip = StringFormsUtil._proToolTipClmTipoComunicacionPro;
            clmComunicacionContacto.ToolTip = StringFormsUtil._proToolTipClmContactoComunicacionPro;
            clmComunicacionDetalle.ToolTip = StringFormsUtil._proToolTipClmDetalleComunicacionPro;
            clmComunicacionBorrar.ToolTip = StringFormsUtil._proToolTipClmBorrarComunicacionPro;
            btnAgregaComunicacion.ToolTip = StringFormsUtil._proToolTipBtnAgregaComunicacion;
            //DIRECCIONES proveedores
            tabDirecciones.Tooltip = StringFormsUtil._proToolTipTabDireccionesPro;
            srhBuscaDireccion.ToolTip = StringFormsUtil._proToolTipSrhBuscaDireccionpro;
            clmDireccionesPais.ToolTip = StringFormsUtil._proToolTipCmbPais;
            clmDireccionesZonaAdmi.ToolTip = StringFormsUtil._proToolTipCmbresidencia;
            clmDireccionesOtraSena.ToolTip = StringFormsUtil._proToolTipMemOtraSena;
            clmDireccionesPais.ToolTip = StringFormsUtil._proToolTipClmPais;
            clmDireccionesZonaAdmi.ToolTip = StringFormsUtil._proToolTipClmZonaAmin;
            clmDireccionesOtraSena.ToolTip = StringFormsUtil._proToolTipClmOtraSena;
            clmDireccionesResidencia.ToolTip = StringFormsUtil._proToolTipClmResidencia;
            clmDireccionesBorrar.ToolTip = StringFormsUtil._proToolTipClmBorrar;
            btnAgregaDireccion.ToolTip = StringFormsUtil._proToolTipBtnAgregaDireccion;
            //CUENTAS BANCARIAS
            tabCuentaBancaria.Tooltip = StringFormsUtil._proToolTipTabCuentaBancaria;
            srhBuscaCuentaBancaria.ToolTip = StringFormsUtil._proToolTipSrhBuscaCuentaBancaria;
            clmCuentaBancariaNombre.ToolTip = StringFormsUtil._proToolTipClmCuentaBancariaNombre;
            clmCuentaBancariaBanco.ToolTip = StringFormsUtil._proToolTipClmCuentaBancariaBanco;
            clmCuentaBancariaCuentaCorriente.ToolTip = StringFormsUtil._proToolTipClmCuentaBancariaCuentaCorriente;
            clmCuentaBancariaCuentaCliente.ToolTip = StringFormsUtil._proToolTipClmCuentaBancariaCuentaCliente;
            clmCuentaBancariaBorrar.ToolTip = StringFormsUtil._proToolTipClmCuentaBancariaBorrar;
            //CUENTAS POR PAGAR
            tabCuentasPorPagar.Tooltip = StringFormsUtil._proToolTipTabCuentaPagar;
            dtpBuscaFechaDesde.ToolTip = StringFormsUtil._proToolTipDtpBuscaDesde;
            dtpBuscaFechaHasta.ToolTip = StringFormsUtil._proToolTipDtpBuscaHasta;
            // The tooltip goes on the first entry of the editor's Buttons collection, so that
            // editor must have at least one button defined or the index throws.
            btnPagarCuenta.Buttons[0].ToolTip = StringFormsUtil._proToolTipBtnPagarCuenta;
            srhBuscaCuentaPagar.ToolTip = StringFormsUtil._proToolTipBuscaCuetaPagar;
            btnAgregaCuentaBancaria.ToolTip = StringFormsUtil._proToolTipBtnAgregaCuentaBancaria;
            clmCuentaPagarComprobante.ToolTip =StringFormsUtil._proToolTipClmCuentaPagarComprobante;
            clmCuentaPagarFecha.ToolTip = StringFormsUtil._proToolTipClmCuentaPagarFecha;
            clmCuentaPagarMonto.ToolTip = StringFormsUtil._proToolTipClmCuentaPagarMonto;
            clmCuentaPagarSaldo.ToolTip = StringFormsUtil._proToolTipClmCuentaPagarSaldo;
            clmAbnonoCuentaMonto.ToolTip = StringFormsUtil._proToolTipClmAbonoCuentaMonto;
            clmAbonoCuentaComprobante.ToolTip = StringFormsUtil._proToolTipClmAbonoCuentaComprobante;
            clmAbonoCuentaTipo.ToolTip = StringFormsUtil._proToolTipClmAbonoCuentaTipo;
            clmZonaGeografica.ToolTip = StringFormsUtil._proToolTipClmZonaGeografica;
            btnImportar.ToolTip = StringFormsUtil._proToolTipBtnImportar;
            clmCuentaPagarPagar.ToolTip = StringFormsUtil._proToolTipClmCuentaPagarPagar;

            chkMostarPorCobrar.ToolTip = StringFormsUtil._proToolTipMostrarPorCobrar;

            //texto
            chkMostarPorCobrar.Text = StringFormsUtil._proTextMuestraPorCobrar;
            //textos tab informacion proveedor

            lblNombreCompleto.Text = StringFormsUtil._proTextLblNombrePro;
            lblCodigoProveedor.Text = StringFormsUtil._proTextLblCodigoPro;
            lblCedulaProveedor.Text = StringFormsUtil._proTextLblCedulaPro;
            lblFechaProveedor.Text = StringFormsUtil._proTextLblFechaPro;
            lblContactoProveedor.Text = StringFormsUtil._proTextLblContactoPro;
            lblCategoriaProveedor.Text = StringFormsUtil._proTextLblCategoriaPro;
            lblRtn.Text = StringFormsUtil._proTextLblRtnPro;
            chkExentoProveedor.Text = StringFormsUtil._proTextChkExento;
            lblObservacionesProveedores.Text = StringFormsUtil._proTextLblObservacionesPro;
            //comunicacion
            clmComunicacionTipo.Caption = StringFormsUtil._proTextClmTipo;
            clmComunicacionContacto.Caption = StringFormsUtil._proTextClmContacto;
            clmComunicacionDetalle.Caption = StringFormsUtil._proTextClmDetalle;
            // The delete column takes the shared _genVacio caption, as do the Borrar columns of
            // the address and bank-account grids below.
            clmComunicacionBorrar.Caption = StringFormsUtil._genVacio;
            //texto direcciones
            clmDireccionesPais.Caption = StringFormsUtil._proTextLblPais;
            clmDireccionesZonaAdmi.Caption = StringFormsUtil._proTextClmZonaAdmin;
            clmDireccionesOtraSena.Caption = StringFormsUtil._proTextLblOtraSena;
            clmDireccionesResidencia.Caption = StringFormsUtil._proTextClmResidencia;
            clmDireccionesBorrar.Caption = StringFormsUtil._genVacio;
            //CUENTAS BANCARIAS
            clmCuentaBancariaNombre.Caption = StringFormsUtil._proTextClmNombreCuenta;
            clmCuentaBancariaBanco.Caption = StringFormsUtil._proTextClmBanco;
            clmCuentaBancariaCuentaCorriente.Caption = StringFormsUtil._proTextClmbancoCuenta;
            clmCuentaBancariaCuentaCliente.Caption = StringFormsUtil._proTextClmCuentaCliente;
            clmCuentaBancariaBorrar.Caption = StringFormsUtil._genVacio;
            //TEXTOS CUENTAS POR PAGAR
            clmCuentaPagarSaldo.Caption = StringFormsUtil._proTextClmCuentaPagarSaldo;

            lblFechaDesde.Text = StringFormsUtil._invTextLblFechaDesdeMovInv;
            lblFechaHasta.Text = StringFormsUtil._invTextLblFechaHastaMovInv;
            // As with its tooltip, the caption belongs to button index 0 of the pay-account
            // editor.
            btnPagarCuenta.Buttons[0].Caption = StringFormsUtil._proTextBtnPagarCuenta;
            //Tabs                                  
            tabInfoProveedor.Text = StringFormsUtil._proTextTabInfoProveedor;
            tabComunicacionProveedor.Text = StringFormsUtil._proTextTabComunicacionPro;
            tabDirecciones.Text = StringFormsUtil._proTextTabDireccionesPro;
            tabCuentaBancaria.Text = StringFormsUtil._proTextTabCuentaBancariaPro;
            tabCuentasPorPagar.Text = StringFormsUtil._proTextTabCuentaPagarPro;
            //valor de los combobox
            clmNombreCategoria.Caption = StringFormsUtil._genCaptionClmsCombos;
            cmlNombreTipoComunicacion.Caption = StringFormsUtil._genCaptionClmsCombos;
            clmNombrePais.Caption = StringFormsUtil._genCaptionClmsCombos;
            clmNombreTipoDireccion.Caption = StringFormsUtil._genCaptionClmsCombos;
            clmNombreBanco.Caption = StringFormsUtil._genCaptionClmsCombos;

            clmNombrePais.Caption = StringFormsUtil._genCaptionClmsCombos;
            clmNombreTipoDireccion.Caption = StringFormsUtil._genCaptionClmsCombos;
            clmCuentaPagarComprobante.Caption = StringFormsUtil._gebLblComprobante;
            clmCuentaPagarFecha.Caption = StringFormsUtil._genLblFecha;
            clmCuentaPagarMonto.Caption = StringFormsUtil._proTextClmCuentaPagarMonto;
            clmAbnonoCuentaMonto.Caption = StringFormsUtil._proTextClmAbonoCuentaMonto;
            clmAbonoCuentaComprobante.Caption = StringFormsUtil._gebLblComprobante;
            clmAbonoCuentaTipo.Caption = StringFormsUtil._proTextClmAbonoCuentaTipo;
            clmZonaGeografica.Caption = StringFormsUtil._proTextClmZonaAdmin;
            clmCuentaPagarPagar.Caption = StringFormsUtil._proTextClmCuentaPagarPagar;
            // The five search boxes get their prompt through Properties, since NullValuePrompt
            // lives on the editor's repository properties.
            srhBuscaProveedor.Properties.NullValuePrompt = StringFormsUtil._proTextSrhBuscaProveedor;
            srhBuscaContactoProveedor.Properties.NullValuePrompt = StringFormsUtil._proTextSrhBuscaContacto;
            srhBuscaDireccion.Properties.NullValuePrompt = StringFormsUtil._proTextSrhBuscaDireccion;
            srhBuscaCuentaBancaria.Properties.NullValuePrompt = StringFormsUtil._proTextSrhBuscaCuentaBancaria;
            srhBuscaCuentaPagar.Properties.NullValuePrompt = StringFormsUtil._proTextSrhBuscaCuentaPagar;


        }
        /// <summary>
        /// Does nothing unless IsShowing is true. A null supplier is replaced by a new, empty
        /// com_proveedor, so the same code path clears the editors and empties the lists. The
        /// editors are written first, then each grid is rebuilt with an empty criterion, except the
        /// payable list, which takes its filters from the current state of the controls.
        /// </summary>
        private void asignaValoresAControles(com_proveedor proveedor)
        {
            if (IsShowing)
            {
                if (proveedor == null) { proveedor = new com_proveedor(); }
                //informacion proveedor
                edtNombreCompleto.Text = proveedor.pro_nombre_nbr;
                edtCodigoProveedor.Text = proveedor.pro_codigo_cod;
                edtCedulaProveedor.Text = proveedor.pro_cedula_dsc;
                dtpFechaProveedor.DateTime = proveedor.pro_fecha_alta_fch;
                edtContactoProveedor.Text = proveedor.pro_nombre_contacto_dsc;
                cmbCategoriaProveedor.EditValue = proveedor.cap_id_idt;
                // pro_exento_boo is an integer flag. Only the value 1 checks the box, and any
                // other value, such as 0 or 2, leaves it unchecked.
                chkExentoProveedor.Checked = proveedor.pro_exento_boo == 1 ? true : false;
                memObservacionesProveedor.Text = proveedor.pro_observaciones_dsl;
                // A null, empty or whitespace-only RTN is shown as an empty string.
                edtRtnProveedor.Text = string.IsNullOrWhiteSpace(proveedor.pro_rtn_hn_dsc) ? string.Empty : proveedor.pro_rtn_hn_dsc;

                //comunicaciones
                asignaListaComunicacionesProveedor(proveedor);
                //direcciones
                asignaListaDireccionesProveedor(proveedor);
                // Runs between the address list and the bank-account list for the same supplier.
                cargaBancosProveedor(proveedor);
                //cuentas bancarias
                asignaListaCuentaBancaria(proveedor);

                DateTime fechaMasVieja = new DateTime();
                // Min throws on an empty sequence, so it is guarded by the count check. It reads
                // com_compra on every account, so each account's purchase must be loaded. Annulled
                // purchases also count towards the minimum here, even though the list later hides
                // them.
                if (proveedor.com_cuenta_pagar_proveedor.Count > 0)
                {
                    fechaMasVieja = proveedor.com_cuenta_pagar_proveedor.Min(x => x.com_compra.com_fecha_hora_tmp);
                }
                else
                {
                    // A supplier with no payable accounts starts the range at the current moment.
                    fechaMasVieja = DateTime.Now;

                }

                

                // The "from" picker keeps its previous value only when the computed date is
                // MinValue. Otherwise it moves to the oldest purchase. For example, with purchases
                // on two different days, it takes the earlier purchase's timestamp. The "to"
                // picker is left as it is.
                dtpBuscaFechaDesde.DateTime = fechaMasVieja != DateTime.MinValue ?  fechaMasVieja : dtpBuscaFechaDesde.DateTime;

                // The payable list is filtered by the current checkbox, search text and both
                // pickers. The "from" picker was just updated above.
                asignaListaCuentaPagar(proveedor,chkMostarPorCobrar.Checked,srhBuscaCuentaPagar.Text, dtpBuscaFechaDesde.DateTime, dtpBuscaFechaHasta.DateTime);


                // Passes true when the user holds _permisoModificar or the supplier has a
                // non-empty id. It is false only for a new supplier without modify permission.
                cambiaControlesLectura(_permisoModificar || proveedor.pro_id_idt != Guid.Empty);
            }
        }
        /// <summary>
        /// Binds nothing when proveedor is null, so the grid keeps its previous rows. Each filter
        /// applies only when its argument is given: text matches inside com_comprobante_visual_nbr
        /// ignoring case, "from" is inclusive, and "to" is inclusive after adjustment.
        /// SoloPendientes keeps rows whose cpp_saldo_imp is above zero. Annulled purchases, where
        /// com_anulada_boo is not 0, are always excluded, and the rows are sorted by ascending
        /// purchase date.
        /// </summary>
        private void asignaListaCuentaPagar(com_proveedor proveedor, bool SoloPendientes, string criterio = "",  DateTime? desde = null,DateTime? hasta=null)
        {
            if (proveedor != null)
            {

                // A date of DateTime.MinValue is treated the same as null, meaning no lower bound.
                if (desde!=null && desde != DateTime.MinValue)
                    desde = DateUtil.HoraMinima(desde);
                if (hasta != null && hasta != DateTime.MinValue)
                    hasta = DateUtil.HoraMinima(hasta.Value.AddDays(1));
                // The bound checks are repeated inside the lambda, so a missing date leaves that
                // side of the range open instead of comparing against null.
                List<com_cuenta_pagar_proveedor> cuentasPagar = proveedor.com_cuenta_pagar_proveedor.Where(p => (criterio != string.Empty
                    ? p.com_compra.com_comprobante_visual_nbr.ToUpper().Contains(criterio.ToUpper()) : true)
                    && ((desde != null && desde!=DateTime.MinValue)? p.com_compra.com_fecha_hora_tmp >= desde : true)
                    && ((hasta != null && hasta != DateTime.MinValue) ? p.com_compra.com_fecha_hora_tmp <=hasta : true)
                    && (SoloPendientes ? p.cpp_saldo_imp > 0 : true)
                    && (p.com_compra.com_anulada_boo == 0)
                    ).OrderBy(x=>x.com_compra.com_fecha_hora_tmp).ToList();
                // Assigning a new list replaces the whole grid content. The rows are the
                // supplier's own entity objects, not copies.
                comcuentapagarproveedorBindingSource.DataSource = cuentasPagar;
            }
        }
        /// <summary>
        /// A null supplier returns early and leaves the grid unchanged. The criterion is
        /// upper-cased once here, and each row's account name and bank name are upper-cased for
        /// comparison, so the match ignores case. An empty criterion keeps every account.
        /// </summary>
        private void asignaListaCuentaBancaria(com_proveedor proveedor, string criterio = "")
        {
            if (proveedor == null) return;
            criterio = criterio.ToUpper();
            // A row matches when either cpr_nombre_cuenta_dsc or ban_nombre_nbr contains the text.
            // For example, a search that appears in a bank's name returns every account at that
            // bank.
            List<com_cuenta_bancaria_proveedor> cuentasBancarias = proveedor.com_cuenta_bancaria_proveedor.Where(p => criterio != string.Empty
                ? p.cpr_nombre_cuenta_dsc.ToUpper().Contains(criterio)
                  || p.ban_nombre_nbr.ToUpper().Contains(criterio) : true).ToList();
            comcuentabancariaproveedorBindingSource.DataSource = cuentasBancarias;
        }
        /// <summary>
        /// A null supplier returns early. Address types are read from zontipodireccionBindingSource
        /// as it currently stands, and Cast throws if that list holds any other type.
        /// </summary>
        private void asignaListaDireccionesProveedor(com_proveedor proveedor, string criterio = "")
        {
            if (proveedor == null) return;

            List<zon_tipo_direccion> tipoDirecciones = zontipodireccionBindingSource.List.Cast<zon_tipo_direccion>().ToList();

            criterio = criterio.ToUpper();
            // This is an inner join. An address whose tdr_id_idt has no matching type in the
            // loaded list is dropped even with an empty criterion, and a type id listed twice
            // yields the address twice. The search matches the address text or the type
            // description, and only the address half of each joined pair is kept.
            List<com_proveedor_direccion> direcciones = (from p in proveedor.com_proveedor_direccion
                                            join t in tipoDirecciones on p.tdr_id_idt equals t.tdr_id_idt
                                            where criterio != string.Empty ? p.pdi_direccion_dsl.ToUpper().Contains(criterio) || t.tdr_descripcion_dsc.ToUpper().Contains(criterio) : true
                                            select new { p, t}
                                   ).Select(a => a.p).ToList();

            // The bound list replaces the grid's previous rows. Its items are the supplier's own
            // address entities.
            comproveedordireccionBindingSource.DataSource = direcciones;
        }
    }
}
