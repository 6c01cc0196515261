/*
 * Edits sales promotions in a WinForms screen: a searchable list of promotions on the left and
 * three tabs for the general data, the activating elements and the benefits. AsignaValores copies
 * the selected inv_promocion entity, tracked by the controller's entity context, into the
 * controls, and turns its details and gift articles into the view lists ElementosAgregados and
 * ArticulosRegaliaAgregados. DatosGuardar validates the controls, writes them back onto the same
 * entity, rebuilds its child collections and passes the removed rows to the controller before
 * saving. A promotion whose prm_id_idt is Guid.Empty is treated as not yet saved, and the add
 * button will not start another while one exists.
 */
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Inventario.Controladores;
using PuntoVentas.Inventario.Models;
using PuntoVentas.Inventario.Properties;
using PuntoVentas.Seguridad.Core;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using PuntoVentas.Seguridad.Modelos;

namespace PuntoVentas.Inventario.UI
{
    public partial class FrmPromociones : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Promotion being edited, or null when none is chosen. It stays attached to
        /// _ctrlPromociones.entidades, so every field written here is tracked until the controller
        /// saves. A Guid.Empty prm_id_idt marks one created by CreaNuevaPromo and not yet saved.
        /// </summary>
        private inv_promocion _Promocion;
        private List<inv_promocion_detalle> _ListPromoDetalle = new List<inv_promocion_detalle>();
        /// <summary>
        /// Candidate activators offered in the search dialog. CargaElemento refills it each time
        /// the add button is pressed, and EventoBusqueda filters it.
        /// </summary>
        public List<Elemento> Elementos = new List<Elemento>();
        /// <summary>
        /// Activator rows shown in grdPromociones. DetalleToElementos rebuilds it from the entity's
        /// details, the search callbacks append to it, and ElementosToDetalle writes it back before
        /// saving.
        /// </summary>
        public List<Elemento> ElementosAgregados = new List<Elemento>();
        /// <summary>
        /// Rows removed from the activator grid. They are handed to EliminarDetalle on each save
        /// attempt and cleared only after GuardarPromocion succeeds.
        /// </summary>
        private List<Elemento> ElementosBorrar = new List<Elemento>();
        /// <summary>
        /// Gift articles offered in the search dialog, as returned by ListaTotalRegalia.
        /// </summary>
        public List<Regalia> ArticulosRegaliaFiltrado = new List<Regalia>();
        /// <summary>
        /// Gift rows shown in grdRegalia. It mirrors inv_promocion_articulo_regalia and is matched
        /// back to it by art_id_idt.
        /// </summary>
        private List<Regalia> ArticulosRegaliaAgregados = new List<Regalia>(); 
        /// <summary>
        /// Gift rows removed in the grid or by unchecking chkArtRegalia. They are passed to
        /// EliminarRegalia when saving and cleared after a successful save.
        /// </summary>
        private List<Regalia> ArticulosRegaliaBorrar = new List<Regalia>(); 
        /// <summary>
        /// A value of 1 shows the country and store lookups and takes the store from lkeTienda; any
        /// other value uses the logged-in user's store. It is 0 until RefrescaFormulario calls
        /// ObtieneCentraliza.
        /// </summary>
        private byte Centraliza;

        /// <summary>
        /// Controller that loads lookups and creates, saves and deletes entities. Its entidades
        /// context owns _Promocion and the child entities built for it here.
        /// </summary>
        public CtrlPromociones _ctrlPromociones = new CtrlPromociones();

        /// <summary>
        /// Order matters: the designer controls must exist before texts, styles, permissions and
        /// masks are applied, and AsignaMascaras replaces the masks given in the designer.
        /// AsignarPermisos runs here with _Promocion still null, so only the three toolbar buttons
        /// are set.
        /// </summary>
        public FrmPromociones(Modulo modulo)
            : base(modulo)
        {
            InitializeComponent();
            AsignarTextosAControles();
            AplicaEstilos();
            AsignarPermisos();

            ValidacionUtil.MejorTamanoColumna(cmbDiasEfectivos);
            ValidacionUtil.MejorTamanoColumna(cmbTipoElemento);
            ValidacionUtil.MejorTamanoColumna(lkePais);
            ValidacionUtil.MejorTamanoColumna(lkeTienda);
            ValidacionUtil.MejorTamanoColumna(lkeTipoPromocion);
            AsignaMascaras();
            // The context is registered with the base form. AsignaDatos is attached to its
            // EjecutaFuncionPrevia hook, which fills the entity without the blank-field checks.
            contextos.Add(_ctrlPromociones.entidades);
            EjecutaFuncionPrevia += AsignaDatos;
        }

        /// <summary>
        /// Replaces the designer's edit masks with the shared ones. Quantity masks go on the
        /// activator and gift quantities, amount masks on the fixed, coupon and invoice amounts,
        /// and percentage masks on both discount editors.
        /// </summary>
        private void AsignaMascaras()
        {
            MascarasUtil.AplicaMascaraCantidadesDecimales(edtActivadorCantidad);
            MascarasUtil.AplicaMascaraImporte(txtMontoFijo);
            MascarasUtil.AplicaMascaraImporte(txtMontoCupon);
            MascarasUtil.AplicaMascaraCantidadesDecimales(rpedtCantidadRegalia);
            MascarasUtil.AplicaMascaraImporte(txtMontoFactura);
            MascarasUtil.AplicaMascaraPorcentaje(rpedtDescuento);
            MascarasUtil.AplicaMascaraPorcentaje(txtDescuento);
        }

        /// <summary>
        /// The toolbar buttons follow the add and delete rights. The tabs then depend on the
        /// promotion's state. For an unsaved promotion (Guid.Empty id) they are enabled only when
        /// the user may add, and are otherwise left as they were. For a saved one they follow the
        /// modify right. With no promotion the tabs are not touched.
        /// </summary>
        private void AsignarPermisos()
        {
            btnAgregarPromo.Enabled = GestorUsuarios.UsuarioLogeado.AgregarPromociones();
            btnEliminar.Enabled = GestorUsuarios.UsuarioLogeado.EliminarPromociones();
            if (_Promocion != null)
            {
                if (_Promocion.prm_id_idt == Guid.Empty)
                {
                    if (GestorUsuarios.UsuarioLogeado.AgregarPromociones())
                    {
                        ValidacionUtil.ValidarTabs(tabPromociones, "Enabled", true);
                    }
                }
                else
                {
                    var estado = GestorUsuarios.UsuarioLogeado.ModificarPromociones();
                    ValidacionUtil.ValidarTabs(tabPromociones, "Enabled", estado);
                }
            }
        }

        /// <summary>
        /// Sets the flag to 1 unconditionally, so after the first RefrescaFormulario every
        /// Centraliza == 1 branch in this form is taken.
        /// </summary>
        private void ObtieneCentraliza()
        {
            Centraliza = 1;
        }

        /// <summary>
        /// Applies the shared line styling to the promotion list and row painting to each grid and
        /// lookup view.
        /// </summary>
        private void AplicaEstilos()
        {
            ListaEstilo.EstiloLinea(lstPromociones);
            ValidacionUtil.PintarLineas(grdViewPromociones);
            ValidacionUtil.PintarLineas(grdViewRegalia);
            ValidacionUtil.PintarLineas(grdViewTipo);
            ValidacionUtil.PintarLineas(grdViewTienda);
            ValidacionUtil.PintarLineas(grdViewPais);
        }

        /// <summary>
        /// Fills the country lookup. The store lookup is filled only later, when lkePais changes
        /// and lkePais_EditValueChanged calls CargaTiendas.
        /// </summary>
        private void CargaPais()
        {
            zonpaisBindingSource.DataSource = _ctrlPromociones.CargaPais();
        }

        private void CargaTiendas(Guid idPais)
        {
            segtiendaBindingSource.DataSource = _ctrlPromociones.CargaTiendas(idPais);
        }

        /// <summary>
        /// Loads the promotion types. Their prm_codigo_cod values (1, 2 or 3) drive
        /// AsignaTipoPromocion.
        /// </summary>
        private void CargaTipoPromo()
        {
            invpromociontipoBindingSource.DataSource = _ctrlPromociones.CargaTiposPromo();
        }

        /// <summary>
        /// Passes null as the filter, whereas srhTiendas_EditValueChanged passes the typed text.
        /// </summary>
        private void CargaListaPromociones()
        {
            List<inv_promocion> Promociones = _ctrlPromociones.ListaPromociones(null);
            invpromocionBindingSource.DataSource = Promociones;
        }

        /// <summary>
        /// Reloads the list and the lookups. When there are no promotions at all, a new unsaved
        /// promotion is created and added to the context, so the form has an entity to fill even
        /// with an empty list. The country lookup is shown and loaded before the types.
        /// AsignaTipoPromocion then syncs the type group with whatever type is currently selected.
        /// </summary>
        private void RefrescaFormulario()
        {
            CargaListaPromociones();
            if (invpromocionBindingSource.List.Count == 0)
            {
                CreaNuevaPromo();
            }

            ObtieneCentraliza();

            if (Centraliza == 1)
            {
                lkePais.Visible = true;
                lkeTienda.Visible = true;
                lblPais.Visible = true;
                lblTienda.Visible = true;
                CargaPais();
            }
            
            CargaTipoPromo();
            AsignaTipoPromocion();
        }

        /// <summary>
        /// Loading waits until the form is shown. The selection handler is called directly with
        /// null arguments, which it does not use, so the selected promotion of the freshly loaded
        /// list, if any, reaches the controls.
        /// </summary>
        private void FrmPromociones_Shown(object sender, EventArgs e)
        {
            RefrescaFormulario();
            lstPromociones_SelectedValueChanged(null, null);
        }

        private void cmbTipoElemento_EditValueChanged(object sender, EventArgs e)
        {
       
        }

        /// <summary>
        /// id is the element type combo's value as text, i.e. the checked types among 1
        /// Departamento, 2 Producto and 3 Artículo. The current ElementosAgregados is passed with
        /// it, so the controller can take the rows already in the grid into account.
        /// </summary>
        private void CargaElemento(string id)
        {
            Elementos = _ctrlPromociones.ElementosTotal(id, ElementosAgregados);
        }

        /// <summary>
        /// Enables the type-specific fields by prm_codigo_cod. Type 1 needs neither invoice amount
        /// nor days, so both are disabled and set to 0. Type 2 turns on the invoice amount and
        /// zeroes the days. Type 3 turns on the days and zeroes the amount. A null type returns at
        /// once, and any other code changes nothing. Convert.ToInt32 requires a numeric value.
        /// Because this overwrites the amounts, AsignaValores sets them after the type.
        /// </summary>
        private void AsignaTipoPromocion()
        {
            if (lkeTipoPromocion.EditValue == null)
                return;
            if (Convert.ToInt32(lkeTipoPromocion.EditValue) == 1)
            {
                grpTipoPromocion.Enabled = true;
                chkLapsoTiempo.Checked = false;
                chkMontoFactura.Checked = false;
                chkMontoFactura.Enabled = false;
                chkLapsoTiempo.Enabled = false;
                txtMontoFactura.Text = "0";
                spDias.Text = "0";
                txtMontoFactura.Enabled = false;
                spDias.Enabled = false;

            }
            else if (Convert.ToInt32(lkeTipoPromocion.EditValue) == 2)
            {

                grpTipoPromocion.Enabled = true;
                chkLapsoTiempo.Enabled = false;
                spDias.Enabled = false;
                chkMontoFactura.Enabled = true;
                chkMontoFactura.Checked = true;
                txtMontoFactura.Enabled = true;
                spDias.Value = 0;
                chkLapsoTiempo.Checked = false;

            }
            else if (Convert.ToInt32(lkeTipoPromocion.EditValue) == 3)
            {
                grpTipoPromocion.Enabled = true;
                chkLapsoTiempo.Enabled = true;
                chkLapsoTiempo.Checked = true;
                spDias.Enabled = true;
                chkMontoFactura.Enabled = false;
                chkMontoFactura.Checked = false;
                txtMontoFactura.Enabled = false;
                txtMontoFactura.Text = "0";
                

                chkMontoFactura.Checked = false;
            }
        }   

        /// <summary>
        /// Runs on every type change, including those made in code by AsignaValores and
        /// LimpiaFormulario.
        /// </summary>
        private void lkeTipoPromocion_EditValueChanged(object sender, EventArgs e)
        {
            AsignaTipoPromocion();
        }

        /// <summary>
        /// Unchecks all seven days, then checks the item at position n - 1 for each listed number;
        /// for example "1, 3, 5" checks Lunes, Miércoles and Viernes. Every entry must be a number
        /// from 1 to 7. A null csvalues throws at Split, and an empty one yields a single empty
        /// entry that Convert.ToInt32 rejects.
        /// </summary>
        private void AsignaDiasPromocion(string csvalues)
        {

            limpiaCombos(cmbDiasEfectivos);
            string[] ns = csvalues.Split(',');

            foreach (string n in ns)
            {
                cmbDiasEfectivos.Properties.Items[Convert.ToInt32(n.Trim()) - 1].CheckState = CheckState.Checked;
            }           
            
        }

        /// <summary>
        /// Builds the candidate list from the checked element types, then opens the generic search
        /// dialog modally, keyed on Codigo. Its three callbacks add the chosen rows. The element
        /// type combo must have a value, because its EditValue is turned into text directly. After
        /// the dialog closes, the last grid row is focused and its editor opened, so a quantity can
        /// be typed right away.
        /// </summary>
        private void btnAgregarElemento_Click(object sender, EventArgs e)
        {
            CargaElemento(cmbTipoElemento.EditValue.ToString());
            var formBusqueda = new FormularioBusquedaGenerico<Elemento>(Elementos, true, "Codigo")
            {
                Text = StringFormsUtil._invTextBusqElemento
            };
            formBusqueda.OnBusquedaRequerida += EventoBusqueda;
            formBusqueda.OnDatoSeleccionado += DatoSeleccionado;
            formBusqueda.OnElementosSeleccionados += ElementosSeleccionados;
            formBusqueda.ShowDialog();
            grdViewPromociones.FocusedRowHandle = grdViewPromociones.RowCount - 1;
            grdViewPromociones.ShowEditor();
        }

        /// <summary>
        /// Callback for a multiple selection from the dialog. It appends each element in order
        /// without checking whether it is already in the list, then rebinds and refreshes the grid.
        /// Returns true in every case.
        /// </summary>
        private Boolean ElementosSeleccionados(Elemento[] elementos)
        {
            foreach (var elemento in elementos)
            {
                 ElementosAgregados.Add(elemento);     
            }

            grdPromociones.DataSource = ElementosAgregados;
            grdViewPromociones.RefreshData();
            return true;
        }

        /// <summary>
        /// Procesa la busqueda emitida por el formulario generico de busqueda.
        /// </summary>
        /// <param name="criterioBusqueda">Criterio enviado por el form generico</param>
        /// <returns>Lista de coincidencias</returns>
        private List<Elemento> EventoBusqueda(string criterioBusqueda)
        {
            // Case-insensitive substring match on description or code. && binds tighter than ||,
            // so each null check guards only its own field. For example the criterion "cola"
            // matches a description "Coca Cola" or any code containing "COLA". criterioBusqueda
            // itself must not be null.
            return Elementos.Where(
                p =>
                    p.Descripcion!=null &&  p.Descripcion.ToUpper().Contains(criterioBusqueda.ToUpper())
                    ||
                    p.Codigo != null && p.Codigo.ToUpper().Contains(criterioBusqueda.ToUpper())
                    ).ToList();
        }

        /// <summary>
        /// Procesa el dato seleccionado, emitido por el formulario generico de busqueda.
        /// </summary>
        /// <param name="seleccionado">Item Seleccionado</param>
        /// <returns></returns>
        private Boolean DatoSeleccionado(Elemento seleccionado)
        {      
            // Single-selection callback, with the same effect as ElementosSeleccionados for one
            // element.
            ElementosAgregados.Add(seleccionado);
            grdPromociones.DataSource = ElementosAgregados;
            grdViewPromociones.RefreshData();          
            return true;
        }

        /// <summary>
        /// Removes the focused row from the grid list and remembers it in ElementosBorrar, so
        /// EliminarDetalle can drop the matching detail on the next save. The entity itself is not
        /// touched until then.
        /// </summary>
        private void btnEliminarElemento_Click(object sender, EventArgs e)
        {
            Elemento ElementoEliminar = grdViewPromociones.GetFocusedRow() as Elemento;
            ElementosBorrar.Add(ElementoEliminar);
            ElementosAgregados.Remove(ElementoEliminar);
            grdViewPromociones.RefreshData();
        }

        private void lstPromociones_SelectedValueChanged(object sender, EventArgs e)
        {
            // A null selection (empty list) leaves the fields as they are, and only the
            // permissions are reapplied. It keeps an unsaved promotion (the one RefrescaFormulario
            // makes for an empty list), which otherwise stayed in the context with no type or store.
            var elegida = lstPromociones.SelectedItem as inv_promocion;
            _Promocion = elegida ?? (_Promocion?.prm_id_idt == Guid.Empty ? _Promocion : null);
            SeteaColoresCampos();
            if (elegida != null)
            {
                // Before the chosen promotion is loaded, every entity the context holds as Added
                // is detached. This discards unsaved promotions, details and benefits created
                // earlier, so a later save does not insert them.
                EliminaModificadas();
                AsignaValores();
            }
            
            AsignarPermisos();
        }

        /// <summary>
        /// Only a stored 1 checks the box; any other value clears it. asignaActiva writes it back
        /// as 1 or 0.
        /// </summary>
        private void ValidaActiva()
        {
            if (_Promocion.prm_estado_boo == 1)
            {
                chkActiva.Checked = true;
            }
            else
            {
                chkActiva.Checked = false;
            }


        }

        /// <summary>
        /// Copies _Promocion into the controls, and the order of steps matters. Setting lkePais
        /// fires lkePais_EditValueChanged, which loads that country's stores before lkeTienda is
        /// set. Setting the type runs AsignaTipoPromocion, which resets amount and days, so those
        /// are assigned after it. The gift list is rebuilt before TieneArticulosRegalia, so an
        /// unchecked chkArtRegalia finds no rows and asks nothing. seg_tienda, zon_pais,
        /// inv_promocion_tipo and the child collections must be loaded.
        /// </summary>
        private void AsignaValores()
        {
            ValidaActiva();
            if (Centraliza == 1)
            {
                lkePais.EditValue = _Promocion.seg_tienda.zon_pais.pas_id_idt;
                lkeTienda.EditValue = _Promocion.seg_tienda.tda_id_idt;
            }
            txtNombrePromocion.Text = _Promocion.prm_descripcion_dsc;
            lkeTipoPromocion.EditValue = _Promocion.inv_promocion_tipo.prm_codigo_cod;
            txtMontoFactura.Text = _Promocion.prm_monto_factura_imp.ToString();
            spDias.EditValue = _Promocion.prm_dias_fecha_vecimiento_cte;
            AsignaDiasPromocion(_Promocion.prm_dias_csv);
            dtpfechaIni.EditValue = _Promocion.prm_fecha_inicio_fch;
            dtpFechaFin.EditValue = _Promocion.prm_fecha_final_fch;
            tmeIni.EditValue = _Promocion.prm_hora_inicio_tmp;
            tmeFin.EditValue = _Promocion.prm_hora_final_tmp;
            DetalleToElementos(_Promocion.inv_promocion_detalle.ToList());
            // The grid is rebound to the same list object and then refreshed, so the rebuilt rows
            // show.
            grdPromociones.DataSource = ElementosAgregados;
            grdViewPromociones.RefreshData();
            ArticuloRegaliaToRegalia(_Promocion.inv_promocion_articulo_regalia.ToList());
            grdRegalia.DataSource = ArticulosRegaliaAgregados;
            grdViewRegalia.RefreshData(); 

            DescuentoOMontoFijo();

            // The stored byte goes straight into EditValue, which the checkbox maps through
            // ValueChecked 1 and ValueUnchecked 0. The stored flag then equals the new state, so
            // chkMontoCupon_CheckStateChanged does not ask to remove the coupon.
            chkMontoCupon.EditValue = _Promocion.prm_cupon_boo;

            //Esta linea de codigo asigna el monto del cupon y validez de este a sus campos
            txtMontoCupon.Text = _Promocion.inv_promocion_beneficio.FirstOrDefault()?.pbe_cupon_imp.ToString();
            // With no benefit row, the null-conditional yields null and both coupon boxes are left
            // empty.
            txtDiasValidez.Text = _Promocion.inv_promocion_beneficio.FirstOrDefault()?.pbe_validez_cupon_fch.ToString();
            TieneArticulosRegalia();
        }

        /// <summary>
        /// Resets both discount kinds, then takes them from the first benefit row. A non-zero
        /// percentage wins over a fixed amount: a row with 10 and 5.00 shows Porcentaje with 10 and
        /// a fixed amount of 0. With no benefit row, or with both values zero or null, neither
        /// option is checked.
        /// </summary>
        private void DescuentoOMontoFijo()
        {
            // Set from the stored flag first. Since it equals the stored value, VerificaDescuento
            // does not prompt.
            chkDescGen.EditValue = _Promocion.prm_descuento_boo;
            chkPorcentaje.Checked = false;
            chkMontoFijo.Checked = false;
            txtDescuento.Text = "0";
            txtMontoFijo.Text = "0";
            inv_promocion_beneficio Beneficio = (from p in _Promocion.inv_promocion_beneficio select p).FirstOrDefault();
            //linea que asigna descuento o monto fijo dependiendo de cual esté capturado en el beneficio de la promocion
            if (Beneficio != null)
            {
                if (Beneficio.pbe_descuento_prc != 0 && Beneficio.pbe_descuento_prc != null)
                {
                    // Checking Porcentaje fires chkDescuento_CheckedChanged, which clears Monto
                    // fijo if it was checked.
                    chkPorcentaje.Checked = true;
                    chkMontoFijo.Checked = false;
                    txtDescuento.Text = Beneficio.pbe_descuento_prc.ToString();
                    txtMontoFijo.Text = "0";
                }
                else if (Beneficio.pbe_monto_fijo_imp != 0 && Beneficio.pbe_monto_fijo_imp != null)
                {
                    chkMontoFijo.Checked = true;
                    chkPorcentaje.Checked = false;                    
                    txtMontoFijo.Text = Beneficio.pbe_monto_fijo_imp.ToString();
                    txtDescuento.Text = "0";
                }
            }
        }


        private void DisplayTrackedEntities()
        {
            Console.WriteLine("");
            foreach (DbEntityEntry dbEntityEntry in _ctrlPromociones.entidades.ChangeTracker.Entries().Where(x => x.State == EntityState.Modified))
            {
                Console.WriteLine("Entity Name: {0}", dbEntityEntry.Entity.GetType().FullName);
                Console.WriteLine("Status: {0}", dbEntityEntry.State);
            }
            Console.WriteLine("");
            Console.WriteLine("---------------------------------------");
        }

        /// <summary>
        /// Detaches the entries in the Added state, whatever their type. Modified entries stay
        /// tracked.
        /// </summary>
        private void EliminaModificadas()
        {
            foreach (var ent in _ctrlPromociones.entidades.ChangeTracker.Entries().Where(x => x.State == EntityState.Added))
            {
                ent.State = EntityState.Detached;
            }           
        }

        private void MontoCupon()
        {
            txtMontoCupon.Text = "0"; //Asigna 0 a la caja de texto del monto del cupon
            txtDiasValidez.Text = "0"; //Asigna 0 a la caja de texto de los dias de validez para cada cupon
            inv_promocion_beneficio Cupon = (from p in _Promocion.inv_promocion_beneficio select p).FirstOrDefault();
            if (Cupon != null)
            {
                if (Cupon.pbe_cupon_imp != 0 && Cupon.pbe_cupon_imp != null)
                {
                    chkMontoCupon.Checked = true;
                    txtMontoCupon.Text = Cupon.pbe_cupon_imp.ToString();
                    txtDiasValidez.Text = Cupon.pbe_validez_cupon_fch.ToString();
                }
                else
                {
                    chkMontoCupon.Checked = false;
                    txtMontoCupon.Text = "0";
                    txtDiasValidez.Text = null;
                }
            }
        }

        /// <summary>
        /// Turns each detail into a grid row whose Id is a type tag, a dash and the referenced
        /// GUID: X- for a family, Y- for a product and Z- for an article. The detail's own id is
        /// kept in pmdID, so ElementosToDetalle can find the detail again. A detail with more than
        /// one of the three ids set produces one row for each. The matching inv_familia,
        /// inv_producto or inv_articulo must be loaded.
        /// </summary>
        private void DetalleToElementos(List<inv_promocion_detalle> listaDetalles)
        {
            ElementosAgregados.Clear();

            foreach (inv_promocion_detalle detalle in listaDetalles)
            {
                if (detalle.fam_id_idt != null)
                {
                    var elementoAgregativo = new Elemento
                    {
                        Id = "X-"+detalle.fam_id_idt,
                        Cantidad = detalle.pmd_cantidad_ctd,
                        Codigo = detalle.inv_familia.fam_codigo_cod,
                        Descripcion = detalle.inv_familia.fam_nombre_nbr, 
                        Agregativo = detalle.pmd_agregativo_boo, 
                        pmdID = detalle.pmd_id_idt
                    };
                    ElementosAgregados.Add(elementoAgregativo);
                }
                if (detalle.prd_id_idt != null)
                {
                    var elementoAgregativo = new Elemento
                    {
                        Id = "Y-" + detalle.prd_id_idt,
                        Cantidad = detalle.pmd_cantidad_ctd,
                        Codigo = detalle.inv_producto.prd_codigo_barras_cod,
                        Descripcion = detalle.inv_producto.prd_nombre_dsc,
                        Agregativo = detalle.pmd_agregativo_boo,
                        pmdID = detalle.pmd_id_idt
                    };
                    ElementosAgregados.Add(elementoAgregativo);
                }
                if (detalle.art_id_idt != null)
                {
                    var elementoAgregativo = new Elemento
                    {
                        Id = "Z-"+ detalle.art_id_idt,
                        Cantidad = detalle.pmd_cantidad_ctd,
                        Codigo = detalle.inv_articulo.art_sku_cod.ToString(),
                        Descripcion = detalle.inv_articulo.art_nombre_nbr,
                        Agregativo = detalle.pmd_agregativo_boo,
                        pmdID = detalle.pmd_id_idt
                    };
                    ElementosAgregados.Add(elementoAgregativo);
                }
            }
        }


        private void CargaRegalia()
        {//Carga en la ventana de busqueda los articulos de regalia menos los que ya estan
            ArticulosRegaliaFiltrado = _ctrlPromociones.ListaTotalRegalia(ArticulosRegaliaAgregados);
        }

        /// <summary>
        /// Same flow as btnAgregarElemento_Click, applied to gift articles. It refreshes the
        /// candidates and opens the search dialog keyed on codigo. Afterwards it focuses the last
        /// row and opens its editor for the quantity.
        /// </summary>
        private void btnAgregarRegalia_Click(object sender, EventArgs e)
        {
            CargaRegalia();
            var formBusqueda = new FormularioBusquedaGenerico<Regalia>(ArticulosRegaliaFiltrado, true, "codigo")
            {
                Text = StringFormsUtil._invTextBusqRegalia
            };
            formBusqueda.OnBusquedaRequerida += BusquedaRegalia;
            formBusqueda.OnDatoSeleccionado += DatoSeleccionadoRegalia;
            formBusqueda.OnElementosSeleccionados += ElementosSeleccionadosRegalia;
            formBusqueda.ShowDialog();
            grdViewRegalia.FocusedRowHandle = grdViewRegalia.RowCount - 1;
            grdViewRegalia.ShowEditor();
        }

        /// <summary>
        /// Appends every chosen gift without a duplicate check, rebinds grdRegalia and returns
        /// true.
        /// </summary>
        private Boolean ElementosSeleccionadosRegalia(Regalia[] regalias)
        {
            foreach (var regalia in regalias)
            {
                ArticulosRegaliaAgregados.Add(regalia);
            }

            grdRegalia.DataSource = ArticulosRegaliaAgregados;
            grdViewRegalia.RefreshData();
            return true;
        }

        private Boolean DatoSeleccionadoRegalia(Regalia seleccionado)
        {
            ArticulosRegaliaAgregados.Add(seleccionado);
            grdRegalia.DataSource = ArticulosRegaliaAgregados;
            grdViewRegalia.RefreshData();
            return true;
        }

        /// <summary>
        /// Case-insensitive substring search on article name or code. Unlike EventoBusqueda there
        /// are no null checks, so every candidate needs a non-null artNombre and codigo.
        /// </summary>
        private List<Regalia> BusquedaRegalia(string criterioBusqueda)
        {
            return ArticulosRegaliaFiltrado.Where(
               p =>
                   p.artNombre.ToUpper().Contains(criterioBusqueda.ToUpper())
                   ||
                   p.codigo.ToUpper().Contains(criterioBusqueda.ToUpper())
                   ).ToList();

        }
        private void btnEliminarRegalia_Click(object sender, EventArgs e)
        {
            Regalia RegaliaEliminar = grdViewRegalia.GetFocusedRow() as Regalia;
            ArticulosRegaliaBorrar.Add(RegaliaEliminar);
            ArticulosRegaliaAgregados.Remove(RegaliaEliminar);
            grdViewRegalia.RefreshData();
        }


        /// <summary>
        /// Rebuilds ArticulosRegaliaAgregados from the entity's gift rows. It copies ids, quantity
        /// and discount, and reads name and SKU from inv_articulo, which must be loaded.
        /// </summary>
        private void ArticuloRegaliaToRegalia(List<inv_promocion_articulo_regalia> ArticulosRegalia)
        {
            ArticulosRegaliaAgregados.Clear();
            foreach (var ArtRegalia in ArticulosRegalia)
            {
                Regalia Regalia = new Regalia 
                { 
                    art_id_idt = ArtRegalia.art_id_idt, 
                    artNombre = ArtRegalia.inv_articulo.art_nombre_nbr, 
                    codigo = ArtRegalia.inv_articulo.art_sku_cod, 
                    prr_cantidad_ctd = ArtRegalia.prr_cantidad_ctd, 
                    prr_descuento_prc = ArtRegalia.prr_descuento_prc, 
                    prm_id_idt = ArtRegalia.prm_id_idt
                };
                ArticulosRegaliaAgregados.Add(Regalia);
            }
        }

        /// <summary>
        /// Writes the grid rows back by article. A row whose art_id_idt already exists in the
        /// collection updates quantity and discount there. Any other row becomes a new entity from
        /// CreaArtRegalia that is added to the collection. Rows missing from the grid are not
        /// removed here; EliminarRegalia handles them from ArticulosRegaliaBorrar.
        /// </summary>
        private void RegaliaToArticuloRegalia()
        {
            foreach (Regalia item in ArticulosRegaliaAgregados)
            {
                inv_promocion_articulo_regalia NuevaArtRegalia = _Promocion.inv_promocion_articulo_regalia.Where(p => p.art_id_idt == item.art_id_idt).FirstOrDefault();
                if (NuevaArtRegalia != null)
                {
                    NuevaArtRegalia.prr_cantidad_ctd = item.prr_cantidad_ctd; 
                    NuevaArtRegalia.prr_descuento_prc = item.prr_descuento_prc; 
                    NuevaArtRegalia.prm_id_idt = _Promocion.prm_id_idt; 
                    NuevaArtRegalia.art_id_idt = item.art_id_idt;
                }
                else
                {
                   NuevaArtRegalia = _ctrlPromociones.CreaArtRegalia();
                   NuevaArtRegalia.art_id_idt = item.art_id_idt;
                   NuevaArtRegalia.prr_cantidad_ctd = item.prr_cantidad_ctd;
                   NuevaArtRegalia.prr_descuento_prc = item.prr_descuento_prc;
                   NuevaArtRegalia.prm_id_idt = _Promocion.prm_id_idt;
                   _Promocion.inv_promocion_articulo_regalia.Add(NuevaArtRegalia);
                }
            }
        }

        /// <summary>
        /// Reads the entity collection, not the grid list, so gifts added in the grid but not yet
        /// saved do not affect the checkbox.
        /// </summary>
        private void TieneArticulosRegalia()
        {
            if (_Promocion.inv_promocion_articulo_regalia.Count > 0)
            {
                chkArtRegalia.Checked = true;
            }
            else
            {
                chkArtRegalia.Checked = false;
            }
        }

        
        /// <summary>
        /// Turns the checked state into the stored byte: 1 when active, 0 otherwise.
        /// </summary>
        private void asignaActiva()
        {
            if (chkActiva.Checked)
            {
                _Promocion.prm_estado_boo = 1;
            }
            else
            {
                _Promocion.prm_estado_boo = 0;
            }
        }

        //Funcion para convertir elementos a detalle
        private void ElementosToDetalle()
        {
            // The tag is found with Contains on the upper-cased Id, testing Z, then Y, then X. A
            // GUID's text holds only hex digits and dashes, so only the tag letter can match, and
            // Substring(2) strips the two-character tag such as "Z-". Every Id must follow the
            // format that DetalleToElementos builds, or new Guid throws. An existing detail is
            // reused only when both pmdID and the referenced id match; otherwise a new one from
            // CreaDetalle is added to the promotion.
            foreach (Elemento item in ElementosAgregados)
            {
                if (item.Id.ToUpper().Contains("Z"))
                {
                    Guid IdA = new Guid(item.Id.Substring(2));
                    inv_promocion_detalle NuevoDetalle = _Promocion.inv_promocion_detalle.Where(p => p.pmd_id_idt == item.pmdID && p.art_id_idt == IdA).FirstOrDefault();
                    if (NuevoDetalle != null)
                    {
                        NuevoDetalle.pmd_agregativo_boo = item.Agregativo;
                        NuevoDetalle.pmd_cantidad_ctd = item.Cantidad;
                        NuevoDetalle.prm_id_idt = _Promocion.prm_id_idt;
                    }
                    else
                    {
                        NuevoDetalle = _ctrlPromociones.CreaDetalle();
                        NuevoDetalle.art_id_idt = IdA;
                        NuevoDetalle.pmd_agregativo_boo = item.Agregativo;
                        NuevoDetalle.pmd_cantidad_ctd = item.Cantidad;
                        NuevoDetalle.prm_id_idt = _Promocion.prm_id_idt;
                        _Promocion.inv_promocion_detalle.Add(NuevoDetalle);
                    }
                }
                else if (item.Id.ToUpper().Contains("Y"))
                {
                    Guid IdP = new Guid(item.Id.Substring(2));
                    inv_promocion_detalle NuevoDetalle = _Promocion.inv_promocion_detalle.Where(p => p.pmd_id_idt == item.pmdID && p.prd_id_idt == IdP).FirstOrDefault();
                    if (NuevoDetalle != null)
                    {
                        NuevoDetalle.pmd_agregativo_boo = item.Agregativo;
                        NuevoDetalle.pmd_cantidad_ctd = item.Cantidad;
                        NuevoDetalle.prm_id_idt = _Promocion.prm_id_idt;
                    }
                    else
                    {
                        NuevoDetalle = _ctrlPromociones.CreaDetalle();
                        NuevoDetalle.prd_id_idt = IdP;
                        NuevoDetalle.pmd_agregativo_boo = item.Agregativo;
                        NuevoDetalle.pmd_cantidad_ctd = item.Cantidad;
                        NuevoDetalle.prm_id_idt = _Promocion.prm_id_idt;
                        _Promocion.inv_promocion_detalle.Add(NuevoDetalle);
                    }
                }
                else if (item.Id.ToUpper().Contains("X"))
                {
                    Guid IdF = new Guid(item.Id.Substring(2));
                    inv_promocion_detalle NuevoDetalle = _Promocion.inv_promocion_detalle.Where(p => p.pmd_id_idt == item.pmdID && p.fam_id_idt == IdF).FirstOrDefault();
                    if (NuevoDetalle != null)
                    {
                        NuevoDetalle.pmd_agregativo_boo = item.Agregativo;
                        NuevoDetalle.pmd_cantidad_ctd = item.Cantidad;
                        NuevoDetalle.prm_id_idt = _Promocion.prm_id_idt;
                    }
                    else
                    {
                        NuevoDetalle = _ctrlPromociones.CreaDetalle();
                        NuevoDetalle.fam_id_idt = IdF;
                        NuevoDetalle.pmd_agregativo_boo = item.Agregativo;
                        NuevoDetalle.pmd_cantidad_ctd = item.Cantidad;
                        NuevoDetalle.prm_id_idt = _Promocion.prm_id_idt;
                        _Promocion.inv_promocion_detalle.Add(NuevoDetalle);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the first benefit row, creating one through CreaBeneficio when none exists. nuevo
        /// == 0 marks that case, and such a row is attached to the promotion only on the paths that
        /// return true. With the discount enabled, exactly one kind must be chosen and its box
        /// filled. A percentage of 15 stores pbe_descuento_prc 15 and pbe_monto_fijo_imp 0; a fixed
        /// amount does the reverse. With the discount disabled, both are set to 0.
        /// </summary>
        private Boolean AsignaBeneficios()
        {
            inv_promocion_beneficio Beneficio = (from p in _Promocion.inv_promocion_beneficio select p).FirstOrDefault();
            int nuevo = 1;
            if (Beneficio == null)
            {
                nuevo = 0;
                Beneficio = _ctrlPromociones.CreaBeneficio();
            }

            if (chkDescGen.Checked)
            {
                if (chkPorcentaje.Checked)
                {//Asigna que el benerficio del descuento general esta habilotado
                    chkDescGen.Checked = true;
                    if (txtDescuento.Text.Trim() == "")
                    {
                        MensajeInfoIncompleta();
                        ValidacionUtil.ValorRequerido(txtDescuento);
                        return false ;
                    }
                    else
                    {
                        Beneficio.pbe_descuento_prc = Convert.ToDecimal(txtDescuento.Text);
                        Beneficio.pbe_monto_fijo_imp = 0;//Si es porcentaje no importa el monto fijo
                    }

                }
                else if (chkMontoFijo.Checked) //si el monto fijo esta chekeado
                {//Asigna que el benerficio del descuento general esta habilotado
                    chkDescGen.Checked = true;
                    if (txtMontoFijo.Text.Trim() == "")
                    {
                        MensajeInfoIncompleta();
                        ValidacionUtil.ValorRequerido(txtMontoFijo);
                        return false;
                        
                    }
                    else
                    {
                        Beneficio.pbe_descuento_prc = 0;//si el monto es fijo no importa el porcentaje
                        Beneficio.pbe_monto_fijo_imp = Convert.ToDecimal(txtMontoFijo.Text);       
                    }
                    
                }
                else
                {
                    // When neither kind is chosen, Porcentaje is checked for the user, which also
                    // clears Monto fijo through its handler, and the save stops.
                    MensajeInfoIncompleta();
                    chkPorcentaje.Checked = true;
                    ValidacionUtil.ValorRequerido(txtDescuento);
                    Beneficio.pbe_descuento_prc = 0;//si el monto es fijo no importa el porcentaje
                    Beneficio.pbe_monto_fijo_imp = 0;
                    return false;
                }

                if (nuevo == 0)
                {
                    _Promocion.inv_promocion_beneficio.Add(Beneficio);
                }
                InfoValida(txtDescuento);
                InfoValida(txtMontoFijo);
                return true;
            }
            else
            {
                Beneficio.pbe_descuento_prc = 0;
                Beneficio.pbe_monto_fijo_imp = 0;
            }
            if (nuevo == 0)
            {
                _Promocion.inv_promocion_beneficio.Add(Beneficio);
            }
            InfoValida(txtDescuento);
            InfoValida(txtMontoFijo);
            return true;       
        }

        //Funcion asigna si el cupon es activo o no y en caso de serlo sus campos obligatorios
        private Boolean AsignaMontoCupon(inv_promocion_beneficio promoBen)
        {
            // promoBen is the first benefit row. Callers run AsignaBeneficios first so that row
            // exists, because a null row would throw on either path here. With the coupon on,
            // amount and validity days are both required. The days pass through Convert.ToInt16,
            // whose limit of 32767 matches the spinner's MaxValue. With the coupon off, both
            // values are stored as 0.
            if (chkMontoCupon.Checked)
            {//Asigna que el benerficio del monto del cupon esta habilitado
                if (txtMontoCupon.Text.Trim() == "")
                {
                    MensajeInfoIncompleta();
                    ValidacionUtil.ValorRequerido(txtMontoCupon);
                    return false;
                }
                else
                {
                    if (txtDiasValidez.Text.Trim() == "")
                    {
                        MensajeInfoIncompleta();
                        ValidacionUtil.ValorRequerido(txtDiasValidez);
                        return false;
                    }
                    else
                    {
                        promoBen.pbe_cupon_imp = Convert.ToDecimal(txtMontoCupon.Text);
                        promoBen.pbe_validez_cupon_fch = Convert.ToInt16(txtDiasValidez.Text);
                        InfoValida(txtDiasValidez);
                        InfoValida(txtMontoCupon);
                        return true;
                    }
                }
            }
            else //Si el benericio del monto del cupon no esta chekeado
            {
                InfoValida(txtDiasValidez);
                InfoValida(txtMontoCupon);
                promoBen.pbe_cupon_imp = 0;
                promoBen.pbe_validez_cupon_fch = 0;
                return true;
            
            }
        }

        /// <summary>
        /// Gives a control the normal background. #FFF0C8 is the same colour (255, 240, 200) that
        /// the designer gives the required fields.
        /// </summary>
        private static void InfoValida(Control control)
        {
            control.BackColor = ColorTranslator.FromHtml("#FFF0C8");
        }

        /// <summary>
        /// Modal stop dialog asking to complete the required fields. Callers show it once per
        /// validation pass.
        /// </summary>
        private void MensajeInfoIncompleta()
        {
            new FrmDialogo().Show(
                StringFormsUtil._genTitMsjCYLERIX,
                StringFormsUtil._genMsjAlertCompletarCamposRequeridos,
                PuntoVentas.Common.UI.FrmDialogo.ImagenDialogo.stop_Icon,
               PuntoVentas.Common.UI.FrmDialogo.BotonDialogo.Aceptar);
        }

        /// <summary>
        /// Shown by DatosGuardar when the start and end times display the same text.
        /// </summary>
        private void MensajeHorasIgual()
        {
            new FrmDialogo().Show(
                StringFormsUtil._genTitMsjCYLERIX,
                StringFormsUtil._genMsjInfoHorasIguales,
                PuntoVentas.Common.UI.FrmDialogo.ImagenDialogo.stop_Icon,
                PuntoVentas.Common.UI.FrmDialogo.BotonDialogo.Aceptar);
        }

        //Funcion pone los colores por defecto a los combos y campos de captura de la promocion
        private void SeteaColoresCampos()
        {
            InfoValida(lkeTienda);
        	InfoValida(txtNombrePromocion);
	        InfoValida(lkeTipoPromocion);
            InfoValida(dtpFechaFin);
            InfoValida(dtpfechaIni);
	        InfoValida(tmeFin);
	        InfoValida(tmeIni);
	        InfoValida(cmbDiasEfectivos);
	        // Invoice amount and days go back to white rather than the required colour, since only
	        // types 2 and 3 need them.
	        txtMontoFactura.BackColor = Color.White;
            spDias.BackColor = Color.White;
        }

        //Funcion hace la validacion de campos en blanco y va asignado los valores a las variables de promocion
        private Boolean DatosGuardar()
        {
            // Each required field is checked in turn and counted in validador instead of returning
            // at the first gap, so every missing field is marked before the single message. Fields
            // that pass are written onto _Promocion at once, so after a failed check the tracked
            // entity can already hold some new values. Only when all of them pass does it compare
            // times, fill benefit and coupon, copy the three benefit flags and rebuild details and
            // gifts.
            if (_Promocion == null)
            {
                CreaNuevaPromo();
            }
            int validador =0;

            asignaActiva();
            if (Centraliza==1)
            {
                if (lkeTienda.EditValue == null)
                {
                    ValidacionUtil.ValorRequerido(lkeTienda);
                    validador++;
                }
                else
                {
                    // The lookup's ValueMember is tda_id_idt, so EditValue unboxes to a Guid.
                    _Promocion.tda_id_idt = (Guid)lkeTienda.EditValue;
                    InfoValida(lkeTienda);
                }
            }
            else
            {
                // Without Centraliza, the promotion belongs to the logged-in user's store.
                _Promocion.tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id;
            }
            if (txtNombrePromocion.Text.Trim() == "")
            {
                ValidacionUtil.ValorRequerido(txtNombrePromocion);
                validador++;
            }
            else
            {
                _Promocion.prm_descripcion_dsc = txtNombrePromocion.Text;
                InfoValida(txtNombrePromocion);
            }
            if (lkeTipoPromocion.EditValue == null)
            {
                ValidacionUtil.ValorRequerido(lkeTipoPromocion);
                validador++;
            }
            else
            {
                // The lookup value is the type code, and promo maps it to the type entity whose
                // prt_id_idt the promotion references.
                var prit = _ctrlPromociones.promo(lkeTipoPromocion.EditValue.ToString()).prt_id_idt;
                _Promocion.prt_id_idt = _ctrlPromociones.promo(lkeTipoPromocion.EditValue.ToString()).prt_id_idt;
                InfoValida(lkeTipoPromocion);
            }
            // Type 2 needs an invoice amount and clears the days. Type 3 needs days and clears the
            // amount. Type 1 needs neither. In each case the unused field gets the normal colour
            // back.
            if (lkeTipoPromocion.EditValue?.ToString() == "2")
            {
                if (txtMontoFactura.Text.Trim() == "")
                {
                    ValidacionUtil.ValorRequerido(txtMontoFactura);
                    validador++;
                    InfoValida(spDias);
                }
                else
                {
                    _Promocion.prm_monto_factura_imp = Convert.ToDecimal(txtMontoFactura.Text);
                    _Promocion.prm_dias_fecha_vecimiento_cte = 0;
                    InfoValida(txtMontoFactura);
                    InfoValida(spDias);
                }
            }
            if (lkeTipoPromocion.EditValue?.ToString() == "3")
            {
                if (spDias.EditValue == null)
                {
                    ValidacionUtil.ValorRequerido(spDias);
                    validador++;
                    InfoValida(txtMontoFactura);
                }
                else
                {
                    InfoValida(spDias);
                    InfoValida(txtMontoFactura);
                    _Promocion.prm_dias_fecha_vecimiento_cte = Convert.ToInt16(spDias.EditValue);
                    _Promocion.prm_monto_factura_imp = 0;
                }
            }
            if (lkeTipoPromocion.EditValue?.ToString() == "1")
            {
                InfoValida(spDias);
                InfoValida(txtMontoFactura);
            }
            // The checked combo's value is the checked day numbers as text. It is stored trimmed
            // in prm_dias_csv and read back by AsignaDiasPromocion.
            if (cmbDiasEfectivos.EditValue == null || cmbDiasEfectivos.EditValue.ToString().Trim() == "") 
            {
                ValidacionUtil.ValorRequerido(cmbDiasEfectivos);
                validador++;
            }
            else
            {
                InfoValida(cmbDiasEfectivos);
                _Promocion.prm_dias_csv = cmbDiasEfectivos.EditValue.ToString().Trim();
            }
            if (dtpfechaIni.EditValue == null)
            {
                ValidacionUtil.ValorRequerido(dtpfechaIni);
                validador++;
            }
            else
            {
                InfoValida(dtpfechaIni);
                _Promocion.prm_fecha_inicio_fch = Convert.ToDateTime(dtpfechaIni.EditValue);
            }
            if (dtpFechaFin.EditValue == null)
            {
                ValidacionUtil.ValorRequerido(dtpFechaFin);
                validador++;
            }
            else
            {
                InfoValida(dtpFechaFin);
                _Promocion.prm_fecha_final_fch = Convert.ToDateTime(dtpFechaFin.EditValue);
            }
            if (tmeIni.Text.Trim() == "")
            {
                ValidacionUtil.ValorRequerido(tmeIni);
                validador++;
            }
            else
            {
                InfoValida(tmeIni);
                // Only the time of day is kept; the date part of the time editor is dropped.
                _Promocion.prm_hora_inicio_tmp = tmeIni.Time.TimeOfDay;
            }
            if (tmeFin.Text.Trim() == "")
            {
                ValidacionUtil.ValorRequerido(tmeFin);
                validador++;
            }
            else
            {
                InfoValida(tmeFin);
                _Promocion.prm_hora_final_tmp = tmeFin.Time.TimeOfDay;
            }

            if (validador > 0)
            {
                MensajeInfoIncompleta();
                return false;
            }
           
            // The times are compared as displayed text under the short-time mask "t". Two times
            // showing the same hour and minute are rejected even if their seconds differ.
            if (tmeFin.Text == tmeIni.Text)
            {
                MensajeHorasIgual();
                return false;
            }

            // AsignaBeneficios must run first: it makes sure a benefit row exists, which
            // AsignaMontoCupon then receives.
            if (!AsignaBeneficios())
            {
                return false;  
            }
            if (!AsignaMontoCupon(_Promocion.inv_promocion_beneficio.FirstOrDefault()))
            {
                return false;
            }
            // The checkboxes' ValueChecked and ValueUnchecked are the bytes 1 and 0, so
            // Convert.ToByte stores 1 or 0.
            _Promocion.prm_cupon_boo = Convert.ToByte(chkMontoCupon.EditValue);
            _Promocion.prm_descuento_boo = Convert.ToByte(chkDescGen.EditValue);
            _Promocion.prm_regalia_boo = Convert.ToByte(chkArtRegalia.EditValue);

            // Additions and updates are applied first, then the removed rows are deleted through
            // the controller.
            ElementosToDetalle();
            
            RegaliaToArticuloRegalia();

            _ctrlPromociones.EliminarDetalle(ElementosBorrar, _Promocion);

            _ctrlPromociones.EliminarRegalia(ArticulosRegaliaBorrar, _Promocion);

            return true;
        }

        /// <summary>
        /// This runs through EjecutaFuncionPrevia and fills the entity the same way as
        /// DatosGuardar, but without the blank-field checks. With no store or type chosen yet (the
        /// untouched screen of an empty list) it fills nothing.
        /// </summary>
        private Boolean AsignaDatos()
        {
            // With Centraliza still 0, as before the form is shown, only the type is needed to go
            // on.
            if ((Centraliza == 1 && lkeTienda.EditValue == null) || lkeTipoPromocion.EditValue == null)
            {
                return false;
            }
            if (_Promocion == null)
            {
                CreaNuevaPromo();
            }

            asignaActiva();
            if (Centraliza == 1)
            {
                _Promocion.tda_id_idt = (Guid)lkeTienda.EditValue;
            }
            
            _Promocion.prm_descripcion_dsc = txtNombrePromocion.Text;
            var prit = _ctrlPromociones.promo(lkeTipoPromocion.EditValue.ToString()).prt_id_idt;
            _Promocion.prt_id_idt = _ctrlPromociones.promo(lkeTipoPromocion.EditValue.ToString()).prt_id_idt; 
            // There are no blank checks here. For type 2 the invoice amount text must hold a
            // number. In every case the day combo must have a value, since it goes straight to
            // ToString.
            if (lkeTipoPromocion.EditValue.ToString() == "2")
            {
                _Promocion.prm_monto_factura_imp = Convert.ToDecimal(txtMontoFactura.Text);                
                _Promocion.prm_dias_fecha_vecimiento_cte = 0;
            }
            if (lkeTipoPromocion.EditValue.ToString() == "3")
            {
                _Promocion.prm_dias_fecha_vecimiento_cte = Convert.ToInt16(spDias.EditValue);                
                _Promocion.prm_monto_factura_imp = 0;
            }
            _Promocion.prm_dias_csv = cmbDiasEfectivos.EditValue.ToString().Trim();
            // A null date becomes DateTime.MinValue through Convert.ToDateTime.
            _Promocion.prm_fecha_inicio_fch = Convert.ToDateTime(dtpfechaIni.EditValue);
            _Promocion.prm_fecha_final_fch = Convert.ToDateTime(dtpFechaFin.EditValue);
            _Promocion.prm_hora_inicio_tmp = tmeIni.Time.TimeOfDay;
            _Promocion.prm_hora_final_tmp = tmeFin.Time.TimeOfDay;

            if (!AsignaBeneficios())
            {
                return false;
            }
            if (!AsignaMontoCupon(_Promocion.inv_promocion_beneficio.FirstOrDefault()))
            {
                return false;
            }
            _Promocion.prm_cupon_boo = Convert.ToByte(chkMontoCupon.EditValue);
            _Promocion.prm_descuento_boo = Convert.ToByte(chkDescGen.EditValue);
            _Promocion.prm_regalia_boo = Convert.ToByte(chkArtRegalia.EditValue);
            ElementosToDetalle();
            RegaliaToArticuloRegalia();
            // The removal lists are not cleared here, so the same rows are passed again on the
            // next save.
            _ctrlPromociones.EliminarDetalle(ElementosBorrar, _Promocion);
            _ctrlPromociones.EliminarRegalia(ArticulosRegaliaBorrar, _Promocion);

            return true;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // The name check applies only to promotions not yet saved, so a new promotion cannot
            // take a name that already exists. When GuardarPromocion does not return true, nothing
            // is shown and the removal lists are kept.
            if (DatosGuardar())
            {
                string nombreSelec = _Promocion.prm_descripcion_dsc;
                if (_ctrlPromociones.ExisteNombre(nombreSelec) && _Promocion.prm_id_idt == Guid.Empty)
                {
                    new FrmDialogo().Show(
                        StringFormsUtil._genTitMsjCYLERIX,
                        StringFormsUtil._invMsjPromoExisteNombre,
                        PuntoVentas.Common.UI.FrmDialogo.ImagenDialogo.information_Icon,
                        PuntoVentas.Common.UI.FrmDialogo.BotonDialogo.Aceptar);
                }
                else
                {
                    if (_ctrlPromociones.GuardarPromocion(_Promocion) == true)
                    {
                        new FrmDialogo().Show(
                            StringFormsUtil._genTitMsjCYLERIX,
                            StringFormsUtil._genMsjInfoGuardadaCorrectamente,
                            PuntoVentas.Common.UI.FrmDialogo.ImagenDialogo.information_Icon,
                            PuntoVentas.Common.UI.FrmDialogo.BotonDialogo.Aceptar);
                        // Cleared only after success, so a failed save can be retried with the
                        // same removals.
                        ArticulosRegaliaBorrar.Clear();
                        ElementosBorrar.Clear();
                        RefrescaFormulario();
                        // The list is reloaded by RefrescaFormulario, so the saved promotion is
                        // reselected by its name.
                        lstPromociones.SelectedIndex = lstPromociones.FindStringExact(nombreSelec);
                    }
                }
            }
        }

        private void chkArtRegalia_CheckStateChanged(object sender, EventArgs e)
        {
            // Unchecking while gift rows exist asks first. Yes moves every row to
            // ArticulosRegaliaBorrar and empties the grid. No re-checks the box, which re-enters
            // this handler with the box checked. In either case the add button then follows the
            // box.
            if (!chkArtRegalia.Checked && ArticulosRegaliaAgregados.Count > 0)
            {
                if (new FrmDialogo().Show(
                        StringFormsUtil._genTitMsjCYLERIX,
                        StringFormsUtil._invMsjPregEliminarRegPromo,
                        FrmDialogo.ImagenDialogo.question_Icon,
                        FrmDialogo.BotonDialogo.SiNo) == DialogResult.Yes)
                {
                    foreach (Regalia regalia in ArticulosRegaliaAgregados)
                    {
                        ArticulosRegaliaBorrar.Add(regalia);
                    }
                    ArticulosRegaliaAgregados.Clear();
                    grdRegalia.DataSource = ArticulosRegaliaAgregados;
                    grdViewRegalia.RefreshData();
                }
                else
                {
                    chkArtRegalia.Checked = true;
                }
            }
            if (chkArtRegalia.Checked)
            {
                btnAgregarRegalia.Enabled = true;
            }
            else
            {
                btnAgregarRegalia.Enabled = false;
            }
        }

        private void chkDescuento_CheckedChanged(object sender, EventArgs e)
        {
            // Makes Porcentaje and Monto fijo exclusive; the designer gives them radio style but
            // no shared group. The other box's handler is detached while that box is cleared.
            // Otherwise chkMontoFijo_CheckedChanged would see Porcentaje checked and uncheck it
            // again, undoing the user's choice. The cleared kind's value is reset to 0.
            if (chkMontoFijo.Checked)
            {
                chkMontoFijo.CheckedChanged -= chkMontoFijo_CheckedChanged;
                chkMontoFijo.Checked = false;
                txtMontoFijo.Text = "0";
                chkMontoFijo.CheckedChanged += chkMontoFijo_CheckedChanged;
            }
        }

        private void chkMontoFijo_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of chkDescuento_CheckedChanged, for a click on Monto fijo.
            if (chkPorcentaje.Checked)
            {
                chkPorcentaje.CheckedChanged -= chkDescuento_CheckedChanged;
                chkPorcentaje.Checked = false;
                txtDescuento.Text = "0";
                chkPorcentaje.CheckedChanged += chkDescuento_CheckedChanged;
            }
        }

         /// <summary>
         /// Unchecks each item in turn; used for the day and element type combos.
         /// </summary>
         private void limpiaCombos(CheckedComboBoxEdit comb)
        {
            for (int i = 0; i < comb.Properties.Items.Count; i++)
            {
                comb.Properties.Items[((Convert.ToInt32(i)))].CheckState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Resets every control for a new promotion without touching _Promocion. The three benefit
        /// checkbox handlers are detached, so clearing those boxes shows no removal prompts. The
        /// lkePais handler is detached too, so a null country is not unboxed to a Guid.
        /// </summary>
        private void LimpiaFormulario()
        {
            chkDescGen.CheckStateChanged -= chkDescGen_CheckStateChanged;
            chkMontoCupon.CheckStateChanged -= chkMontoCupon_CheckStateChanged;
            chkArtRegalia.CheckStateChanged -= chkArtRegalia_CheckStateChanged;

	        lkePais.EditValueChanged-=lkePais_EditValueChanged;
            chkActiva.Checked = false;
	        lkePais.EditValue = null;
            lkeTienda.EditValue = null;
            txtNombrePromocion.Text = null ;
            // Type 1 is the default. Its EditValueChanged handler stays attached, so
            // AsignaTipoPromocion runs and enables the type group with both options off.
            lkeTipoPromocion.EditValue = 1; 
            txtMontoFactura.Text=null;
            spDias.EditValue = null;
	        cmbDiasEfectivos.EditValue=null;
	        limpiaCombos(cmbDiasEfectivos);
            limpiaCombos(cmbTipoElemento);
            dtpfechaIni.EditValue = null; 
            dtpFechaFin.EditValue = null; 
            tmeIni.EditValue = null; 
            tmeFin.EditValue = null;
            ElementosAgregados.Clear();
            grdPromociones.DataSource = ElementosAgregados;
            grdViewPromociones.RefreshData();
            ArticulosRegaliaAgregados.Clear();
            grdRegalia.DataSource = ArticulosRegaliaAgregados;
            grdViewRegalia.RefreshData(); 
            chkPorcentaje.Checked = false;
            chkMontoFijo.Checked = false;
            txtDescuento.Text = null;
            txtMontoFijo.Text = null;
            chkMontoCupon.Checked = false;
            txtMontoCupon.Text = null;
            txtDiasValidez.Text = null;
            chkDescGen.Checked = false;
            chkArtRegalia.Checked = false;

            lkePais.EditValueChanged+=lkePais_EditValueChanged;
	        chkDescGen.CheckStateChanged += chkDescGen_CheckStateChanged;
	        chkMontoCupon.CheckStateChanged += chkMontoCupon_CheckStateChanged;
	        chkArtRegalia.CheckStateChanged += chkArtRegalia_CheckStateChanged;
        }

       
        //Funcion para llamar al controlador y crear una nueva promocion en base de datos
        private void CreaNuevaPromo()
        {
            // Adding it to the DbSet puts it in the Added state, so EliminaModificadas detaches it
            // if another promotion is chosen before it is saved. The rest of the form recognises
            // it by its Guid.Empty prm_id_idt.
            _Promocion = _ctrlPromociones.CreaPromocion();
            _ctrlPromociones.entidades.inv_promocion.Add(_Promocion);
        }

        private void btnAgregarPromo_Click(object sender, EventArgs e)
        {
            // While the current promotion has no id, the button does nothing.
            if (_Promocion != null && _Promocion.prm_id_idt==Guid.Empty)
            {
                return;
            }
            LimpiaFormulario();
            CreaNuevaPromo();
            SiCentraliza();
            // The type group is disabled again after LimpiaFormulario's default type enabled it.
            // AsignarPermisos then opens the tabs if the user may add.
            grpTipoPromocion.Enabled = false;
            AsignarPermisos();
        }

        /// <summary>
        /// Preselects the first store in the currently loaded store list. LimpiaFormulario clears
        /// the country without reloading stores, so this is the first store of the country last
        /// chosen. If the binding source holds no List&lt;seg_tienda&gt;, or the list is empty,
        /// nothing is set.
        /// </summary>
        private void SiCentraliza()
        {
            if (Centraliza == 1)
            {
                seg_tienda TiendaCentral = (segtiendaBindingSource.DataSource as List<seg_tienda>)?.FirstOrDefault();

                if (TiendaCentral != null)
                {
                    lkeTienda.EditValue = TiendaCentral.tda_id_idt;
                }
            }
        }

        /// <summary>
        /// Non-empty text reloads the list filtered by it; when nothing matches, the controls are
        /// cleared and the empty list stays. Empty text reloads everything through
        /// RefrescaFormulario, which creates a new promotion if there are none.
        /// </summary>
        private void srhTiendas_EditValueChanged(object sender, EventArgs e)
        {
            
            if (srhTiendas.Text.Trim() != "")
            {
                var Promociones = _ctrlPromociones.ListaPromociones(srhTiendas.Text.Trim());
                invpromocionBindingSource.DataSource = Promociones;
                if (Promociones.Count == 0)
                {
                    LimpiaFormulario();
                    return;
                }
            }            
            else
            {
                RefrescaFormulario();
            }
        }
   
        /// <summary>
        /// Asks only when the discount is being turned off while the promotion has it stored as on
        /// (prm_descuento_boo 1). Yes clears both kinds and their values in the controls; the
        /// entity changes only on save. No checks the box again, which re-enters this method with
        /// the box checked and so asks nothing, and re-enables the discount fields. _Promocion must
        /// be set.
        /// </summary>
        private void VerificaDescuento()
        {
            if (!chkDescGen.Checked && _Promocion.prm_descuento_boo == 1)
            {
                if (new FrmDialogo().Show(
                        StringFormsUtil._genTitMsjCYLERIX,
                        StringFormsUtil._invMsjPregEliminarDescPromo,
                        FrmDialogo.ImagenDialogo.question_Icon,
                        FrmDialogo.BotonDialogo.SiNo) == DialogResult.Yes)
                {
                    chkMontoFijo.Checked = false;
                    chkMontoFijo.Checked = false;
                    chkPorcentaje.Checked = false;
                    chkPorcentaje.Checked = false;
                    txtMontoFijo.Text = "0";
                    txtDescuento.Text = "0";
                    return;
                }
                else
                {
                    chkDescGen.Checked = true;
                    chkMontoFijo.Enabled = true;
                    chkPorcentaje.Enabled = true;
                    txtDescuento.Enabled = true;
                    txtMontoFijo.Enabled = true;
                    return;
                }
            }
        }

        private void chkDescGen_CheckStateChanged(object sender, EventArgs e)
        {
            VerificaDescuento();
        }

        /// <summary>
        /// Same rule for the coupon: it prompts only when the promotion has a coupon stored. Yes
        /// zeroes amount and days; No checks the box again.
        /// </summary>
        private void chkMontoCupon_CheckStateChanged(object sender, EventArgs e)
        {
            if (!chkMontoCupon.Checked && _Promocion.prm_cupon_boo == 1)
            {
                if (new FrmDialogo().Show(
                        StringFormsUtil._genTitMsjCYLERIX,
                        StringFormsUtil._invMsjPregEliminarCupPromo,
                        FrmDialogo.ImagenDialogo.question_Icon,
                        FrmDialogo.BotonDialogo.SiNo) == DialogResult.Yes)
                {
                    txtMontoCupon.Text = "0";
                    txtDiasValidez.Text = "0";
                    return;
                }
                else
                {
                    chkMontoCupon.Checked = true;
                    return;
                }
            }
        }
        
        /// <summary>
        /// Asks for confirmation, then deletes through the controller only when the promotion
        /// exists in the database. A successful delete reloads the form and clears the search text.
        /// A promotion that exists only in memory is not deleted, and the form is simply reloaded.
        /// A failed delete shows an error and leaves everything as it was.
        /// </summary>
        private void btnEliminar_Click(object sender, EventArgs e)//Funcion para Eliminar la promocion
        {        	
            if (_Promocion == null)
            {
                return;
            }
            if (new FrmDialogo().Show(
                    StringFormsUtil._genTitMsjCYLERIX,
                    StringFormsUtil._invMsjPregEliminarPromo,
                    FrmDialogo.ImagenDialogo.question_Icon,
                    FrmDialogo.BotonDialogo.SiNo) == DialogResult.Yes)
            {	
                if (_ctrlPromociones.ExistePromoDb(_Promocion))
                {
                    if (_ctrlPromociones.EliminarPromocion(_Promocion))
                    {
                        new FrmDialogo().Show(
                            StringFormsUtil._genTitMsjCYLERIX,
                            StringFormsUtil._genMsjInfoGuardadaCorrectamente,
                            FrmDialogo.ImagenDialogo.information_Icon,
                            FrmDialogo.BotonDialogo.Aceptar);
                        RefrescaFormulario();
                        srhTiendas.Text = "";
                    }
                    else
                    {
                        new FrmDialogo().Show(
                            StringFormsUtil._genTitMsjError,
                            StringFormsUtil._invMsjErrorPromoEliminadaIncorrect,
                            FrmDialogo.ImagenDialogo.error_Icon,
                            FrmDialogo.BotonDialogo.Aceptar);
                    }
                }
                else
                {
                    RefrescaFormulario();
                }

            }
        }

        /// <summary>
        /// The lookup's ValueMember is pas_id_idt, so EditValue unboxes to a Guid. A null value
        /// would throw here, which is why LimpiaFormulario detaches this handler while clearing.
        /// </summary>
        private void lkePais_EditValueChanged(object sender, EventArgs e)
        {
            Guid idPais = (Guid)lkePais.EditValue;
            CargaTiendas(idPais);
        }


        /// <summary>
        /// Keeps the promotion panel centred when the form is resized.
        /// </summary>
        private void FrmPromociones_Resize(object sender, EventArgs e)
        {
            Alineado.CentrarPanel(panelPromociones);
        }

        /// <summary>
        /// Overrides the designer's captions and tooltips with texts from StringFormsUtil. It runs
        /// right after InitializeComponent, so these texts are the ones shown.
        /// </summary>
        private void AsignarTextosAControles()
        {
        	//Asignacion de tootips y texto nvp
            btnAgregarPromo.ToolTip = StringFormsUtil._invTooltipBtnAgregarPromo;
            btnGuardar.ToolTip = StringFormsUtil._genTooltipBtnGuardarInfo;
            btnEliminar.ToolTip = StringFormsUtil._invTooltipBtnEliminarPromo;
            srhTiendas.ToolTip = StringFormsUtil._invTooltipSrhBuscarPromo;
            lstPromociones.ToolTip = StringFormsUtil._invTooltipLstPromos;
            xtraTabPage1.Tooltip = StringFormsUtil._invTooltipTabGeneralPromo;
            xtraTabPage2.Tooltip = StringFormsUtil._invTooltipTabActivadPromo;
            xtraTabPage3.Tooltip = StringFormsUtil._invTooltipTabBenefPromo;
            chkActiva.ToolTip = StringFormsUtil._invTooltipChkEstadoPromo;
            lkePais.ToolTip = StringFormsUtil._invTooltipLkePaisPromo;
            lkeTienda.ToolTip = StringFormsUtil._invTooltipLkeTiendaPromo;
            txtNombrePromocion.ToolTip = StringFormsUtil._invTooltipEdtNombPromo;
            lkeTipoPromocion.ToolTip = StringFormsUtil._invTooltipLkeTipoPromo;
            chkMontoFactura.ToolTip = StringFormsUtil._invTooltipChkMontoPromo;
            txtMontoFactura.ToolTip = StringFormsUtil._invTooltipEdtMontoPromo;
            chkLapsoTiempo.ToolTip = StringFormsUtil._invTooltipChkLapsoPromo;
            spDias.ToolTip = StringFormsUtil._invTooltipSpnLapsoPromo;
            dtpfechaIni.ToolTip = StringFormsUtil._invTooltipDtpFechaInicPromo;
            dtpFechaFin.ToolTip = StringFormsUtil._invTooltipDtpFechaFinPromo;
            tmeIni.ToolTip = StringFormsUtil._invTooltipTmeHoraInicPromo;
            tmeFin.ToolTip = StringFormsUtil._invtooltipTmeHoraFinPromo;
            cmbDiasEfectivos.ToolTip = StringFormsUtil._invTooltipCmbDiasEfectPromo;
            cmbTipoElemento.ToolTip = StringFormsUtil._invTooltipCmbTipoElemntPromo;
            btnAgregarElemento.ToolTip = StringFormsUtil._invTooltipBtnAgregElemntPromo;
            colCodigo.ToolTip = StringFormsUtil._invTooltipColGridActPromoCod;
            colDescripcion.ToolTip = StringFormsUtil._invTooltipColGridActPromoDesc;
            colCantidad.ToolTip = StringFormsUtil._invTooltipColGridActPromoCant;
            colAgregarCondicion.ToolTip = StringFormsUtil._invTooltipColGridActPromoCond;
            EliminarElemento.ToolTip = StringFormsUtil._invTooltipColGridActPromoElim;
            chkDescGen.ToolTip = StringFormsUtil._invTooltipChkBenefDescPromo;
            chkPorcentaje.ToolTip = StringFormsUtil._invTooltipChkPorcBenefDescPromo;
            txtDescuento.ToolTip = StringFormsUtil._invTooltipEdtPorcBenefDescPromo;
            chkMontoFijo.ToolTip = StringFormsUtil._invTooltipChkMontoBenefDescPromo;
            txtMontoFijo.ToolTip = StringFormsUtil._invTooltipEdtMontoBenefDescPromo;
            chkMontoCupon.ToolTip = StringFormsUtil._invTooltipChkBenefCuponPromo;
            txtMontoCupon.ToolTip = StringFormsUtil._invTooltipEdtMontoBenefCuponPromo;
            txtDiasValidez.ToolTip = StringFormsUtil._invTooltipEdtDiasValBenefCuponPromo;
            chkArtRegalia.ToolTip = StringFormsUtil._invTooltipChkArtRegalBenefPromo;
            btnAgregarRegalia.ToolTip = StringFormsUtil._invTooltipBtnAgregArtRegalBenefPromo;
            colcodigo1.ToolTip = StringFormsUtil._invTooltipColGriRegaliaPromoCod;
            colartNombre.ToolTip = StringFormsUtil._invTooltipColGriRegaliaPromoNomb;
            colprr_cantidad_ctd.ToolTip = StringFormsUtil._invTooltipColGriRegaliaPromoCant;
            colprr_descuento_prc.ToolTip = StringFormsUtil._invTooltipColGriRegaliaPromoDesc;
            colEliminarRegalia.ToolTip = StringFormsUtil._invTooltipColGridregaliaPromoElim;
            
            srhTiendas.Properties.NullValuePrompt = StringFormsUtil._invNvpSrhBuscarPromo;
            
            //Asiganacion de textos a controles
            xtraTabPage1.Text = StringFormsUtil._invTextTabGenPromo;
            xtraTabPage2.Text = StringFormsUtil._invTextTabActPromo;
            xtraTabPage3.Text = StringFormsUtil._invTextTabBenefPromo;
            chkActiva.Text = StringFormsUtil._invTextChkEstadoPromo;
            lblPais.Text = StringFormsUtil._invTextLblPaisPromo;
            lblTienda.Text = StringFormsUtil._invTextLblTiendaPromo;
            lblNombrePromo.Text = StringFormsUtil._invTextLblNombPromo;
            lblTipoPromo.Text = StringFormsUtil._invTextLblTipoPromo;
            chkMontoFactura.Text = StringFormsUtil._invTextChkMontoFactPromo;
            chkLapsoTiempo.Text = StringFormsUtil._invTextChkLapsTiempPromo;
            lblFechaIni.Text = StringFormsUtil._invTextLblFechaIniPromo;
            lblFechaFin.Text = StringFormsUtil._invTextLblFechaFinPromo;
            lblHoraIni.Text = StringFormsUtil._invTextLblHoraIniPromo;
            lblHoraFin.Text = StringFormsUtil._invTextLblHoraFinPromo;
            lblDiasEfect.Text = StringFormsUtil._invTextLblDiasEfecPromo;
            lblTipoElemnt.Text = StringFormsUtil._invTextLblTipElemntPromo;
            colCodigo.Caption = StringFormsUtil._invTextColCodGridActPromo;
            colDescripcion.Caption = StringFormsUtil._invTextColDescGridActPromo;
            colCantidad.Caption = StringFormsUtil._genTextCantidad;
            colAgregarCondicion.Caption = StringFormsUtil._invTextColCondGridActPromo;
            EliminarElemento.Caption = StringFormsUtil._invTextColElimGridActPromo;
            chkDescGen.Text = StringFormsUtil._invTextChkBenefDescPromo;
            chkPorcentaje.Text = StringFormsUtil._invTextChkPorcDescPromo;
            chkMontoFijo.Text = StringFormsUtil._invTextChkMontDescPromo;
            chkMontoCupon.Text = StringFormsUtil._invTextChkBenefCupPromo;
            lblPeriodoValidez.Text = StringFormsUtil._invTextLblValidCupPromo;
            chkArtRegalia.Text = StringFormsUtil._invTextChkBenefArtRegPromo;
            colcodigo1.Caption = StringFormsUtil._invTextColCodGridRegPromo;
            colartNombre.Caption = StringFormsUtil._invTextColArtGridRegPromo;
            colprr_cantidad_ctd.Caption = StringFormsUtil._genTextCantidad;
            colprr_descuento_prc.Caption = StringFormsUtil._invTextColDescGridRegPromo;

            btnAgregarPromo.Text = StringFormsUtil._genTextoBotonNuevo;
            btnGuardar.Text = StringFormsUtil._genTextoBotonGuardar;
            btnEliminar.Text = StringFormsUtil._genTextoBotonEliminar;
        }

        private void grdViewPromociones_RowLoaded(object sender, DevExpress.XtraGrid.Views.Base.RowEventArgs e)
        {

        }

        private void listBox_DrawItem(object sender, DevExpress.XtraEditors.ListBoxDrawItemEventArgs e)
        {

        }

        /// <summary>
        /// Handler wired to the delete button inside each gift row. It removes the focused row from
        /// the grid list and queues it in ArticulosRegaliaBorrar for EliminarRegalia on the next
        /// save.
        /// </summary>
        private void btnEliminarRegalia_Click_1(object sender, EventArgs e)
        {
            Regalia RegaliaEliminar = grdViewRegalia.GetFocusedRow() as Regalia;
            ArticulosRegaliaBorrar.Add(RegaliaEliminar);
            ArticulosRegaliaAgregados.Remove(RegaliaEliminar);
            grdViewRegalia.RefreshData();
        }

        private void xtraTabPage1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void FrmPromociones_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
    }
}
