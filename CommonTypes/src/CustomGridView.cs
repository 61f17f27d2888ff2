using DevExpress.XtraGrid.Views.Grid;

namespace Common.Types
{
    /// <summary>Widok tabeli siatki programu.</summary>
    public class CustomGridView : GridView
    {
        /// <summary>Czy nad siatką jest pole wyszukiwania.</summary>
        public bool ShowFindRow
        {
            get { return OptionsFind.AlwaysVisible; }
            set { OptionsFind.AlwaysVisible = value; }
        }
    }
}
