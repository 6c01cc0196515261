/*
 * A date editor whose dropdown starts with its Clear button turned off.
 */
namespace DevExpress.XtraEditors
{
    public class CustomDateEdit : DateEdit
    {
        public CustomDateEdit() {
            this.Properties.ShowClear = false;
        }
    }
}
