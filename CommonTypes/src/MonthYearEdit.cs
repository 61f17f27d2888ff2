using DevExpress.XtraEditors;

namespace Common.Types
{
    /// <summary>Edytor miesiąca: data pokazywana jako miesiąc i rok.</summary>
    public class MonthYearEdit : DateEdit
    {
        public MonthYearEdit()
        {
            Properties.Mask.EditMask = "y";
            Properties.Mask.UseMaskAsDisplayFormat = true;
            Properties.VistaCalendarViewStyle = VistaCalendarViewStyle.YearView;
        }
    }
}
