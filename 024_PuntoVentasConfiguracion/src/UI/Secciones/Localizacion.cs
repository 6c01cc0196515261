/*
 * Edits the point of sale's single localization record: main and secondary currency, sales tax,
 * and tax identification type with its abbreviation. Construction loads that record, or creates
 * and queues a new one. It then fills the lookup lists from the database context and copies the
 * record's ids into the editors, whose change handlers fill the read-only symbol and abbreviation
 * boxes. The record is registered as an observed entity, and a reported change to it restarts the
 * application. When focus leaves the section, the currency pair is checked against stored exchange
 * rates, possibly preparing a one-to-one rate, before the editor values are written back to the
 * record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Configuracion.UI.Secciones;
using System.Data.Entity.Validation;
using PuntoVentas.Common.Util;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Configuracion.Core;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;

namespace PuntoVentas.Configuracion.UI.Secciones
{
    internal class Localizacion : SeccionConfiguracion
    {
        /// <summary>
        /// Set by each Instancia call and never cleared here. The exchange-rate query and rate
        /// creation go through this instance's context rather than the calling section's, so a
        /// section built only with the constructor sees it as null.
        /// </summary>
        private static Localizacion sInstancia;
        /// <summary>
        /// The localization row being edited: the first row of con_localizacion, or a new row added
        /// to the context when the table is empty.
        /// </summary>
        private con_localizacion locacion;
        /// <summary>
        /// After a leave, holds a new one-to-one rate for the selected pair when no stored rate
        /// matches, or null when one does.
        /// </summary>
        public par_tipo_cambio _tipoCambio;
        /// <summary>
        /// Set on leave; true when the principal and secondary lookups hold the same currency id.
        /// </summary>
        public Boolean monedasIguales;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lblPais;
        private DevExpress.XtraEditors.LabelControl lblNombreMonedaPrincipal;
        private DevExpress.XtraEditors.LabelControl lblSimboloMonedaPrincipal;
        private DevExpress.XtraEditors.TextEdit edtSimboloMonedaPrincipal;
        private DevExpress.XtraEditors.LabelControl lblNombreMonedaSecundaria;
        private DevExpress.XtraEditors.LabelControl lblSimboloMonedaSecundaria;
        private DevExpress.XtraEditors.TextEdit edtSimboloMonedaSecundaria;
        private DevExpress.XtraEditors.LabelControl lblDenominacionIV;
        private DevExpress.XtraEditors.LabelControl lblSiglasIV;
        private DevExpress.XtraEditors.TextEdit edtSiglasIV;
        private DevExpress.XtraEditors.LabelControl lblCedulaJuridica;
        private DevExpress.XtraEditors.LabelControl lblAbreviacionCedulaJuridica;
        private DevExpress.XtraEditors.TextEdit edtAbreviacionCedulaJuridica;
        private System.Windows.Forms.BindingSource bsPais;
        private System.Windows.Forms.BindingSource bsMonedaPrimaria;
        private System.Windows.Forms.BindingSource bsMonedaSecundaria;
        private System.Windows.Forms.BindingSource bsLocalizacion;
        private System.Windows.Forms.BindingSource bsInfoTributaria;
        private System.Windows.Forms.BindingSource bsIV;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GridLookUpEdit lookedtMonedaPrincipal;
        private DevExpress.XtraGrid.Views.Grid.GridView grdMonedaPrimaria;
        private DevExpress.XtraEditors.GridLookUpEdit lookedtMonedaSecundaria;
        private DevExpress.XtraGrid.Views.Grid.GridView grdMonedaSecundaria;
        private DevExpress.XtraEditors.GridLookUpEdit lookedtIV;
        private DevExpress.XtraGrid.Views.Grid.GridView grdIV;
        private DevExpress.XtraEditors.GridLookUpEdit lookedtInfoTributaria;
        private DevExpress.XtraGrid.Views.Grid.GridView grdInfoTrubutaria;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolInfoTrubutaria;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolIV;
        private DevExpress.XtraGrid.Columns.GridColumn grdColMonedaSecundaria;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolMonedaPrimaria;
        private DevExpress.XtraEditors.LabelControl lblAdvertencia;
        private DevExpress.XtraEditors.LabelControl lblNombrePais;

        #region Constructor
        /// <summary>
        /// Obtiene una instancia de Seccion de tipo Localizacion
        /// </summary>
        /// <param name="conexion">Conexion Base de Datos</param>
        /// <returns>Seccion Localizacion</returns>
        public static Localizacion Instancia(CYLERIXEntities conexion)
        {
            // Each call builds a new section and replaces the shared instance, so later rate
            // checks use this section's context. The lookup lists are loaded a second time here,
            // although the constructor already filled them.
            sInstancia = new Localizacion(conexion);
            sInstancia.CargarDatosSeleccion();
            return sInstancia;
        }

        /// <summary>
        /// Constructor Seccion Localizacion
        /// </summary>
        /// <param name="conexion">Conexion de Base de Datos</param>
        public Localizacion(CYLERIXEntities conexion)
            : base(conexion)
        {            
            // InitializeComponent creates the controls and binding sources that every later step
            // uses.
            InitializeComponent();

            // Order matters. The record must exist before its values are shown. The lookup lists
            // must be filled before the editors receive ids, because setting EditValue fires the
            // change handlers that search those lists for symbols.
            CargarDatosLocacion();
            CargarDatosSeleccion();
            CargarInformacionLocacion();
        }

        /// <summary>
        /// Carga la Informacion de la localizacion en los controles
        /// </summary>
        private void CargarInformacionLocacion()
        {
            // Uses the record's country navigation; a new record without a country shows an empty
            // label. This method dereferences locacion, so it depends on CargarDatosLocacion
            // having set it.
            lblNombrePais.Text = locacion.zon_pais != null ? locacion.zon_pais.pas_nombre_nbr : string.Empty;

            // Each assignment raises the editor's EditValueChanged handler, which fills the
            // matching read-only box, such as the principal currency symbol, from the already
            // loaded lists.
            lookedtMonedaPrincipal.EditValue = locacion.lcl_moneda_principal_idt;
            lookedtMonedaSecundaria.EditValue = locacion.lcl_moneda_secundaria_idt;
            lookedtIV.EditValue = locacion.imp_id_idt; 
            // Assigned before the abbreviation, so on first load its handler may see the
            // abbreviation editor still empty and write a suggestion; the stored abbreviation on
            // the next line then replaces whatever it wrote.
            lookedtInfoTributaria.EditValue = locacion.itr_id_idt;
            edtAbreviacionCedulaJuridica.EditValue = locacion.lcl_siglas_identificacion;

            //Localizacion son entidades fundamentales, si cambia la informacion se sebe reiniciar el sistema
            ConexionDB.AgregarEntidadObservada(locacion, "pas_id_idt");
            ConexionDB.AgregarEntidadObservada(locacion, "lcl_moneda_principal_idt");
            ConexionDB.AgregarEntidadObservada(locacion, "lcl_moneda_secundaria_idt");
            ConexionDB.AgregarEntidadObservada(locacion, "imp_id_idt");
            ConexionDB.AgregarEntidadObservada(locacion, "lcl_siglas_identificacion");
            // Subscribed once per constructed section; the handler ignores changes to any entity
            // other than this section's own record.
            ConexionDB.OnCambiosEnObservados += new EventHandler<EntidadCambiadaEventArg>(ConexionDB_OnCambiosEnObservados);
        }

        /// <summary>
        /// Muestra un msj cuando haya cambios en las localizaciones
        /// </summary>
        /// <param name="sender">entidad</param>
        /// <param name="e">tipo Entidad</param>
        void ConexionDB_OnCambiosEnObservados(object sender, EntidadCambiadaEventArg e)
        {
            // Reference comparison, so only this section's record triggers the restart. After the
            // dialog, a new process of the same executable is started and this one ends
            // immediately with exit code 0.
            if (e.EntidadCambiada == locacion)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._confLocalMsjReinicioSistema, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
                System.Diagnostics.Process.Start(Application.ExecutablePath);
                System.Environment.Exit(0);
            }
        }


        /// <summary>
        /// Carga los datos en el dropdown para la selección
        /// </summary>
        private void CargarDatosSeleccion()
        {
            // A failing query is written to the console and swallowed; any binding source not yet
            // assigned keeps its designer type as data source and offers no rows.
            try
            {
                // Only countries with state flag 1 and active currencies are offered, sorted by
                // name; the tax and tax-identification lists are sorted but not filtered.
                bsPais.DataSource = ConexionDB.zon_pais.Where(x => x.pas_estado_boo == 1).OrderBy(x=>x.pas_nombre_nbr).ToList();       
                // The two currency lookups get separate lists from separate queries, so each
                // binding source keeps its own list and position.
                bsMonedaPrimaria.DataSource = ConexionDB.par_moneda.Where(m => m.mon_estado_boo == (byte)Estado.Activo).OrderBy(x => x.mon_nombre_nbr).ToList();
                bsMonedaSecundaria.DataSource = ConexionDB.par_moneda.Where(m => m.mon_estado_boo == (byte)Estado.Activo).OrderBy(x => x.mon_nombre_nbr).ToList();
                bsInfoTributaria.DataSource = ConexionDB.par_identificacion_tributaria.OrderBy(x => x.itr_nombre_nbr).ToList();
                bsIV.DataSource = ConexionDB.par_impuesto.OrderBy(x => x.imp_nombre_dsc).ToList();
                
            }
            catch (Exception e) { Console.Write(e.Message); }
        }

        /// <summary>
        /// Una veza mostrada la seccion se le aplica el estilo a los campos y se cargan los datos
        /// del negocio
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void Localizacion_Shown(object sender, EventArgs e)
        {
            // Runs on Shown rather than in the constructor, so the warning label is centred
            // against the panel's size once the section is displayed.
            CargarTextoControles();
            AplicarEstiloControles();
        }

        /// <summary>
        /// Aplica el estilo correspondiente a los campos de la seccion
        /// </summary>
        private void AplicarEstiloControles()
        {
            ValidacionUtil.PintarLineas(grdMonedaPrimaria);
            ValidacionUtil.PintarLineas(grdMonedaSecundaria);
            ValidacionUtil.PintarLineas(grdIV);
            ValidacionUtil.PintarLineas(grdInfoTrubutaria);

            ValidacionUtil.MejorTamanoColumna(lookedtMonedaPrincipal);
            ValidacionUtil.MejorTamanoColumna(lookedtMonedaSecundaria);
            ValidacionUtil.MejorTamanoColumna(lookedtIV);
            ValidacionUtil.MejorTamanoColumna(lookedtInfoTributaria);
        }

        /// <summary>
        /// Carga los datos de una localidad existente, si la localidad es nueva
        /// entonces es creada y agregada al Entity Framework
        /// </summary>
        private void CargarDatosLocacion()
        {
            try
            {
                var locales = this.ConexionDB.con_localizacion;
                // Takes the first row with no ordering, so only one localization row is ever
                // edited; any further rows are ignored.
                locacion = (from local in locales select local).FirstOrDefault();

                // When the table is empty, Create builds an entity of the context's type and Add
                // marks it for insertion on the context's next save, so later edits fill that new
                // row.
                if (locacion == null)
                {
                    locacion = locales.Create();
                    locales.Add(locacion);
                }
            }
            catch (Exception e) { Console.Write(e.Message); }
        }

        /// <summary>
        /// carga los textos de los controles de la seccion
        /// </summary>
        public void CargarTextoControles()
        {
            lblPais.Text = StringFormsUtil._confLocalLblPais;

            lblNombreMonedaPrincipal.Text = StringFormsUtil._confLocalLblNombreMonePrincipal;
            lblSimboloMonedaPrincipal.Text = StringFormsUtil._confLocalLblSimboloMonePrincipal;

            lblNombreMonedaSecundaria.Text = StringFormsUtil._confLocalLblNombreMoneSecundaria;
            lblSimboloMonedaSecundaria.Text = StringFormsUtil._confLocalLblSimboloMoneSecundaria;

            lblDenominacionIV.Text = StringFormsUtil._confLocalLblIV;
            lblSiglasIV.Text = StringFormsUtil._confLocalLblSiglasIV;

            lblCedulaJuridica.Text = StringFormsUtil._confLocalLblCedulaJuridica;
            lblAbreviacionCedulaJuridica.Text = StringFormsUtil._confLocalLblAbreviacioCedulaJuridica;
            lblAdvertencia.Text = StringFormsUtil._confLocallblAdvertencia;
            // Centres the warning horizontally in the panel using its width after the text is set;
            // for example, a 572-pixel panel and a 200-pixel label give Left = (572 - 200) / 2 =
            // 186, with integer division dropping any half pixel.
            lblAdvertencia.Left = (panelControl1.ClientSize.Width - lblAdvertencia.Size.Width) / 2;

            lblNombrePais.ToolTip = StringFormsUtil._confLocalTTPais;

            lookedtMonedaPrincipal.ToolTip = StringFormsUtil._confLocalTTNombreMonePrincipal;
            edtSimboloMonedaPrincipal.ToolTip = StringFormsUtil._confLocalTTSimboloMonePrincipal;

            lookedtMonedaSecundaria.ToolTip = StringFormsUtil._confLocalTTNombreMoneSecundaria;
            edtSimboloMonedaSecundaria.ToolTip = StringFormsUtil._confLocalTTSimboloMoneSecundaria;

            lookedtIV.ToolTip = StringFormsUtil._confLocalTTIV;
            edtSiglasIV.ToolTip = StringFormsUtil._confLocalTTSiglasIV;

            lookedtInfoTributaria.ToolTip = StringFormsUtil._confLocalTTCedulaJuridica;
            edtAbreviacionCedulaJuridica.ToolTip = StringFormsUtil._confLocalTTAbreviacioCedulaJuridica;
        }

        #endregion

        /// <summary>
        /// Este evento es llamado cuando el control pierde el foco
        /// es llamado por ejemplo cuando se cambia de seccion
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void Localizacion_Leave(object sender, EventArgs e)
        {
            // Leaves _tipoCambio and monedasIguales describing the pair that was selected at the
            // moment focus left.
            ValidarTipoCambio();
            AsignarValoresEntidad();
        }

        /// <summary>
        /// Asigna los valores del formulario a la entidad
        /// </summary>
        private void AsignarValoresEntidad()
        {
            // The casts throw if a lookup other than the secondary currency has no selection; an
            // empty secondary currency keeps the stored one, and DatosCorrectos refuses the save.
            // Values are copied to the entity only after the exchange-rate check.
            locacion.lcl_moneda_principal_idt = (Guid)lookedtMonedaPrincipal.EditValue;
            if (lookedtMonedaSecundaria.EditValue != null)
                locacion.lcl_moneda_secundaria_idt = (Guid)lookedtMonedaSecundaria.EditValue;
            locacion.imp_id_idt = (Guid)lookedtIV.EditValue;
            locacion.itr_id_idt = (Guid)lookedtInfoTributaria.EditValue;
            // A null EditValue casts to a null string, so an abbreviation that was never entered
            // is stored as null.
            locacion.lcl_siglas_identificacion = (string)edtAbreviacionCedulaJuridica.EditValue;   
        }

        #region EventosControles

        private void lookedtPais_EditValueChanged(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// Cuando se cambia la moneda principal se actualiza el simbolo de esa moneda
        /// </summary>
        /// <param name="sender">Obejeto</param>
        /// <param name="e">EventArgs</param>
        private void lookedtMonedaPrincipal_EditValueChanged(object sender, EventArgs e)
        {
            // The ToString test also rejects DBNull, whose text is empty, before the Guid cast
            // inside the lookup.
            if ((lookedtMonedaPrincipal.EditValue != null) && (lookedtMonedaPrincipal.EditValue.ToString() != string.Empty))
            {
                // Searches the list loaded into the binding source, not the database; when no
                // currency matches, the symbol box keeps its previous text.
                var unaMoneda = this.bsMonedaPrimaria.List.Cast<par_moneda>().Where(m => m.mon_id_idt == (Guid)lookedtMonedaPrincipal.EditValue).FirstOrDefault();
                if (unaMoneda != null)
                {
                    edtSimboloMonedaPrincipal.Text = unaMoneda.mon_simbolo_chr;
                }
            }
        }




        /// <summary>
        /// Cuando se cambia la moneda secundaria se actualizan los datos
        /// </summary>
        /// <param name="sender">Objeto</param>
        /// <param name="e">EventArgs</param>
        private void lookedtMonedaSecundaria_EditValueChanged(object sender, EventArgs e)
        { 
            // Same logic as the principal currency handler, applied to the secondary list and
            // symbol box.
            if ((lookedtMonedaSecundaria.EditValue != null) && (lookedtMonedaSecundaria.EditValue.ToString() != string.Empty))
            {
                var unaMoneda = this.bsMonedaSecundaria.List.Cast<par_moneda>().Where(m => m.mon_id_idt == (Guid)lookedtMonedaSecundaria.EditValue).FirstOrDefault();
                if (unaMoneda != null)
                {
                    edtSimboloMonedaSecundaria.Text = unaMoneda.mon_simbolo_chr;
                }
            }
        }

        /// <summary>
        /// Cuando se cambia el IV se carga los datos del nuevo IV, se actualiza las 
        /// siglas del IV
        /// </summary>
        /// <param name="sender">Objeto</param>
        /// <param name="e">EventArgs</param>
        private void lookedtIV_EditValueChanged(object sender, EventArgs e)
        {
            if ((lookedtIV.EditValue != null) && (lookedtIV.EditValue.ToString() != string.Empty))
            {
                // The tax is found in the loaded list; an id absent from that list leaves the
                // previous abbreviation in place.
                var unimpuesto = this.bsIV.List.Cast<par_impuesto>().Where(m => m.imp_id_idt == (Guid)lookedtIV.EditValue).FirstOrDefault();
                if (unimpuesto != null)
                {
                    edtSiglasIV.Text = unimpuesto.imp_abreviatura_abr;
                }
            }
        }




        /// <summary>
        /// Metodo que se ejecuta cuando cambia la Informacion Tributaria, para cambiar la abreviacion de la cedula juridica
        /// es una automatizacion para el usuario
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void lookedtInfoTributaria_EditValueChanged(object sender, EventArgs e)
        {
            // Suggests an abbreviation only while the abbreviation editor's value is null, so a
            // user-entered value is never replaced. The name comes from the binding source's
            // current item.
            if (edtAbreviacionCedulaJuridica.EditValue == null && bsInfoTributaria.Current != null)
            {
                string nombre = ((par_identificacion_tributaria)bsInfoTributaria.Current).itr_nombre_nbr;
                // Math.Min keeps Substring within range: a nine-letter name gives its first three
                // letters, while a two-letter name is copied whole.
                edtAbreviacionCedulaJuridica.Text = nombre.Substring(0, Math.Min(3, nombre.Length));
            }
        }

        /// <summary>
        /// Evento de carga de la seccion
        /// </summary>
        /// <param name="sender">Objeto</param>
        /// <param name="e">EventArgs</param>
        private void Localizacion_Load(object sender, EventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// Valida si una moneda principal y una moneda secundaria tienen un tipo de cambio asignado
        /// </summary>
        /// <param name="idPrincipal">ID de una moneda</param>
        /// <param name="idSecundaria">ID de una moneda</param>
        /// <returns>True si la secundaria está en el tipo de cambio con la principal</returns>
        private bool ValidaMonedaSecundaria(Guid idPrincipal, Guid idSecundaria)
        {
            // A null shared instance counts as "rate exists". ValidarTipoCambio then clears
            // _tipoCambio instead of reaching CrearTipoCambio, which needs the shared instance.
            if (sInstancia == null) return true;
            // Direction matters. With principal A and secondary B, only a row whose principal is A
            // and whose exchange currency is B matches; a stored B-to-A row does not.
            return sInstancia.ConexionDB.par_tipo_cambio
                            .Where(x => x.tca_moneda_cambiaria_idt == idSecundaria &&
                                        x.tca_moneda_principal_idt == idPrincipal).FirstOrDefault() != null;
        }

        private void lookedtMonedaSecundaria_EditValueChanging(object sender, ChangingEventArgs e)
        {        
        }

        /// <summary>
        /// Valida si al cambiar si el tipo de cambio existente es correcto, si no es correcto se solicita que se agregue uno nuevo
        /// </summary>
        private void ValidarTipoCambio()
        {

            // When either currency is empty nothing is checked, and _tipoCambio keeps whatever the
            // previous leave left in it.
            if (lookedtMonedaPrincipal.EditValue != null && lookedtMonedaSecundaria.EditValue != null)
            {
                // Equal currencies are still checked, so a rate from a currency to itself can be
                // prepared; monedasIguales below flags that case.
                if (ValidaMonedaSecundaria((Guid)lookedtMonedaPrincipal.EditValue, (Guid)lookedtMonedaSecundaria.EditValue) == false)
                {
                    CrearTipoCambio((Guid)lookedtMonedaPrincipal.EditValue, (Guid)lookedtMonedaSecundaria.EditValue);
                }
                else
                {
                    _tipoCambio = null;
                }
            }

            // An empty selection never counts as equal to the other currency. The flag is
            // recomputed on every leave, so it always reflects the current pair.
            if (lookedtMonedaPrincipal.EditValue != null && Equals(lookedtMonedaPrincipal.EditValue, lookedtMonedaSecundaria.EditValue))
            {
                monedasIguales = true;
            }
            else
            {
                monedasIguales = false;
            }
        }

        /// <summary>
        /// Prepara el form para crear el tipo de cambio
        /// </summary>
        /// <param name="idPrincipal">ID de una moneda</param>
        /// <param name="idSecundaria">ID de una moneda</param>
        private void CrearTipoCambio(Guid idPrincipal, Guid idSecundaria)
        {         
            // Both unit counts and the amount are 1, giving a neutral rate: 1 unit of the
            // principal equals 1 unit of the secondary.
            int monto = 1;

            // Create builds the entity from the shared instance's context without adding it to the
            // set; the only reference kept is _tipoCambio.
            par_tipo_cambio elTipoCambio = sInstancia.ConexionDB.par_tipo_cambio.Create();
            // Both timestamps receive the same local time, taken at the moment the rate is
            // prepared.
            elTipoCambio.tca_fecha_hora_tmp = DateTime.Now;
            elTipoCambio.tca_fecha_rige_tmp = DateTime.Now;
            elTipoCambio.tca_moneda_cambiaria_idt = idSecundaria;
            elTipoCambio.tca_moneda_principal_idt = idPrincipal;
            elTipoCambio.tca_moneda_cambiaria_unidad_ctd = monto;
            elTipoCambio.tca_moneda_principal_unidad_ctd = monto;
            elTipoCambio.tca_monto_cambiario_imp = 1;
            // Stores the id of the currently logged-in user on the rate.
            elTipoCambio.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;

            //Asignar el campo de tipocambio          
            _tipoCambio = elTipoCambio;
        }

        public override bool DatosCorrectos()
        {
            // Fails only when either currency is unselected.
            return lookedtMonedaPrincipal.EditValue != null && lookedtMonedaSecundaria.EditValue != null;
        }

        #region componentes

        /// <summary>
        /// Libera los recursos
        /// </summary>
        /// <param name="disposing">True si lbierar otros recursos</param>
        protected override void Dispose(bool disposing)
        {
            // The binding sources were created with this container, so disposing it releases them;
            // child controls are released by the base form's disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Metodo que inicializa todos los componentes y eventos del form
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsLocalizacion = new System.Windows.Forms.BindingSource(this.components);
            this.bsPais = new System.Windows.Forms.BindingSource(this.components);
            this.bsMonedaPrimaria = new System.Windows.Forms.BindingSource(this.components);
            this.bsMonedaSecundaria = new System.Windows.Forms.BindingSource(this.components);
            this.bsIV = new System.Windows.Forms.BindingSource(this.components);
            this.bsInfoTributaria = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblNombrePais = new DevExpress.XtraEditors.LabelControl();
            this.lblAdvertencia = new DevExpress.XtraEditors.LabelControl();
            this.lblAbreviacionCedulaJuridica = new DevExpress.XtraEditors.LabelControl();
            this.edtAbreviacionCedulaJuridica = new DevExpress.XtraEditors.TextEdit();
            this.lblCedulaJuridica = new DevExpress.XtraEditors.LabelControl();
            this.lblSiglasIV = new DevExpress.XtraEditors.LabelControl();
            this.edtSiglasIV = new DevExpress.XtraEditors.TextEdit();
            this.lblDenominacionIV = new DevExpress.XtraEditors.LabelControl();
            this.lblSimboloMonedaSecundaria = new DevExpress.XtraEditors.LabelControl();
            this.edtSimboloMonedaSecundaria = new DevExpress.XtraEditors.TextEdit();
            this.lblNombreMonedaSecundaria = new DevExpress.XtraEditors.LabelControl();
            this.lblSimboloMonedaPrincipal = new DevExpress.XtraEditors.LabelControl();
            this.edtSimboloMonedaPrincipal = new DevExpress.XtraEditors.TextEdit();
            this.lblNombreMonedaPrincipal = new DevExpress.XtraEditors.LabelControl();
            this.lblPais = new DevExpress.XtraEditors.LabelControl();
            this.lookedtMonedaPrincipal = new DevExpress.XtraEditors.GridLookUpEdit();
            this.grdMonedaPrimaria = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdcolMonedaPrimaria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookedtMonedaSecundaria = new DevExpress.XtraEditors.GridLookUpEdit();
            this.grdMonedaSecundaria = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdColMonedaSecundaria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookedtIV = new DevExpress.XtraEditors.GridLookUpEdit();
            this.grdIV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdcolIV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookedtInfoTributaria = new DevExpress.XtraEditors.GridLookUpEdit();
            this.grdInfoTrubutaria = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdcolInfoTrubutaria = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bsLocalizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMonedaPrimaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMonedaSecundaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInfoTributaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtAbreviacionCedulaJuridica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSiglasIV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSimboloMonedaSecundaria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSimboloMonedaPrincipal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookedtMonedaPrincipal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonedaPrimaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookedtMonedaSecundaria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonedaSecundaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookedtIV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdIV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookedtInfoTributaria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdInfoTrubutaria)).BeginInit();
            this.SuspendLayout();
            // 
            // bsLocalizacion
            // 
            this.bsLocalizacion.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.con_localizacion);
            // 
            // bsPais
            // 
            this.bsPais.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.zon_pais);
            // 
            // bsMonedaPrimaria
            // 
            this.bsMonedaPrimaria.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.par_moneda);
            // 
            // bsMonedaSecundaria
            // 
            this.bsMonedaSecundaria.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.par_moneda);
            // 
            // bsIV
            // 
            this.bsIV.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.par_impuesto);
            // 
            // bsInfoTributaria
            // 
            this.bsInfoTributaria.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.par_identificacion_tributaria);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblNombrePais);
            this.panelControl1.Controls.Add(this.lblAdvertencia);
            this.panelControl1.Controls.Add(this.lblAbreviacionCedulaJuridica);
            this.panelControl1.Controls.Add(this.edtAbreviacionCedulaJuridica);
            this.panelControl1.Controls.Add(this.lblCedulaJuridica);
            this.panelControl1.Controls.Add(this.lblSiglasIV);
            this.panelControl1.Controls.Add(this.edtSiglasIV);
            this.panelControl1.Controls.Add(this.lblDenominacionIV);
            this.panelControl1.Controls.Add(this.lblSimboloMonedaSecundaria);
            this.panelControl1.Controls.Add(this.edtSimboloMonedaSecundaria);
            this.panelControl1.Controls.Add(this.lblNombreMonedaSecundaria);
            this.panelControl1.Controls.Add(this.lblSimboloMonedaPrincipal);
            this.panelControl1.Controls.Add(this.edtSimboloMonedaPrincipal);
            this.panelControl1.Controls.Add(this.lblNombreMonedaPrincipal);
            this.panelControl1.Controls.Add(this.lblPais);
            this.panelControl1.Controls.Add(this.lookedtMonedaPrincipal);
            this.panelControl1.Controls.Add(this.lookedtMonedaSecundaria);
            this.panelControl1.Controls.Add(this.lookedtIV);
            this.panelControl1.Controls.Add(this.lookedtInfoTributaria);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(572, 399);
            this.panelControl1.TabIndex = 25;
            // 
            // lblNombrePais
            // 
            this.lblNombrePais.Location = new System.Drawing.Point(272, 17);
            this.lblNombrePais.Name = "lblNombrePais";
            this.lblNombrePais.Size = new System.Drawing.Size(63, 13);
            this.lblNombrePais.TabIndex = 19;
            this.lblNombrePais.Text = "labelControl1";
            // 
            // lblAdvertencia
            // 
            this.lblAdvertencia.Location = new System.Drawing.Point(203, 374);
            this.lblAdvertencia.Name = "lblAdvertencia";
            this.lblAdvertencia.Size = new System.Drawing.Size(63, 13);
            this.lblAdvertencia.TabIndex = 18;
            this.lblAdvertencia.Text = "labelControl1";
            // 
            // lblAbreviacionCedulaJuridica
            // 
            this.lblAbreviacionCedulaJuridica.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAbreviacionCedulaJuridica.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAbreviacionCedulaJuridica.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.lblAbreviacionCedulaJuridica.Location = new System.Drawing.Point(20, 199);
            this.lblAbreviacionCedulaJuridica.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblAbreviacionCedulaJuridica.Name = "lblAbreviacionCedulaJuridica";
            this.lblAbreviacionCedulaJuridica.Size = new System.Drawing.Size(246, 13);
            this.lblAbreviacionCedulaJuridica.TabIndex = 17;
            this.lblAbreviacionCedulaJuridica.Text = "labelControl9";
            // 
            // edtAbreviacionCedulaJuridica
            // 
            this.edtAbreviacionCedulaJuridica.Location = new System.Drawing.Point(271, 197);
            this.edtAbreviacionCedulaJuridica.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtAbreviacionCedulaJuridica.Name = "edtAbreviacionCedulaJuridica";
            this.edtAbreviacionCedulaJuridica.Properties.MaxLength = 20;
            this.edtAbreviacionCedulaJuridica.Size = new System.Drawing.Size(280, 20);
            this.edtAbreviacionCedulaJuridica.TabIndex = 8;
            // 
            // lblCedulaJuridica
            // 
            this.lblCedulaJuridica.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCedulaJuridica.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCedulaJuridica.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.lblCedulaJuridica.Location = new System.Drawing.Point(20, 176);
            this.lblCedulaJuridica.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblCedulaJuridica.Name = "lblCedulaJuridica";
            this.lblCedulaJuridica.Size = new System.Drawing.Size(246, 13);
            this.lblCedulaJuridica.TabIndex = 15;
            this.lblCedulaJuridica.Text = "labelControl8";
            // 
            // lblSiglasIV
            // 
            this.lblSiglasIV.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSiglasIV.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSiglasIV.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.lblSiglasIV.Location = new System.Drawing.Point(20, 154);
            this.lblSiglasIV.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblSiglasIV.Name = "lblSiglasIV";
            this.lblSiglasIV.Size = new System.Drawing.Size(246, 13);
            this.lblSiglasIV.TabIndex = 13;
            this.lblSiglasIV.Text = "labelControl7";
            // 
            // edtSiglasIV
            // 
            this.edtSiglasIV.Location = new System.Drawing.Point(271, 151);
            this.edtSiglasIV.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtSiglasIV.Name = "edtSiglasIV";
            this.edtSiglasIV.Properties.ReadOnly = true;
            this.edtSiglasIV.Size = new System.Drawing.Size(280, 20);
            this.edtSiglasIV.TabIndex = 6;
            // 
            // lblDenominacionIV
            // 
            this.lblDenominacionIV.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDenominacionIV.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDenominacionIV.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.lblDenominacionIV.Location = new System.Drawing.Point(20, 131);
            this.lblDenominacionIV.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblDenominacionIV.Name = "lblDenominacionIV";
            this.lblDenominacionIV.Size = new System.Drawing.Size(246, 13);
            this.lblDenominacionIV.TabIndex = 11;
            this.lblDenominacionIV.Text = "labelControl6";
            // 
            // lblSimboloMonedaSecundaria
            // 
            this.lblSimboloMonedaSecundaria.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSimboloMonedaSecundaria.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSimboloMonedaSecundaria.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.lblSimboloMonedaSecundaria.Location = new System.Drawing.Point(20, 108);
            this.lblSimboloMonedaSecundaria.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblSimboloMonedaSecundaria.Name = "lblSimboloMonedaSecundaria";
            this.lblSimboloMonedaSecundaria.Size = new System.Drawing.Size(246, 13);
            this.lblSimboloMonedaSecundaria.TabIndex = 9;
            this.lblSimboloMonedaSecundaria.Text = "labelControl5";
            // 
            // edtSimboloMonedaSecundaria
            // 
            this.edtSimboloMonedaSecundaria.Location = new System.Drawing.Point(271, 106);
            this.edtSimboloMonedaSecundaria.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtSimboloMonedaSecundaria.Name = "edtSimboloMonedaSecundaria";
            this.edtSimboloMonedaSecundaria.Properties.ReadOnly = true;
            this.edtSimboloMonedaSecundaria.Size = new System.Drawing.Size(280, 20);
            this.edtSimboloMonedaSecundaria.TabIndex = 4;
            // 
            // lblNombreMonedaSecundaria
            // 
            this.lblNombreMonedaSecundaria.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNombreMonedaSecundaria.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNombreMonedaSecundaria.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.lblNombreMonedaSecundaria.Location = new System.Drawing.Point(20, 85);
            this.lblNombreMonedaSecundaria.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblNombreMonedaSecundaria.Name = "lblNombreMonedaSecundaria";
            this.lblNombreMonedaSecundaria.Size = new System.Drawing.Size(246, 13);
            this.lblNombreMonedaSecundaria.TabIndex = 7;
            this.lblNombreMonedaSecundaria.Text = "labelControl4";
            // 
            // lblSimboloMonedaPrincipal
            // 
            this.lblSimboloMonedaPrincipal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSimboloMonedaPrincipal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSimboloMonedaPrincipal.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.lblSimboloMonedaPrincipal.Location = new System.Drawing.Point(20, 63);
            this.lblSimboloMonedaPrincipal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblSimboloMonedaPrincipal.Name = "lblSimboloMonedaPrincipal";
            this.lblSimboloMonedaPrincipal.Size = new System.Drawing.Size(246, 13);
            this.lblSimboloMonedaPrincipal.TabIndex = 5;
            this.lblSimboloMonedaPrincipal.Text = "labelControl3";
            // 
            // edtSimboloMonedaPrincipal
            // 
            this.edtSimboloMonedaPrincipal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsLocalizacion, "pas_id_idt", true));
            this.edtSimboloMonedaPrincipal.Location = new System.Drawing.Point(271, 60);
            this.edtSimboloMonedaPrincipal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtSimboloMonedaPrincipal.Name = "edtSimboloMonedaPrincipal";
            this.edtSimboloMonedaPrincipal.Properties.ReadOnly = true;
            this.edtSimboloMonedaPrincipal.Size = new System.Drawing.Size(280, 20);
            this.edtSimboloMonedaPrincipal.TabIndex = 2;
            // 
            // lblNombreMonedaPrincipal
            // 
            this.lblNombreMonedaPrincipal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNombreMonedaPrincipal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNombreMonedaPrincipal.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.lblNombreMonedaPrincipal.Location = new System.Drawing.Point(20, 40);
            this.lblNombreMonedaPrincipal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblNombreMonedaPrincipal.Name = "lblNombreMonedaPrincipal";
            this.lblNombreMonedaPrincipal.Size = new System.Drawing.Size(246, 13);
            this.lblNombreMonedaPrincipal.TabIndex = 3;
            this.lblNombreMonedaPrincipal.Text = "labelControl2";
            // 
            // lblPais
            // 
            this.lblPais.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPais.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPais.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.lblPais.Location = new System.Drawing.Point(20, 17);
            this.lblPais.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new System.Drawing.Size(246, 13);
            this.lblPais.TabIndex = 1;
            this.lblPais.Text = "labelControl1";
            // 
            // lookedtMonedaPrincipal
            // 
            this.lookedtMonedaPrincipal.Location = new System.Drawing.Point(271, 37);
            this.lookedtMonedaPrincipal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookedtMonedaPrincipal.Name = "lookedtMonedaPrincipal";
            this.lookedtMonedaPrincipal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookedtMonedaPrincipal.Properties.DataSource = this.bsMonedaPrimaria;
            this.lookedtMonedaPrincipal.Properties.DisplayMember = "mon_nombre_nbr";
            this.lookedtMonedaPrincipal.Properties.NullText = "";
            this.lookedtMonedaPrincipal.Properties.View = this.grdMonedaPrimaria;
            this.lookedtMonedaPrincipal.Properties.ValueMember = "mon_id_idt";
            this.lookedtMonedaPrincipal.Size = new System.Drawing.Size(280, 20);
            this.lookedtMonedaPrincipal.TabIndex = 1;
            this.lookedtMonedaPrincipal.EditValueChanged += new System.EventHandler(this.lookedtMonedaPrincipal_EditValueChanged);
            // 
            // grdMonedaPrimaria
            // 
            this.grdMonedaPrimaria.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdcolMonedaPrimaria});
            this.grdMonedaPrimaria.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdMonedaPrimaria.Name = "grdMonedaPrimaria";
            this.grdMonedaPrimaria.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdMonedaPrimaria.OptionsView.ShowGroupPanel = false;
            // 
            // grdcolMonedaPrimaria
            // 
            this.grdcolMonedaPrimaria.Caption = "Moneda";
            this.grdcolMonedaPrimaria.FieldName = "mon_nombre_nbr";
            this.grdcolMonedaPrimaria.Name = "grdcolMonedaPrimaria";
            this.grdcolMonedaPrimaria.Visible = true;
            this.grdcolMonedaPrimaria.VisibleIndex = 0;
            // 
            // lookedtMonedaSecundaria
            // 
            this.lookedtMonedaSecundaria.Location = new System.Drawing.Point(271, 83);
            this.lookedtMonedaSecundaria.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookedtMonedaSecundaria.Name = "lookedtMonedaSecundaria";
            this.lookedtMonedaSecundaria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookedtMonedaSecundaria.Properties.DataSource = this.bsMonedaSecundaria;
            this.lookedtMonedaSecundaria.Properties.DisplayMember = "mon_nombre_nbr";
            this.lookedtMonedaSecundaria.Properties.NullText = "";
            this.lookedtMonedaSecundaria.Properties.View = this.grdMonedaSecundaria;
            this.lookedtMonedaSecundaria.Properties.ValueMember = "mon_id_idt";
            this.lookedtMonedaSecundaria.Size = new System.Drawing.Size(280, 20);
            this.lookedtMonedaSecundaria.TabIndex = 3;
            this.lookedtMonedaSecundaria.EditValueChanged += new System.EventHandler(this.lookedtMonedaSecundaria_EditValueChanged);
            this.lookedtMonedaSecundaria.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lookedtMonedaSecundaria_EditValueChanging);
            // 
            // grdMonedaSecundaria
            // 
            this.grdMonedaSecundaria.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdColMonedaSecundaria});
            this.grdMonedaSecundaria.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdMonedaSecundaria.Name = "grdMonedaSecundaria";
            this.grdMonedaSecundaria.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdMonedaSecundaria.OptionsView.ShowGroupPanel = false;
            // 
            // grdColMonedaSecundaria
            // 
            this.grdColMonedaSecundaria.Caption = "Moneda";
            this.grdColMonedaSecundaria.FieldName = "mon_nombre_nbr";
            this.grdColMonedaSecundaria.Name = "grdColMonedaSecundaria";
            this.grdColMonedaSecundaria.Visible = true;
            this.grdColMonedaSecundaria.VisibleIndex = 0;
            // 
            // lookedtIV
            // 
            this.lookedtIV.Location = new System.Drawing.Point(271, 128);
            this.lookedtIV.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookedtIV.Name = "lookedtIV";
            this.lookedtIV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookedtIV.Properties.DataSource = this.bsIV;
            this.lookedtIV.Properties.DisplayMember = "imp_nombre_dsc";
            this.lookedtIV.Properties.NullText = "";
            this.lookedtIV.Properties.View = this.grdIV;
            this.lookedtIV.Properties.ValueMember = "imp_id_idt";
            this.lookedtIV.Size = new System.Drawing.Size(280, 20);
            this.lookedtIV.TabIndex = 5;
            this.lookedtIV.EditValueChanged += new System.EventHandler(this.lookedtIV_EditValueChanged);
            // 
            // grdIV
            // 
            this.grdIV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdcolIV});
            this.grdIV.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdIV.Name = "grdIV";
            this.grdIV.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdIV.OptionsView.ShowGroupPanel = false;
            // 
            // grdcolIV
            // 
            this.grdcolIV.Caption = "IV";
            this.grdcolIV.FieldName = "imp_nombre_dsc";
            this.grdcolIV.Name = "grdcolIV";
            this.grdcolIV.Visible = true;
            this.grdcolIV.VisibleIndex = 0;
            // 
            // lookedtInfoTributaria
            // 
            this.lookedtInfoTributaria.Location = new System.Drawing.Point(271, 174);
            this.lookedtInfoTributaria.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookedtInfoTributaria.Name = "lookedtInfoTributaria";
            this.lookedtInfoTributaria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookedtInfoTributaria.Properties.DataSource = this.bsInfoTributaria;
            this.lookedtInfoTributaria.Properties.DisplayMember = "itr_nombre_nbr";
            this.lookedtInfoTributaria.Properties.NullText = "";
            this.lookedtInfoTributaria.Properties.View = this.grdInfoTrubutaria;
            this.lookedtInfoTributaria.Properties.ValueMember = "itr_id_idt";
            this.lookedtInfoTributaria.Size = new System.Drawing.Size(280, 20);
            this.lookedtInfoTributaria.TabIndex = 7;
            this.lookedtInfoTributaria.EditValueChanged += new System.EventHandler(this.lookedtInfoTributaria_EditValueChanged);
            // 
            // grdInfoTrubutaria
            // 
            this.grdInfoTrubutaria.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdcolInfoTrubutaria});
            this.grdInfoTrubutaria.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdInfoTrubutaria.Name = "grdInfoTrubutaria";
            this.grdInfoTrubutaria.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdInfoTrubutaria.OptionsView.ShowGroupPanel = false;
            // 
            // grdcolInfoTrubutaria
            // 
            this.grdcolInfoTrubutaria.Caption = "Información Tributaria";
            this.grdcolInfoTrubutaria.FieldName = "itr_nombre_nbr";
            this.grdcolInfoTrubutaria.Name = "grdcolInfoTrubutaria";
            this.grdcolInfoTrubutaria.Visible = true;
            this.grdcolInfoTrubutaria.VisibleIndex = 0;
            // 
            // Localizacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 399);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "Localizacion";
            this.Text = "Localizacion";
            this.Shown += new System.EventHandler(this.Localizacion_Shown);
            this.Leave += new System.EventHandler(this.Localizacion_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.bsLocalizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMonedaPrimaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMonedaSecundaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInfoTributaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtAbreviacionCedulaJuridica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSiglasIV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSimboloMonedaSecundaria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSimboloMonedaPrincipal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookedtMonedaPrincipal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonedaPrimaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookedtMonedaSecundaria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonedaSecundaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookedtIV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdIV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookedtInfoTributaria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdInfoTrubutaria)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
