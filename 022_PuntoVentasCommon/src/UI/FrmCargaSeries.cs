/*
 * Lets the user enter serial numbers for one article, up to a required quantity. It works on a new
 * CargaSerie whose list is copied from the one passed in, so adding and removing here never
 * changes the caller's list. The constructor builds the controls, texts, data and permission flag
 * in that order, and Load then closes the dialog if the flag is false. New entries and grid edits
 * both pass through SerieRepetida. Every add or delete calls CargarDatos, which rebinds the grid
 * and refreshes the counts and the add button.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.Properties;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;

namespace PuntoVentas.Common.UI
{
    public partial class FrmCargaSeries : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The caller reads this after the dialog closes. The list is a separate copy, but the
        /// StringValue items in it are the same objects as the caller's, so editing a cell changes
        /// them in place.
        /// </summary>
        public CargaSerie Series;
        /// <summary>
        /// An entry is allowed while the count is below this value, so a fractional value rounds
        /// up. For example, 2.5 allows a third entry (2 &lt; 2.5) but not a fourth (3 &lt; 2.5 is
        /// false).
        /// </summary>
        private decimal CantidadRequerida;
        private bool _permisoAgregarSeries;

        public FrmCargaSeries(CargaSerie series, decimal cantidadRequerida)
        {
            InitializeComponent();
            Series = new CargaSerie(series.Articulo);
            Series.Series = new List<StringValue>(series.Series);
            CantidadRequerida = cantidadRequerida;
            CargarControles();
            AsignarTextosControles();
            CargarDatos();
            // This runs before the Load event, so the permission flag is already set when
            // FrmCargaSeries_Load checks it.
            CargarPermisos();
        }
        private void CargarPermisos()
        {
            _permisoAgregarSeries = GestorUsuarios.UsuarioLogeado.AgregarSeries();
        }
        private void AsignarTextosControles()
        {
            Text = StringFormsUtil._comSerTextFormCargaSeries;
            DisenoLabels.asignaPropiedadLabel(lblTextCantidadCargada);
            DisenoLabels.asignaPropiedadLabel(lblTextCantidadRequerida);
            DisenoLabels.asignaPropiedadLabel(lblTextCodigoArticulo);
            DisenoLabels.asignaPropiedadLabel(lblTextNombreArticulo);
            DisenoLabels.asignaPropiedadLabel(lblNuevaSerie);
            lblTextCantidadCargada.Text = StringFormsUtil._comSerTextSeriesCargadas;
            lblTextCantidadRequerida.Text = StringFormsUtil._comSerTextSeriesRequeridas;
            lblTextCodigoArticulo.Text = StringFormsUtil._comSerTextCodigoArticulo;
            lblTextNombreArticulo.Text = StringFormsUtil._comSerTextNombreArticulo;
            lblNuevaSerie.Text = StringFormsUtil._comSerTextNuevaSerie;
            btnAceptar.Text = StringFormsUtil._genTextBtnAceptar;
            btnCancelar.Text = StringFormsUtil._genTextBtnCancelar;
            edtNuevaSerie.ToolTip = StringFormsUtil._comSerToolTipNuevaSerie;
            grdcolSeriesDisponibles.ToolTip = StringFormsUtil._comSerToolTipSeriesAsignadasCol;
            grdcolAgregarSerie.ToolTip = StringFormsUtil._comSerToolTipEliminarSeriesAsignadasCol;
            btnAceptar.ToolTip = StringFormsUtil._comSerToolTipBtnAceptar;
            btnCancelar.ToolTip = StringFormsUtil._comSerToolTipBtnCancelar;
        }

        private void CargarControles()
        {
            ValidacionUtil.PintarLineas(grdSeriesDisponibles);
            Icon = Resources.PV7;
            Font bold = new Font(lblCodigoArticulo.Font, FontStyle.Bold);
            lblCodigoArticulo.Font = bold;
            lblNombreArticulo.Font = bold;
            lblCantidadCargada.Font = bold;
            lblCantidadRequerida.Font = bold;
            //evitar que se rompa la longitud
            edtNuevaSerie.Properties.MaxLength = 40;
        }

        private void CargarDatos()
        {
            lblCodigoArticulo.Text = Series.Articulo.art_sku_cod;
            lblNombreArticulo.Text = Series.Articulo.art_nombre_nbr;
            lblCantidadRequerida.Text = MascarasUtil.ToMaskedCantString(CantidadRequerida.ToString(), "");
            lblCantidadCargada.Text = MascarasUtil.ToMaskedCantString(Series.Series.Count.ToString(),"");
            stringValueBindingSource.DataSource = Series.Series;
            grdctrlSeriesDisponibles.RefreshDataSource();
            // The add button turns off once the count reaches the required quantity. AgregarSerie
            // also checks the limit itself.
            btnAgregarNuevaSerie.Enabled = Series.Series.Count < CantidadRequerida;
        }

        private void AgregarSerie()
        {
            string nuevaSerie = edtNuevaSerie.Text;
            // Blank or whitespace-only input is ignored without a message. The stored text is not
            // trimmed, so " A1" keeps its leading space.
            if (Series.Series.Count < CantidadRequerida && nuevaSerie.Trim()!=string.Empty)
            {
                if (SerieRepetida(nuevaSerie))
                {
                    // On a duplicate the typed text stays in the box so the user can correct it.
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comSerMsjSerieAsiganda, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Ok);
                }else
                {
                    Series.Series.Add(new StringValue(nuevaSerie));
                    CargarDatos();
                    // The add button is the form's AcceptButton, so clearing the box and
                    // refocusing lets the user type the next serial and press Enter.
                    edtNuevaSerie.Text = string.Empty;
                    edtNuevaSerie.Focus();   
                }                
            }
        }

        /// <summary>
        /// Comparison is done in upper case, so "ab1" matches "AB1". The method checks the serials
        /// already listed here first and only queries the database when none match.
        /// </summary>
        private bool SerieRepetida(string nuevaSerie)
        {
            //Buscamos si no esta ya agregada la serie
            if (Series.Series.Where(v => v.Valor.ToUpper().Equals(nuevaSerie.ToUpper())).Count() > 0)
            {
                return true;                
            }

            //Buscamos en la bd si ya existe una serie con ese nombre
            inv_serie_articulo serieExistente = new ControladorGenerico<inv_serie_articulo>(true, true).GetFuenteDatos()
                .Where(s => s.art_id_idt == Series.Articulo.art_id_idt && s.ser_numero_serie_nbr.ToUpper().Equals(nuevaSerie.ToUpper())).FirstOrDefault();

            if (serieExistente!=null)
            {
                return true;                
            }
            return false;
        }

        private void EliminarSerie(StringValue serie)
        {
            // Current is null when the grid has no rows, so a null item is skipped rather than
            // removed.
            if (serie != null)
            {
                Series.Series.Remove(serie);
                CargarDatos();
            }            
        }

        private void btnAgregarNuevaSerie_Click(object sender, EventArgs e)
        {
            AgregarSerie();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // This only sets the result. Nothing checks that the count equals the required
            // quantity, so fewer serials can be returned with OK.
            DialogResult = DialogResult.OK;
        }

        private void btnEliminarSerie_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var opcion = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comSerMsjEliminarSerie, FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.AceptarCancelar);
            if (opcion == DialogResult.OK)
            {
                // The row to delete comes from the binding source's current position, not from the
                // button event arguments.
                StringValue data = stringValueBindingSource.Current as StringValue;
                EliminarSerie(data);
            }
        }

        private void grdSeriesDisponibles_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // The cast assumes the editor value is a string. Whitespace-only text is rejected the
            // same way blank input is rejected in AgregarSerie.
            e.Valid = ((string)e.Value).Trim() != string.Empty;
            if (!e.Valid)
            {
                e.ErrorText = "La serie no debe quedar en blanco";
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, e.ErrorText, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Ok);
            }
            else
            {
                // Edited values go through the same duplicate check as new entries, against both
                // the in-memory list and the database.
                e.Valid = !SerieRepetida((string)e.Value);
                if (!e.Valid)
                {
                    e.ErrorText = StringFormsUtil._comSerMsjSerieAsiganda;
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, e.ErrorText, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Ok);
                }

            }
        }
        private void FrmCargaSeries_Load(object sender, EventArgs e)
        {
            if (!_permisoAgregarSeries)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comSerMsjPermisoSerie, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
                // Setting DialogResult on a modal form closes it, so a user without the permission
                // sees the warning and the dialog returns Cancel.
                DialogResult = DialogResult.Cancel;
            }
        }

    }
}
