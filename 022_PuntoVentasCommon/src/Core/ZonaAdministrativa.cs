/*
 * Runs one level of a chain of cascading zone pickers, keeping that level's geographic zones in a
 * lookup combo with a caption. Picking a value filters the child's list to zones under it and sets
 * the parent's value to the picked zone's parent id. The parent comes through the constructor and
 * the child later through setZonaHijo, so levels are built top-down and then linked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using PuntoVentas.EntidadesAccesoDatos;
using System.Windows.Forms;
using PuntoVentas.Common.Util;

namespace PuntoVentas.Common.Core
{
    public class ZonaAdministrativa
    {
        public GridLookUpEdit Combo { get; set; }
        public LabelControl Label { get; set; }
        public zon_zona_administrativa ZonaAdm { get; set; }

        private ZonaAdministrativa ZonaPadre;
        private ZonaAdministrativa ZonaHijo;
        public List<zon_zona_geografica> ZonasGeo { get; set; }
        /// <summary>
        /// Owned binding that the combo shows; replacing its DataSource refills the combo without
        /// rebinding the control.
        /// </summary>
        BindingSource source { get; set; }

        public ZonaAdministrativa(GridLookUpEdit combo, LabelControl label, zon_zona_administrativa zonaadmin,
            ZonaAdministrativa zonaPadre)
        {
            Combo = combo;
            Label = label;
            ZonaAdm = zonaadmin;
            source = new BindingSource();
            ZonaPadre = zonaPadre;
            // Filtered once to this level; every later refill only narrows this cached list and
            // does not query again.
            ZonasGeo = new ControladorGenerico<zon_zona_geografica>(true, true)
                .GetFuenteDatos()
                .Where(z => z.zad_id_idt == ZonaAdm.zad_id_idt)
                .ToList();
            setControles();
            setListaCombo();
        }

        private void setControles()
        {
            Combo.Visible = true;
            Combo.ToolTip = StringFormsUtil._proTextSeleccioneZona + ZonaAdm.zad_descripcion_dsc.Trim();
            Combo.Properties.DataSource = source;
            Combo.EditValueChanged += Combo_EditValueChanged;

            Label.Visible = true;
            Label.Text = ZonaAdm.zad_descripcion_dsc.Trim();
        }

        public void setZonaHijo(ZonaAdministrativa zonaHijo)
        {
            ZonaHijo = zonaHijo;
        }

        private void Combo_EditValueChanged(object sender, EventArgs e)
        {
            var c = Combo;

            if (ZonaHijo != null && c.EditValue != string.Empty)
            {
                // A null EditValue casts to a null Guid?, which makes the child show its full
                // level list instead of a filtered one.
                ZonaHijo.setListaCombo((Guid?) c.EditValue);
            }

            if (ZonaPadre != null && c.EditValue != string.Empty)
            {
                var zonaPadre = ZonasGeo.Where(z => z.zge_id_idt == (Guid?)c.EditValue).FirstOrDefault();
                if (zonaPadre != null)
                {
                    // The parent's list is reset to its full level first, because a filter from a
                    // grandparent could leave out the id that is set next.
                    ZonaPadre.setListaCombo();
                    ZonaPadre.Combo.EditValue = zonaPadre.zge_id_padre_idt;
                }
            }
        }

        private void setListaCombo(Guid? idPadre = null)
        {
            // Example: idPadre null keeps every zone of the level; idPadre G keeps only the zones
            // whose parent id equals G.
            source.DataSource = ZonasGeo.Where(z => !idPadre.HasValue || z.zge_id_padre_idt == idPadre).ToList();
        }
    }
}
