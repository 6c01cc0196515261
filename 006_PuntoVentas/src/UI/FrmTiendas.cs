/*
 * Edits store records: it lists stores that match the search text, copies editor values into the
 * shared static segTienda entity, validates them and saves through controladorTienda. Guardar
 * either inserts or updates, depending on CreaNuevaTienda. The constructor wires the permission
 * handler, registers the controller's context with the base form, and hands the base form
 * ActualizaDatosTienda as its pre-step. Tax data for Honduras is only read or written when the
 * running country is HN. The electronic-invoicing setting makes the zone control required and
 * turns on the zone and address checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common;
using PuntoVentas.Controladores;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Utils;
using PuntoVentas.Common.UI;
using PuntoVentas.Controladores;
using System.ServiceProcess;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.UI.Compartido;

namespace PuntoVentas.UI
{
    public partial class FrmTiendas : FormularioTabSeguridad
    {
        /// <summary>
        /// Chooses the save path in Guardar: true calls RegistrarTienda, false calls
        /// ActualizarTienda. It is reset to false after a successful insert, so later saves of the
        /// same store update it.
        /// </summary>
        bool CreaNuevaTienda;
        ICollection<seg_tienda_comunicacion> ColComunicaciones;
        /// <summary>
        /// Static, so every instance of this form shares the same store entity.
        /// ActualizaDatosTienda and ValidarBodegasTiendaUsuario treat null as "no store loaded".
        /// </summary>
        public static seg_tienda segTienda;
        private seg_perfil_usuario_tienda segPerfilUTienda;
        private CtrlZona controladorZona = new CtrlZona();
        /// <summary>
        /// Static controller shared by all instances; its context is the one registered with the
        /// base form and refreshed on construction.
        /// </summary>
        public static CtrlTienda controladorTienda = new CtrlTienda();
        public static CtrlPerfil controladorPerfil = new CtrlPerfil();
        public static PuntoVentas.UI.Util.CtrlArbolPermisos controladorArbol = new PuntoVentas.UI.Util.CtrlArbolPermisos();
        /// <summary>
        /// Filled by CargarTiposComunicaciones with the same list that is bound to
        /// partipocomunicacionBindingSource.
        /// </summary>
        List<par_tipo_comunicacion> listaTiposComunicacion;


        /// <summary>
        /// Id de la tienda que se considera la principal, id es duro porque se ocupa para no poder borrar la tienda
        /// </summary>
        private Guid IdTiendaPrincipal = new Guid("2B6116E5-AF4C-4076-8C44-0DEB311E6383");
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="FrmTiendas"/>
        /// </summary>
        /// <param name="seguridad"></param>
        public FrmTiendas(FrmSeguridad seguridad) : base(seguridad)
        {
            InitializeComponent();
            AsignarTextosAControles();
            AsignaCantidadCaracteres();
            OnPermisoCambiado += PermisoCambiado;
            contextos.Add(controladorTienda.entidades);
            // The base form receives the method that copies editor values into segTienda; that
            // method returns true even when no store is loaded.
            EjecutaFuncionPrevia = ActualizaDatosTienda;
            AsignarEstilos();
            ReubicacionControles();
            this.gridViewComunicacionesGeneral.AddRequiredColumn("tdc_comunicacin_dsl");
            // The controller detaches everything and then refreshes its context, in that order,
            // and the same refresh is kept in _refrescarForm for later reuse.
            controladorTienda.DesadjuntaTodo();
            controladorTienda.RefrescaContexto();
            _refrescarForm = controladorTienda.RefrescaContexto;
        }

        private void ReubicacionControles()
        {
            btnAgregarNuevo.Visible = false;
            // Moves the unlock button 20 pixels left of the hidden add button's spot; for example,
            // an add button at X=300 puts the unlock button at X=280 on the same Y.
            btnDesbloquearConfiguracion.Location = new System.Drawing.Point(btnAgregarNuevo.Location.X - 20, btnAgregarNuevo.Location.Y);
        }

        private void AsignaCantidadCaracteres() {
            // Caps the name at 40 characters and the postal code field at 100.
            this.edtNombre.Properties.MaxLength = 40;
            this.edtCPostal.Properties.MaxLength = 100;
        }

        /// <summary>
        /// Asigna los estilos de los controles.
        /// </summary>
        private void AsignarEstilos() {
            // Outside Honduras the tax tab is hidden. Inside it, the RTN editor is capped at 14
            // characters, which matches the exact length that ValidaRtnHonduras demands.
            if (PaisSistema.Pais != PaisEjecutando.HN) tabHonduras.PageVisible = false;
            else {
                edtHNRtn.Properties.MaxLength = 14;
            }
			ListaEstilo.EstiloLinea(LstlistaTienda);
            ValidacionUtil.PintarLineas(this.gridViewComunicacionesGeneral);
            ValidacionUtil.PintarLineas(this.gridViewUsertienda);
            ValidacionUtil.PintarLineas(this.grdViewBodegas);
            ValidacionUtil.PintarLineas(this.grdViewPerfUsr);
            ValidacionUtil.PintarLineas(this.grdViewPais);
            ValidacionUtil.PintarLineas(this.ClgEditView);
            ValidacionUtil.PintarLineas(this.gridviewUserSelected);
            ValidacionUtil.PintarLineas(this.gridViewBodegaSelected);
            ValidacionUtil.PintarLineas(this.gridViewComunicacionGrid);
            ValidacionUtil.MejorTamanoColumna(this.cmbPais);
            ValidacionUtil.MejorTamanoColumna(this.cmbGridComunicacion);
            ValidacionUtil.MejorTamanoColumna(cmbBodegas);
            ValidacionUtil.MejorTamanoColumna(cmbUsuariosGeneral);
            ValidacionUtil.MejorTamanoColumna(cmbPerfilUser);
            // The zone is marked required only when electronic invoicing is on; ZonaDistrito and
            // Direccion skip their checks under the same condition.
            if (PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).FacturaElectronica.UtilizaFacturaElectronica) {
                ValidacionUtil.ControlRequerido(this.glkZona);
            }
            
        }

        private void CargaUsuarios()
        {
            segusuarioBindingSource.DataSource = controladorTienda.CargaUsuarios(segTienda);
        }

        private void PerfilNombre()
        {
            segperfilBindingSource.DataSource = segPerfilUTienda.seg_perfil;
        }

        private void CargarPerfiles()
        {
            // ToList binds a snapshot, so profiles added to the store later only show after this
            // runs again.
            grdUsuarios.DataSource = segTienda.seg_perfil_usuario_tienda.ToList();
        }

        private void CargarTiposComunicaciones()
        {
            List<par_tipo_comunicacion> lista = controladorTienda.TraerTiposComunicacion();
            partipocomunicacionBindingSource.DataSource = listaTiposComunicacion = lista.ToList<par_tipo_comunicacion>();
        }
        #region EventosFormulario

        public void PermisoCambiado(bool permiso)
        {
            panelTiendas.Enabled = permiso;
            btnAgregarNuevo.Enabled = permiso;
            btnGuardar.Enabled = permiso;
            btnEliminar.Enabled = permiso;
            btnActualizar.Enabled = permiso;
            if (Seguridad != null)
            {
                Seguridad.ActualizarIconoBoton(btnDesbloquearConfiguracion);
            }
        }
        #endregion
        /// <summary>
        /// Obtiene el listado de zonas dentro de la base de datos
        /// </summary>
        public void obtenerZona()
        {
            List<zon_zona> listaposibleszona = controladorZona.obtenerDatos("");
            zonzonaBindingSource.DataSource = listaposibleszona.ToList<zon_zona>();
        }
        /// <summary>
        /// Busca las tiendas de la base de datos segun el criterio de busqueda indicado
        /// </summary>
        /// <param name="criterio"></param>
        public void obtieneTienda(string criterio = "")
        {
            // Rebinding drops the list styling, so EstiloLinea is applied again after each query.
            LstlistaTienda.DataSource = controladorTienda.ObtenerDatos(criterio);
            ListaEstilo.EstiloLinea(LstlistaTienda);
        }
        public void obtenerPais()
        {
            List<zon_pais> listaPaises = controladorZona.obtenerPais();
            zonpaisBindingSource.DataSource = listaPaises.ToList<zon_pais>();
        }
        /// <summary>
        /// Se pinta la celda correspondiente al codigo del color, que se trae de la BD 
        /// Utiliza el metodo HTML y un SolidBrush
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClgEditView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            Rectangle rect = e.Bounds;
            // The colour column holds a hex string without '#'. For example, "FF0000" becomes
            // "#FF0000" and the cell is filled red. A null value returns early and leaves the
            // default drawing in place.
            if (e.Column.FieldName == "zon_color_clr")
            {
                if (e.CellValue == null)
                {
                    return;
                }
                using (Brush b = new SolidBrush(ColorTranslator.FromHtml("#" + e.CellValue)))
                    e.Graphics.FillRectangle(b, rect);
                // Marking the event handled stops the grid from drawing the raw text over the
                // fill.
                e.Handled = true;
            }
        }

        private void ClgEditView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {

            if (e.Column.FieldName == "zon_color_clr")
            {
                // Blanks the text of the colour column so only the painted swatch is visible.
                e.DisplayText = "";
            }
        }

        private void colorGridLookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Takes the colour of the focused lookup row and falls back to "FFFFFF" (white)
                // when the row has none. Any exception is swallowed, leaving RecColor as it was.
                object value = this.ClgEditView.GetFocusedRowCellValue("zon_color_clr");
                if (value != null)
                {
                    this.ClgEdit.RecColor = value.ToString();
                }
                else { this.ClgEdit.RecColor = "FFFFFF"; }
            }
            catch
            {

            }

        }


        #region Metodos Privados
        /// <summary>
        /// Metodo para sincronizar la entidad del formulario con el buscador
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void srhTienda_EditValueChanged(object sender, EventArgs e)
        {
            // Each text change re-queries the store list, using the search text as the criterion.
            obtieneTienda(srhTienda.Text);
        }
        /// <summary>
        /// Posiciona el cursor en el elemento especificado
        /// </summary>
        /// <param name="item">Nombre de la tiendaque se desplegará</param>
        private void CursorNuevoObjeto(string item)
        {
            // The DataSource is cleared before the list is reloaded. FindStringExact returns -1
            // when no item matches the name, which leaves nothing selected.
            LstlistaTienda.DataSource = null;
            obtieneTienda();
            LstlistaTienda.SelectedIndex = LstlistaTienda.FindStringExact(item);
        }

        private bool ValidarBodegasTiendaUsuario()
        {
            // With no store loaded, the check fails, so frmValidado blocks the save.
            if (segTienda == null)
            {
                return false;
            }

            ICollection<seg_bodega_tienda> lstBodegas = segTienda.seg_bodega_tienda;
            ICollection<seg_perfil_usuario_tienda> lstUsuarios = segTienda.seg_perfil_usuario_tienda;
            int noCumple = 0;

            // Counts failures: one if the store has no warehouses, plus one for each linked user
            // with no warehouses of their own. For example, a store with 2 warehouses and 3 users,
            // one of them without warehouses, gives noCumple=1 and returns false. No message is
            // shown for this failure.
            noCumple = lstBodegas.Count == 0 ? noCumple + 1 : noCumple;

            foreach (var item in lstUsuarios)
            {
                // Each linked user is looked up by id so that its own warehouse collection can be
                // checked.
                seg_usuario usuario = controladorTienda.UsuarioPorID(item.usr_id_idt);
                noCumple = usuario.seg_bodega_usuario.Count == 0 ? noCumple + 1 : noCumple;
            }

            return noCumple == 0;
        }

        public void ActualizaDatosInfoImpositivaHN(seg_informacion_impositiva_hn info, seg_tienda tienda) {
            // Does nothing unless the system country is Honduras.
            if (PaisSistema.Pais != PaisEjecutando.HN) return;
            // When the store has no tax record yet, one is created and added to the store, so the
            // first save also creates it.
            if (info == null) {
                info = controladorTienda.CrearInfoImpositiva();
                tienda.seg_informacion_impositiva_hn.Add(info);
            }

            // Every field is trimmed before it is stored.
            info.iih_obligado_tributario_cod = this.edtHNCodigo.Text.Trim();
            info.iih_rtn_cod = this.edtHNRtn.Text.Trim();
            info.iih_nombre_comercial_dsl = this.edtHNNombreComercial.Text.Trim();
            info.iih_razon_social_dsl = this.edtHNRazon.Text.Trim();
            info.iih_direccion_dsl = this.memHNDireccion.Text.Trim();
            info.iih_telefono_tel = this.edtHNTelefono.Text.Trim();
            info.iih_correo_dsc = this.edtHNCorreo.Text.Trim();
        }

        /// <summary>
        /// Validaciones de los campos necesarios para poder guardar la tienda
        /// </summary>
        public bool ActualizaDatosTienda()
        {
            // Returning true with no store loaded lets the base form continue.
            if (segTienda == null) return true;
            //Validando que el colorPickButton no este vacio 
            if (ClgEdit.Text.Trim() != "") segTienda.zon_id_idt = (Guid)ClgEdit.EditValue;


            segTienda.tda_nombre_nbr = this.edtNombre.Text;
            // With no country selected, the store keeps its previous country id.
            segTienda.pas_id_pais_idt = this.cmbPais.EditValue != null ? (Guid)this.cmbPais.EditValue : segTienda.pas_id_pais_idt;
            segTienda.tda_direccion_dsl = this.memDireccion.Text;
            segTienda.tda_codigo_postal_cod = this.edtCPostal.Text;
            segTienda.seg_tienda_comunicacion = segTienda.seg_tienda_comunicacion;
            segTienda.tda_nombre_comercial_nbr = edtNombreComercial.Text;
            ActualizaDatosInfoImpositivaHN(segTienda.seg_informacion_impositiva_hn.FirstOrDefault(), segTienda);

            Guid idGeoZ;
            // A null edit value converts to an empty string, so TryParse fails and leaves
            // Guid.Empty. The geographic zone is then stored as null rather than as an empty Guid.
            Guid.TryParse(Convert.ToString(glkZona.EditValue), out idGeoZ);
            if (idGeoZ != Guid.Empty) { segTienda.zge_id_idt = idGeoZ; }
            else { segTienda.zge_id_idt = null; }

            return true;
        }

        /// <summary>
        /// Valida que todos los campos del formulario esten llenos. Si los campos estan llenos retorna verdadero, falso en caso contrario
        /// </summary>
        /// <returns> false/true</returns>

        private bool frmValidado()
        {
            #region validacion bodegas y usuarios

            // The warehouse and user check runs first. It can stop the save with no dialog shown
            // and without marking any field.
            if (!ValidarBodegasTiendaUsuario())
            {
                return false;
            }

            #endregion

            //Validando que los textbox con informacion se llenen
            if ((this.edtNombre.Text.Trim() == "") || (this.cmbPais.EditValue == null) || !comunicacionesValidas())
            {
                gridViewComunicacionesGeneral.RefreshData();
                PuntoVentas.Common.UI.FrmDialogo dialog = new FrmDialogo();
                dialog.Show(StringFormsUtil._genTitMsjCYLERIX, PuntoVentas.Common.Util.StringFormsUtil._genMsjAlertCompletarCamposRequeridos, Common.UI.FrmDialogo.ImagenDialogo.Alerta, Common.UI.FrmDialogo.BotonDialogo.Aceptar);
                if (edtNombre.Text.Trim() == "")
                {
                    ValidacionUtil.ValorRequerido(edtNombre);
                }
                else
                {
                    ValidacionUtil.ControlRequerido(edtNombre);
                }
               
                if (cmbPais.EditValue == null)
                {
                    ValidacionUtil.ValorRequerido(cmbPais);
                }
                else
                {
                    ValidacionUtil.ControlRequerido(cmbPais);
                }

                return false;
            }
            else
            {
                // Passing all checks clears the required marks on the name and the country.
                ValidacionUtil.ControlRequerido(edtNombre);
                ValidacionUtil.ControlRequerido(cmbPais);
            }
            return true;
        }
        #endregion

        public override bool Guardar()
        {
            // The order is: validate the form; then, for a new store only, reject a duplicate
            // name; then insert or update. Each outcome shows its own dialog.
            if (!frmValidado())
            {
                return false;
            }

            if (CreaNuevaTienda) {
                // The name is checked after trimming. A true result is treated as "a store with
                // this name exists", and the user is sent back to the name field.
                if (controladorTienda.ValidaNombreTienda(edtNombre.Text.Trim()))
                {
                    PuntoVentas.Common.UI.FrmDialogo dialog = new FrmDialogo();
                    dialog.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._segMsjAlertTiendaExistente, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                    edtNombre.Focus();

                    return false;
                }

                if (controladorTienda.RegistrarTienda(segTienda)) {
                    // After the insert, the list is reloaded with no criterion and the new store
                    // is selected by its exact name.
                    CursorNuevoObjeto(edtNombre.Text);
                    CreaNuevaTienda = false;
                    PuntoVentas.Common.UI.FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjInfoGuardadaCorrectamente, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                    return true;
                }
                else {
                    PuntoVentas.Common.UI.FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjError, StringFormsUtil._genMsjErrorInfoGuardadaIncorrectamente, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                    return false;
                }
            }else {
                // The update path has no duplicate-name check; it only reports whether
                // ActualizarTienda succeeded.
                if (controladorTienda.ActualizarTienda(segTienda)) {
                    PuntoVentas.Common.UI.FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjInfoGuardadaCorrectamente, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                    return true;
                }
                else
                {
                    PuntoVentas.Common.UI.FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjError, StringFormsUtil._genMsjErrorInfoGuardadaIncorrectamente, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                    return false;
                }
            }        
        }
        
        private void AgregarTienda() { }

        private bool ZonaDistrito() {
            // Passes without checking when electronic invoicing is off.
            if (!PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).FacturaElectronica.UtilizaFacturaElectronica) return true;

            int cuentaDistrito = 0;
            // Guid.Empty is sent when no zone is chosen, and ValidaDistrito writes its count into
            // cuentaDistrito by ref. The zone control is marked required before the count is
            // checked.
            controladorTienda.ValidaDistrito((this.glkZona.EditValue != null) && (this.glkZona.EditValue != (object)string.Empty) ? (Guid)this.glkZona.EditValue : Guid.Empty, ref cuentaDistrito);
            int contador = 0;
            ValidacionUtil.ValorRequerido(glkZona, out contador);
            
            // Fewer than 3 counted levels rejects the zone; for example, a count of 2 shows the
            // "no district" alert and returns false.
            if (cuentaDistrito < 3)
            {

                PuntoVentas.Common.UI.FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjError, StringFormsUtil._segMsjDireccionSinDistrito, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                return false;
            }
            return true;
        }

        private bool Direccion() {
            if (!PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).FacturaElectronica.UtilizaFacturaElectronica) return true;

            string direccion = this.memDireccion.Text;
            int contador = 0;
            // The address is marked required before the check. Only null or empty text fails; text
            // made only of spaces passes because it is not trimmed.
            ValidacionUtil.ValorRequerido(memDireccion, out contador);
            if (direccion == null || direccion == string.Empty)
            {
                PuntoVentas.Common.UI.FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjError, StringFormsUtil._segMsjSinDireccion, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                return false;
            }
            return true;
        }
        private bool ValidaRtnHonduras() {
            // The trimmed RTN must be exactly 14 characters long; for example, "0801 " trims to 4
            // characters and is rejected with an alert.
            if (edtHNRtn.Text.Trim().Length != 14) {
                PuntoVentas.Common.UI.FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjTipoIdentificacionRtnHn, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                return false;
            }
            return true;
        }
    }
}
