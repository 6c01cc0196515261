/*
 * Shows a list of entities in a DevExpress grid whose columns are built by ConstructorGridGenerico
 * and lets the user pick one row or check several. Text typed in the search box goes to the
 * OnBusquedaRequerida callback, and the list it returns becomes the new grid data source, with
 * rows whose Id is in IdsSeleccion re-checked first. Single selection passes the focused row to
 * OnDatoSeleccionado. Multi-selection passes every row whose check property is true to
 * OnElementosSeleccionados. In both cases the form closes only when the callback returns true.
 * Callbacks must be set before the form is shown, because Shown runs the first search.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;


namespace PuntoVentas.Common.UI
{
    public partial class FormularioBusquedaGenerico<TEntidadBusqueda>  : DevExpress.XtraEditors.XtraForm    
        where TEntidadBusqueda : class
    {
        private const string TIPO_VALOR_SELECCION_MULTIPLE = "Int32";


        /// <summary>
        /// Backing field for FuncionExtra; while it is null, btnFuncion stays hidden as the
        /// designer leaves it.
        /// </summary>
        private FuncionExtra funcionExtra = null;
        private bool multiSeleccion = false;

        /// <summary>
        /// Returning true from these selection callbacks makes the form close; returning false
        /// keeps it open.
        /// </summary>
        public delegate bool EventoSeleccionado(TEntidadBusqueda seleccionado);
        public delegate bool EventoElementosSeleccionados(TEntidadBusqueda[] elementos);
        public delegate List<TEntidadBusqueda> EventoBusqueda(string criterioBusqueda);

        public FuncionExtra FuncionExtra
        {
            get { return funcionExtra; }
            // Assigning any value shows btnFuncion and copies its caption; a null value fails here
            // because TextoBoton is read before the field is stored.
            set
            {
                this.btnFuncion.Visible = true;
                this.btnFuncion.Text = value.TextoBoton;
                funcionExtra = value;
            }
        }

        /// <summary>
        /// Guids of rows that AsignarCheck marks as checked after each search, so checks survive a
        /// reload of the data source.
        /// </summary>
        public List<System.Guid> IdsSeleccion = new List<System.Guid>();
        public EventoBusqueda OnBusquedaRequerida { get; set; }
        public EventoSeleccionado OnDatoSeleccionado { get; set; }
        public EventoElementosSeleccionados OnElementosSeleccionados { get; set; }

        /// <summary>
        /// When true, the unbuffered EditValueChanged handler ignores typing; Enter and the
        /// buffered one-second handler still search.
        /// </summary>
        public bool PresionarEnterParaBuscar { get; set; }
        /// <summary>
        /// Makes ItemsSeleccionado reload the grid with Filtrar("") before collecting checked rows,
        /// so it reads the callback's full result rather than the current filtered list.
        /// </summary>
        public bool FiltraAntesMultiseleccion { get; set; }

        /// <summary>
        /// Constructor para busqueda de una sola columna
        /// </summary>
        public FormularioBusquedaGenerico(List<TEntidadBusqueda> datos)
        {
            // This constructor skips ElegirCampoDeRetorno, so indexPropiedadSeleccion stays -1 and
            // only single selection works.
            InitializeComponent();
            AsignarTextosAControles();
            this.gridControlBusqueda.DataSource = datos;
            ConstructorGridGenerico<TEntidadBusqueda>.ConstruirGrid(grdBusqueda, false);
            CargarIcono();
            PresionarEnterParaBuscar = false;
        }

        private void CargarIcono()
        {
            this.Icon = PuntoVentas.Common.Properties.Resources.PV7;
        }

        /// <summary>
        /// Constructor para castear las columnas
        /// Y tiene la opcion de seleccion multiple
        /// </summary>
        public FormularioBusquedaGenerico(List<TEntidadBusqueda> datos, bool multiSeleccion)
        {
            InitializeComponent();

            this.gridControlBusqueda.DataSource = datos;
            ConstructorGridGenerico<TEntidadBusqueda>.ConstruirGrid(grdBusqueda, multiSeleccion);
            // Finds the check column that ItemsSeleccionado and LimpiarSeleccion read by index.
            ElegirCampoDeRetorno();
            CargarIcono();
            this.multiSeleccion = multiSeleccion;
            AsignarTextosAControles();
            PresionarEnterParaBuscar = false;
        }

        /// <summary>
        /// Constructor para castear las columnas
        /// Y tiene la opcion de seleccion multiple
        /// </summary>
        public FormularioBusquedaGenerico(List<TEntidadBusqueda> datos, bool multiSeleccion, Size tamanoFrm,string propiedadBusqueda="",bool autoWidht=false,bool filtrarSinEnter =false)
        {
            InitializeComponent();

            if (!filtrarSinEnter)
            {
                // Detaching the immediate handler leaves only Enter and the buffered handler to
                // trigger searches.
                this.srhBusquedaGenerica.EditValueChanged -= new System.EventHandler(this.srhBusquedaGenerica_EditValueChanged);
            }

            this.Size = tamanoFrm;
            // Centers the two buttons around the middle of the form; for a width of 642, Aceptar
            // goes to x=146 and Cancelar to x=321, leaving 75 pixels between them.
            this.btnAceptar.Location = new Point(this.Size.Width/2 - 175 , this.btnAceptar.Location.Y);
            this.btnCancelar.Location = new Point(this.Size.Width / 2, this.btnCancelar.Location.Y);
            

            this.gridControlBusqueda.DataSource = datos;
            ConstructorGridGenerico<TEntidadBusqueda>.ConstruirGrid(grdBusqueda, multiSeleccion,autoWidht);
            ElegirCampoDeRetorno();
            CargarIcono();
            this.multiSeleccion = multiSeleccion;
            this.propiedadBusqueda = propiedadBusqueda;

            // The same text becomes the starting search, which FormularioBusquedaGenerico_Shown
            // sends to Filtrar.
            this.srhBusquedaGenerica.Text = propiedadBusqueda;
            AsignarTextosAControles();
            // With this true, srhBusquedaGenerica_EditValueChanged returns without searching even
            // when filtrarSinEnter kept it attached.
            PresionarEnterParaBuscar = true;
        }

        public FormularioBusquedaGenerico(List<TEntidadBusqueda> datos, bool multiSeleccion,string propiedadBusqueda)
        {
            InitializeComponent();
            
            this.gridControlBusqueda.DataSource = datos;
            ConstructorGridGenerico<TEntidadBusqueda>.ConstruirGrid(grdBusqueda, multiSeleccion);
            ElegirCampoDeRetorno();
            CargarIcono();
            this.multiSeleccion = multiSeleccion;
            this.propiedadBusqueda = propiedadBusqueda;
            
            this.srhBusquedaGenerica.Text = propiedadBusqueda;
            AsignarTextosAControles();
            PresionarEnterParaBuscar = true;
        }



        /// <summary>
        /// Stores the position, in GetProperties order, of the first property marked with
        /// ColumnaCheckAttribute. For properties Id, Nombre and a marked Seleccionado, the index is
        /// 2. If no property is marked, it stays -1.
        /// </summary>
        private void ElegirCampoDeRetorno()
        {

            Type type = typeof(TEntidadBusqueda);
            PropertyInfo[] info = typeof(TEntidadBusqueda).GetProperties();

            int contadorIndice = 0;

            foreach (PropertyInfo propiedad in info)
            {
                string nombrePropiedad = propiedad.Name;
                ColumnaCheckAttribute atr = propiedad.GetCustomAttribute<ColumnaCheckAttribute>();
                if (atr != null)
                {
                    this.indexPropiedadSeleccion = contadorIndice;
                    break;
                }
                contadorIndice++;
            }
        }

        /// <summary>
        /// Without a callback nothing happens and the grid keeps its current list; checks are
        /// applied before binding so the grid shows them on its first paint.
        /// </summary>
        private void Filtrar(string criterio)
        {
            if (OnBusquedaRequerida != null)
            {
                List<TEntidadBusqueda> resultado = OnBusquedaRequerida(criterio);
                AsignarCheck(resultado);
                gridControlBusqueda.DataSource = resultado;
            }
        }

        /// <summary>
        /// Works by property name rather than indexPropiedadSeleccion. Entities that have
        /// Seleccionado must also expose a Guid Id, or the cast throws. It only sets checks to true
        /// and never clears them.
        /// </summary>
        private void AsignarCheck(List<TEntidadBusqueda> datos)
        {
            if (IdsSeleccion.Count > 0)
            {
                foreach (TEntidadBusqueda entidad in datos)
                {
                    if (entidad.GetType().GetProperty("Seleccionado") != null)
                    {
                        Guid id = (Guid)entidad.GetType().GetProperty("Id").GetValue(entidad);
                        if (IdsSeleccion.Contains(id))
                        {
                            entidad.GetType().GetProperty("Seleccionado").SetValue(entidad, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Any exception, including one thrown inside the callback, is swallowed and leaves the
        /// form open.
        /// </summary>
        private void DatoSeleccionado()
        {
            try
            {
                TEntidadBusqueda seleccionado = grdBusqueda.GetFocusedRow() as TEntidadBusqueda;
                if (OnDatoSeleccionado != null && seleccionado != null)
                {
                    if (OnDatoSeleccionado(seleccionado))
                    {
                        this.Close();
                    }
                }
            }
            catch { }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (multiSeleccion)
            {
                ItemsSeleccionado();
            }
            else
            {
                DatoSeleccionado();
            }
        }

        /// <summary>
        /// Reads the property at indexPropiedadSeleccion as a bool on every row of the current data
        /// source. If the data source is not a List of the entity type, it returns without calling
        /// anything.
        /// </summary>
        private void ItemsSeleccionado()
        {
            List<TEntidadBusqueda> listaSeleccionados = new List<TEntidadBusqueda>();
            if (FiltraAntesMultiseleccion)
            {
                Filtrar("");
            }
            List<TEntidadBusqueda> listaAll = gridControlBusqueda.DataSource as List<TEntidadBusqueda>;
            if (listaAll == null)
            {
                return;
            }

            foreach (TEntidadBusqueda elemento in listaAll)
            {
                Type type = typeof(TEntidadBusqueda);
                PropertyInfo[] info = typeof(TEntidadBusqueda).GetProperties();

                if ((bool)elemento.GetType().GetProperties()[this.indexPropiedadSeleccion].GetValue(elemento))
                {
                    listaSeleccionados.Add(elemento);
                }
            }

            if (OnElementosSeleccionados != null)
            {
                if (OnElementosSeleccionados(listaSeleccionados.ToArray()))
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// The trimmed length decides the case: "ab" does not search, "abc" does, and an empty or
        /// all-space box searches with its untrimmed text to restore the full list.
        /// </summary>
        private void srhBusquedaGenerica_EditValueChanged(object sender, EventArgs e)
        {
            if (!PresionarEnterParaBuscar)
            {
                if (srhBusquedaGenerica.Text.Trim().Length >= 3 || srhBusquedaGenerica.Text.Trim().Length == 0)
                {
                    Filtrar(srhBusquedaGenerica.Text);
                }
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void AsignarTextosAControles()
        {
            srhBusquedaGenerica.ToolTip = StringFormsUtil._commTooltipSrhBusqGener;
            btnAceptar.ToolTip = StringFormsUtil._commTooltipBtnAceptarBusqGener;
            btnCancelar.ToolTip = StringFormsUtil._commTooltipBtnCancelarBusqGener;
            srhBusquedaGenerica.Properties.NullValuePrompt = StringFormsUtil._commNvpBusqGener;
            btnAceptar.Text = StringFormsUtil._commBtnAceptarBusqGener;
            btnCancelar.Text = StringFormsUtil._commBtnCancelarBusqGener;
        }

        /// <summary>
        /// In single mode, any key pressed in the grid selects the focused row. The key is marked
        /// handled in both modes, so the grid does not process it further.
        /// </summary>
        private void grdBusqueda_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!multiSeleccion)
                {
                    DatoSeleccionado();
                }
                
                e.Handled = true;
            }
            catch { }
         
        }
        

        /// <summary>
        /// Enter searches with the raw text regardless of PresionarEnterParaBuscar.
        /// </summary>
        private void srhBusquedaGenerica_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char) Keys.Enter)
            {
                Filtrar(srhBusquedaGenerica.Text);
            }
        }

        /// <summary>
        /// Unchecks every row in the current data source and repaints the grid. IdsSeleccion is
        /// left as is, so the next Filtrar re-checks those rows. It needs a valid check index from
        /// ElegirCampoDeRetorno.
        /// </summary>
        public void LimpiarSeleccion()
        {
            List<TEntidadBusqueda> listaSeleccionados = new List<TEntidadBusqueda>();
            List<TEntidadBusqueda> listaAll = gridControlBusqueda.DataSource as List<TEntidadBusqueda>;
            if (listaAll == null)
            {
                return;
            }

            foreach (TEntidadBusqueda elemento in listaAll)
            {
                Type type = typeof(TEntidadBusqueda);
                PropertyInfo[] info = typeof(TEntidadBusqueda).GetProperties();
                elemento.GetType().GetProperties()[this.indexPropiedadSeleccion].SetValue(elemento, false);
            }


            this.grdBusqueda.RefreshData();
        }

        /// <summary>
        /// Starting search text set by the constructors that take it; an empty value loads the
        /// callback's unfiltered result.
        /// </summary>
        private string propiedadBusqueda = "";
        private int indexPropiedadSeleccion = -1;

        /// <summary>
        /// The initial load goes through the callback, replacing the constructor's list whenever
        /// OnBusquedaRequerida is set.
        /// </summary>
        private void FormularioBusquedaGenerico_Shown(object sender, EventArgs e)
        {
           
            Filtrar(this.propiedadBusqueda);
            this.srhBusquedaGenerica.Focus();
            this.srhBusquedaGenerica.SelectAll();
        }

        private void grdBusqueda_DoubleClick(object sender, EventArgs e)
        {
            if (!multiSeleccion)
            {
                DatoSeleccionado();
            }
        }

        private void btnFuncion_Click(object sender, EventArgs e)
        {
            if (FuncionExtra!=null && FuncionExtra.OnAccion!=null)
            {
                FuncionExtra.OnAccion();
            }
        }

        /// <summary>
        /// The designer buffers this event for 1000 ms after the last change. It searches on every
        /// firing with no length rule, whatever PresionarEnterParaBuscar is set to.
        /// </summary>
        private void srhBusquedaGenerica_Properties_EditValueChanged(object sender, EventArgs e)
        {
            Filtrar(this.srhBusquedaGenerica.Text);
        }
        
    }

    /// <summary>
    /// Caption and action for the optional extra button; OnAccion may stay null, in which case a
    /// click does nothing.
    /// </summary>
    public class FuncionExtra
    {
        public String TextoBoton { get; set; }
        public delegate void Accion();
        public Accion OnAccion { get; set; }
    }
}
