/*
 * Checks a tax identification number against the VAT status service, shows the service's message
 * to the user and stores in the database whether the number counts as compliant, with a wait
 * indicator shown around the whole call.
 */
using Common.UI;
using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using Meltalix.Business.StatusVatService;
using NHibernate;
using System;
using System.Windows.Forms;

namespace Meltalix.Utils.Checkers
{
    public class StatusVatChecker
    {
        public static void CheckStatusVat(string nip, ContextApp context)
        {
            context.ShowWaiter("Łączenie z serwerem", "Proszę czekać");

            try
            {
                var soap = new SOAPStatusVAT();

                var result = soap.StatusVat.SprawdzNIP(nip);

                // Only the ZNA and ZREJ codes count as compliant; every other code is stored as
                // false.
                var compliant = (result.Kod == TKodWeryfikacjiVAT.ZNA
                    || result.Kod == TKodWeryfikacjiVAT.ZREJ);

                CommonDialogs.InformationMessage(result.Komunikat, nip);

                soap.AddToDb(nip, compliant, context.DbSession);
            }
            catch (Exception e)
            {
                CommonDialogs.MessageBoxError(e);
            }

            context.CloseWaiter();
        }
    }
}
