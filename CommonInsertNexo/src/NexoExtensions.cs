using System;
using InsERT.Mox.ObiektyBiznesowe;

namespace Common.InsertNexo
{
    public static class NexoExtensions
    {
        /// <summary>Błędy ostatniego zapisu obiektu biznesowego nexo, każdy w osobnym wierszu.</summary>
        public static string WypiszBledy(this IObiektBiznesowy obiekt)
        {
            return string.Join(Environment.NewLine, obiekt.Bledy);
        }
    }
}
