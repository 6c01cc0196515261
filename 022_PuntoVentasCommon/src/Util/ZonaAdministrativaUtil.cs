/*
 * Loads administrative zone levels and geographic zones for a country through ControladorGenerico
 * and turns them into UI and text. cargarZonas shows one label and lookup per level, and
 * obtenerCadenaZonaAdminstrativa builds a hyphen-joined path for a geographic zone by walking up
 * its parents. The level list loaded last is kept in a static field shared by all callers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using PuntoVentas.EntidadesAccesoDatos;
using System.Windows.Forms;
using PuntoVentas.Common.Core;
using DevExpress.XtraGrid.Columns;
using PuntoVentas.Common.Util;

namespace PuntoVentas.Common.Util
{
    public static class ZonaAdministrativaUtil
    {
        private static List<zon_zona_administrativa> zonas;

        /// <summary>
        /// Every label and lookup is hidden first, then one pair per zone level is shown and
        /// labelled in ascending level order. The arrays must be at least as long as the country's
        /// zone count, or indexing throws. ids comes back in the same order, so ids[i] belongs to
        /// label i and lookup i.
        /// </summary>
        public static void cargarZonas(Guid idPais, LabelControl[] labelControl, GridLookUpEdit[] gridLookUpEdit, out Guid[] ids)
        {
            zonas = cargarDatos(idPais);
            {
                var count = labelControl.Count();
                for (int i = 0; i < count; i++)
                {
                    labelControl[i].Visible = false;
                }
            }

            {
                var count = gridLookUpEdit.Count();
                for (int i = 0; i < count; i++)
                {
                    gridLookUpEdit[i].Visible = false;
                }
            }

            for (int i = 0; i < zonas.Count; i++)
            {
                labelControl[i].Text = zonas[i].zad_descripcion_dsc.Trim();
                labelControl[i].Visible = true;
                gridLookUpEdit[i].Visible = true;
            }

            ids = zonas.Select(z => z.zad_id_idt).ToArray();
        }

        private static void llenarCombo(GridLookUpEdit gridLookUpEdit, Guid idZonaAdm)
        {
            BindingSource bindingSource = new BindingSource();

            gridLookUpEdit.Properties.View.OptionsBehavior.AutoPopulateColumns = false;
            gridLookUpEdit.Properties.DataSource = bindingSource;

            gridLookUpEdit.Text = string.Empty;
            gridLookUpEdit.Properties.NullValuePrompt = string.Empty;
            gridLookUpEdit.Properties.DisplayMember = "zge_descripcion_dsc";
            gridLookUpEdit.Properties.ValueMember = "zge_id_idt";
            gridLookUpEdit.Properties.View.Columns.Clear();

            GridColumn colCuadre = gridLookUpEdit.Properties.View.Columns.AddField("zge_descripcion_dsc");
            colCuadre.VisibleIndex = 0;
            colCuadre.Caption = " ";
            gridLookUpEdit.Properties.View.BestFitColumns();

            bindingSource.DataSource = new ControladorGenerico<zon_zona_geografica>(true, true).GetFuenteDatos().Where(z => z.zad_id_idt == idZonaAdm).ToList();
            
            gridLookUpEdit.Properties.View.PintarLineas();
            gridLookUpEdit.Visible = true;
        }

        /// <summary>
        /// Returns the country's zone levels sorted by zad_nivel_cte ascending; an unknown country
        /// gives an empty list.
        /// </summary>
        public static List<zon_zona_administrativa> cargarDatos(Guid idPais)
        {
            return new ControladorGenerico<zon_zona_administrativa>(true, true).GetFuenteDatos().Where(z => z.pas_id_idt == idPais).OrderBy(z => z.zad_nivel_cte).ToList();
        }

        /// <summary>
        /// Returns the largest zad_nivel_cte among the country's levels, or 0 when the country has
        /// none.
        /// </summary>
        public static int obtenerNivelMasBajo(Guid idPais)
        {
            zon_zona_administrativa zonaAdm = new ControladorGenerico<zon_zona_administrativa>(true, true).GetFuenteDatos().Where(z => z.pas_id_idt == idPais).OrderByDescending(z => z.zad_nivel_cte).FirstOrDefault();
            if (zonaAdm != null)
                return zonaAdm.zad_nivel_cte;

            return 0;
        }

        /// <summary>
        /// Recurses through zge_id_padre_idt so that ancestors come first: a zone B whose parent A
        /// has no parent yields "A-B". Hyphens at either end of each description are trimmed before
        /// joining. A null or unknown id returns an empty string.
        /// </summary>
        public static string obtenerCadenaZonaAdminstrativa(Guid? idZonaGeo)
        {
            zon_zona_geografica zonaGeo = new ControladorGenerico<zon_zona_geografica>(true, true).GetFuenteDatos().Where(z => z.zge_id_idt == idZonaGeo).FirstOrDefault();

            if (zonaGeo != null)
            {
                string cadena = string.Empty;

                zon_zona_geografica zonaGeoPadre = new ControladorGenerico<zon_zona_geografica>(true, true).GetFuenteDatos().Where(z => z.zge_id_idt == zonaGeo.zge_id_padre_idt).FirstOrDefault();
                if (zonaGeoPadre != null)
                    cadena += obtenerCadenaZonaAdminstrativa(zonaGeoPadre.zge_id_idt) + "-";

                cadena += zonaGeo.zge_descripcion_dsc.Trim('-');
                return cadena;
            }

            return string.Empty;
        }
    }
}
