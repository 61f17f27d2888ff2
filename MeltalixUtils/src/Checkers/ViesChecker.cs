/*
 * Queries the EU VIES service with a country code and NIP and wraps the returned validity flag,
 * name and address in a ViesItem.
 */
using Meltalix.Business.ExternalApi;
using Meltalix.Data.Items;
using System;
using Common.UI;

namespace Meltalix.Utils.Checkers
{
    public class ViesChecker
    {
        /// <summary>
        /// Funkcja sprawdza NIP kontrahenta w systemie VIES - Unii Europejskiej
        /// </summary>
        public static ViesItem ViesCheck(string code, string nip)
        {
            try
            {
                var name = string.Empty;
                var adress = string.Empty;
                bool isValid;
                var client = new SOAPVies();

                client.Vies.checkVat(ref code, ref nip, out isValid, out name, out adress);

                return new ViesItem(isValid, name, adress);
            }
            catch (Exception e)
            {
                // Any failure is shown to the user and turned into a null result, so callers must
                // check for null before using the item.
                CommonDialogs.MessageBoxError(e);
                return null;
            }
        }
    }
}
