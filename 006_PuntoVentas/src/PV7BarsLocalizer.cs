/*
 * Supplies the ribbon and bar captions used by DevExpress bar controls once
 * Program.CargarLocalizers installs an instance as BarLocalizer.Active. Each listed string id is
 * answered from StringFormsUtil. Every other id falls through to the library's default text, so an
 * id left out of the switch keeps the stock wording.
 */
using PuntoVentas.Common.Util;


namespace PuntoVentas
{
    public class PV7BarsLocalizer : DevExpress.XtraBars.Localization.BarLocalizer
    {
        public override string Language
        {
            get
            {
                return base.Language;
            }
        }

        /// <summary>
        /// Called by the library whenever it needs a caption; every case ends in return, so no case
        /// falls through to the next.
        /// </summary>
        public override string GetLocalizedString(DevExpress.XtraBars.Localization.BarString id)
        {
            switch (id)
            {
                case DevExpress.XtraBars.Localization.BarString.CollapseRibbonSuperTipHeader:
                    return PuntoVentas.Common.Util.StringFormsUtil._genCollapseRibbonSuperTipHeader;
                case DevExpress.XtraBars.Localization.BarString.CollapseRibbonSuperTipText:
                    return PuntoVentas.Common.Util.StringFormsUtil._genCollapseRibbonSuperTipText;

                case DevExpress.XtraBars.Localization.BarString.ExpandRibbonSuperTipHeader:
                    return PuntoVentas.Common.Util.StringFormsUtil._genExpandRibbonSuperTipHeader;
                case DevExpress.XtraBars.Localization.BarString.ExpandRibbonSuperTipText:
                    return PuntoVentas.Common.Util.StringFormsUtil._genExpandRibbonSuperTipText;

                case DevExpress.XtraBars.Localization.BarString.CloseRibbon:
                    return PuntoVentas.Common.Util.StringFormsUtil._genCloseRibbonButton;

                // The minimize header reuses the collapse header field, so both tooltips show the
                // same title.
                case DevExpress.XtraBars.Localization.BarString.MinimizeRibbonSuperTipHeader:
                    return PuntoVentas.Common.Util.StringFormsUtil._genCollapseRibbonSuperTipHeader;
            }

            return base.GetLocalizedString(id);
        }
    }
}
