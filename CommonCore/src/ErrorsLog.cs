using System;
using System.Diagnostics;

namespace Common.Core
{
    /// <summary>Dziennik błędów programu (główny log, nasłuchy Trace z pliku konfiguracyjnego).</summary>
    public static class ErrorsLog
    {
        /// <summary>Zapisuje błąd z jego stosem wywołań.</summary>
        public static void AddErrorLog(Exception ex)
        {
            Trace.TraceError("{0:yyyy-MM-dd HH:mm:ss} {1}", DateTime.Now, ex);
            Trace.Flush();
        }
    }
}
