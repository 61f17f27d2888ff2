using DevExpress.XtraGrid;

namespace Common.Types
{
    /// <summary>Siatka danych programu.</summary>
    public class CustomGridControl : GridControl
    {
    }
}
