#pragma warning disable 1591

namespace Common.Konektor.MeltalixLiteService {
    using System.ComponentModel;

    /// <remarks/>
    public partial class AddFakturaCompletedEventArgs : AsyncCompletedEventArgs {
        private readonly object[] results;
        internal AddFakturaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public object Result { get { this.RaiseExceptionIfNecessary(); return this.results[0]; } }
    }

    /// <remarks/>
    public partial class GetFakturaOneCompletedEventArgs : AsyncCompletedEventArgs {
        private readonly object[] results;
        internal GetFakturaOneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public object Result { get { this.RaiseExceptionIfNecessary(); return this.results[0]; } }
    }

    /// <remarks/>
    public partial class GetFaktury2CompletedEventArgs : AsyncCompletedEventArgs {
        private readonly object[] results;
        internal GetFaktury2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public object Result { get { this.RaiseExceptionIfNecessary(); return this.results[0]; } }
    }

    /// <remarks/>
    public partial class GetFakturyCompletedEventArgs : AsyncCompletedEventArgs {
        private readonly object[] results;
        internal GetFakturyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public object Result { get { this.RaiseExceptionIfNecessary(); return this.results[0]; } }
    }

    /// <remarks/>
    public partial class GetFakturyToDownloadCompletedEventArgs : AsyncCompletedEventArgs {
        private readonly object[] results;
        internal GetFakturyToDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public object Result { get { this.RaiseExceptionIfNecessary(); return this.results[0]; } }
    }
}

#pragma warning restore 1591
