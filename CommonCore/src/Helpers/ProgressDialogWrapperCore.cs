using System;
using Common.Core.Items;

namespace Common.Core.Helpers
{
    /// <summary>Podstawa klas, których metody (IProgress&lt;ProgressItem&gt;, IProgressOption) uruchamia okno postępu.</summary>
    public abstract class ProgressDialogWrapperCore
    {
        /// <summary>Przekazuje zdarzenie do okna postępu.</summary>
        protected void AddEvent(IProgress<ProgressItem> progress, ProgressItem item)
        {
            progress?.Report(item);
        }
    }
}
