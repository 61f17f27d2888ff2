using System;
using System.Collections.Generic;
using DalreFen.Core.DocItems;
using DalreFen.Core.Events;
using DalreFen.Core.Items;

namespace DalreFen.Core.OcrEngines
{
    /// <summary>Sposób powstania obrazów podanych do odczytu.</summary>
    public enum OcrParamFlag
    {
        None = 0,
        /// <summary>Obrazy to strony wyrenderowane z pliku PDF.</summary>
        ImageFromPdf
    }

    /// <summary>Wspólna część silników odczytu tekstu: komunikaty o przebiegu.</summary>
    public abstract class OcrEngineBase
    {
        public event EventHandler<OcrEvent> OcrEvent;

        protected void AddEvent(string msg, bool isError)
        {
            OcrEvent?.Invoke(this, new OcrEvent(msg, isError, string.Empty));
        }

        /// <summary>Odczytuje tekst podanych plików; zwraca jeden wynik dla całego dokumentu.</summary>
        public abstract ResultsItem RecognizeImage(List<InvoiceItem> items, OcrParamFlag flag = OcrParamFlag.None);
    }
}
