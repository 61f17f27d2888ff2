using Common.Enums;

namespace Common.Core.Items
{
    /// <summary>Zdarzenie zadania pokazywane w oknie postępu.</summary>
    public class ProgressItem
    {
        public ProgressItem(ProgressDialogFlag flag)
        {
            Flag = flag;
        }

        public ProgressDialogFlag Flag { get; private set; }

        /// <summary>Liczba kroków (przy <see cref="ProgressDialogFlag.Init"/>).</summary>
        public int MaxValue { get; set; }

        /// <summary>Bieżący krok.</summary>
        public int Value { get; set; }

        public string Label { get; set; } = string.Empty;
    }
}
