/*
 * Forces any DateTime set through EditValue to day 1 of its month and drops the time; other
 * values, such as null, pass through unchanged.
 */
using System;
using DevExpress.XtraEditors;

namespace Common.Types
{
    /// <summary>Pole wyboru miesiąca i roku; wartość to pierwszy dzień miesiąca.</summary>
    public class MonthYearEdit : DateEdit
    {
        public MonthYearEdit()
        {
            Properties.Mask.EditMask = "y";
            Properties.Mask.UseMaskAsDisplayFormat = true;
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set { base.EditValue = value is DateTime d ? new DateTime(d.Year, d.Month, 1) : value; }
        }
    }
}
