using System;

namespace DalreFen.Core.Events
{
    /// <summary>Komunikat z przebiegu odczytu dokumentu (postęp albo błąd).</summary>
    public class OcrEvent : EventArgs
    {
        public OcrEvent(string msg, bool isError, string docIndex)
        {
            Msg = msg;
            IsError = isError;
            DocIndex = docIndex;
        }

        public string Msg { get; }
        public bool IsError { get; }
        /// <summary>Znacznik dokumentu nadany przez wywołującego.</summary>
        public string DocIndex { get; }
    }
}
