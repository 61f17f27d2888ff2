// Zamiennik biblioteki NTwain (obsługa skanerów TWAIN), której tu nie ma: sesja TWAIN z jednym źródłem,
// które przy włączeniu przekazuje kolejno strony z katalogu z ustawienia ScannerFolder (ScannerStandIn.PaperStack).
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using NTwain.Data;
using ScannerStandIn;

namespace NTwain.Data
{
    public enum ReturnCode
    {
        Success = 0,
        Failure = 1
    }

    public enum DataGroups
    {
        Control = 1,
        Image = 2
    }

    /// <summary>Identyfikator aplikacji w sesji TWAIN.</summary>
    public class TWIdentity
    {
        public static TWIdentity CreateFromAssembly(DataGroups supportedGroups, Assembly assembly)
        {
            // Both arguments are ignored and an empty identity is returned, whereas NTwain fills
            // the identity from the assembly's information.
            return new TWIdentity();
        }
    }
}

namespace NTwain
{
    public enum SourceEnableMode
    {
        NoUI
    }

    /// <summary>Przekazana strona.</summary>
    public class DataTransferredEventArgs : EventArgs
    {
        private readonly string file;

        internal DataTransferredEventArgs(string file)
        {
            this.file = file;
        }

        /// <summary>Obraz strony.</summary>
        public Stream GetNativeImageStream()
        {
            return new MemoryStream(File.ReadAllBytes(file));
        }
    }

    /// <summary>Sesja TWAIN.</summary>
    public class TwainSession
    {
        private bool open;

        public TwainSession(TWIdentity appId)
        {
        }

        public event EventHandler<DataTransferredEventArgs> DataTransferred;
        public event EventHandler SourceDisabled;

        public ReturnCode Open()
        {
            open = true;
            return ReturnCode.Success;
        }

        public ReturnCode Close()
        {
            open = false;
            return ReturnCode.Success;
        }

        /// <summary>Źródła (skanery) dostępne w sesji.</summary>
        public IEnumerable<DataSource> GetSources()
        {
            if (open && PaperStack.Folder != null)
                yield return new DataSource(this, 1, PaperStack.DeviceName);
        }

        internal void Transfer(IEnumerable<string> pages)
        {
            foreach (var page in pages)
                DataTransferred?.Invoke(this, new DataTransferredEventArgs(page));
            SourceDisabled?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Źródło danych TWAIN (skaner).</summary>
    public class DataSource
    {
        private readonly TwainSession session;
        private bool open;

        internal DataSource(TwainSession session, int id, string name)
        {
            this.session = session;
            Id = id;
            Name = name;
        }

        public int Id { get; private set; }

        public string Name { get; private set; }

        public ReturnCode Open()
        {
            open = true;
            return ReturnCode.Success;
        }

        public ReturnCode Close()
        {
            open = false;
            return ReturnCode.Success;
        }

        /// <summary>Włącza źródło: skanuje wszystkie strony z podajnika (zdarzenia DataTransferred, potem SourceDisabled).</summary>
        public ReturnCode Enable(SourceEnableMode mode, bool modal, IntPtr windowHandle)
        {
            if (!open)
                return ReturnCode.Failure;
            // Mode, modal flag and window handle are ignored. Every page is transferred
            // synchronously, so DataTransferred and SourceDisabled fire on the caller's thread
            // before Enable returns, whereas in NTwain they arrive later, after Enable has
            // returned.
            session.Transfer(PaperStack.Pages());
            return ReturnCode.Success;
        }
    }
}
