/*
 * Translates the grid's column header menu and group panel captions: sort ascending and
 * descending, the two group-by actions, hiding a column, best fit for one or all columns, and the
 * ungroup command. Program.CargarLocalizers makes an instance GridLocalizer.Active. GridStringId
 * values not handled in the switch return GridLocalizer's own text.
 */
using DevExpress.XtraGrid.Localization;
using PuntoVentas.Common.Util;

namespace PuntoVentas
{
    public class PV7XtraGridLocalizer : GridLocalizer
    {
        public override string Language
        {
            get
            {
                return base.Language;
            }
        }
        public override string GetLocalizedString(GridStringId id)
        {
            switch(id)
            {
                case GridStringId.ActionAscending:
                    return StringFormsUtil._genGridMenuColumnSortAscending;
               
                case GridStringId.ActionDescending:
                    return StringFormsUtil._genGridMenuColumnSortDescending;
                   
                case GridStringId.ActionGroupByThisColumn:
                    return StringFormsUtil._genGridMenuColumnGroup;
                  
                // ActionGroupByThisColumn2 has its own field, separate from
                // ActionGroupByThisColumn, so the two menu items can carry different text.
                case GridStringId.ActionGroupByThisColumn2:
                    return StringFormsUtil._genGridMenuColumnGroupBox;
                    
                case GridStringId.ActionHide:
                    return StringFormsUtil._genGridMenuColumnRemoveColumn;
                   
                case GridStringId.ActionBestFit:
                    return StringFormsUtil._genGridMenuColumnBestFit;

                case GridStringId.ActionBestFitAllColumns:
                    return StringFormsUtil._genGridMenuColumnBestFitAllColumns;

                case GridStringId.UnGroupBy:
                    return StringFormsUtil._genGridGroupText;
            }
            return base.GetLocalizedString(id);
        }

    }
}
