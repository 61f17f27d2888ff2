#pragma warning disable 1591

namespace Common.Konektor.MeltalixLiteService {
    using System;

    /// <remarks/>
    public partial class AddFakturaCompletedEventArgs : EventArgs {
    }

    /// <remarks/>
    public partial class GetFakturaOneCompletedEventArgs : EventArgs {
    }

    /// <remarks/>
    public partial class GetFaktury2CompletedEventArgs : EventArgs {
    }

    /// <remarks/>
    public partial class GetFakturyCompletedEventArgs : EventArgs {
    }

    /// <remarks/>
    public partial class GetFakturyToDownloadCompletedEventArgs : EventArgs {
    }
}

#pragma warning restore 1591
