/*
 * Keeps Przesylka records in the database session in step with the e-Nadawca postal API.
 * DeleteInEnadawca clears shipments in the service by guid and then resets their IsENadawca flag.
 * The status checks read envelope contents from the service and copy its statuses into
 * StatusPrzesylki. When no ENadawcaApi is supplied, the remote calls are skipped. Errors reported
 * by the API become exceptions. Batch updates run inside their own transaction on
 * context.DbSession, while CheckOneItemStatus only calls Update and leaves flushing to the
 * caller's session handling.
 */
using Common.Enums;
using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using Meltalix.Kancelaria.Items;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Meltalix.Kancelaria
{
    public class EnadawcaWrapper
    {
        private readonly ContextApp context;
        private readonly ENadawcaApi eNadawca;

        public EnadawcaWrapper(ContextApp context, ENadawcaApi eNadawca)
        {
            this.context = context;
            this.eNadawca = eNadawca;
        }

        /// <summary>
        /// The remote delete runs first. If it throws, no transaction is opened, no flag changes,
        /// and the error is shown in a dialog with false returned. Every row gets IsENadawca reset,
        /// including rows that were not flagged. If an Update throws, the transaction is disposed
        /// without Commit.
        /// </summary>
        public bool DeleteInEnadawca(List<KorespondencjaItem> rows)
        {
            try
            {
                var guids = rows
                    .Where(a => a.Przesylka.IsENadawca)
                    .Select(z => z.Przesylka.Guid)
                    .ToArray();
                DeleteByGuid(guids);

                using (var transaction = context.DbSession.BeginTransaction())
                {
                    rows.ForEach(a =>
                    {
                        a.Przesylka.IsENadawca = false;
                        context.DbSession.Update(a.Przesylka);
                    });

                    transaction.Commit();
                }
                return true;
            }
            catch (Exception ex)
            {
                Common.UI.CommonDialogs.MessageBoxError(ex);
                return false;
            }
        }

        /// <summary>
        /// Nothing is sent when there is no API or no guid. The service returns an array of errors,
        /// and any element turns into one exception whose message joins each errorDesc on its own
        /// line.
        /// </summary>
        public void DeleteByGuid(params string[] guids)
        {
            if (eNadawca == null)
            {
                return;
            }

            if (guids.Length == 0)
            {
                return;
            }

            var result = eNadawca.Api.clearEnvelopeByGuids(guids.ToArray(), 0, false);
            if (result != null && result.Length > 0)
            {
                throw new Exception(string.Join("\n", result.Select(c => c.errorDesc)));
            }
        }

        public void CheckEnvelopeStatus(List<KorespondencjaItem> rows)
        {
            if (eNadawca == null)
            {
                return;
            }
            // Rows without an envelope or already at WygenerowanoZbiorczeDokumenty are skipped, so
            // finished shipments are not queried again.
            List<KorespondencjaItem> canCheck = rows
                .Where(x => x.Przesylka.IdEnvelope != null 
                    && x.Przesylka.StatusPrzesylki != PrzesylkaStatus.WygenerowanoZbiorczeDokumenty
                )
                .ToList();

            if (canCheck.Count == 0)
            {
                return;
            }
            // Distinct means each envelope is fetched once. For example, rows in envelopes 7, 7
            // and 9 lead to two getEnvelopeContentShort calls.
            var envelope_ids = canCheck
                .Select(x => x.Przesylka.IdEnvelope.Value)
                .Distinct();

            using (var transaction = context.DbSession.BeginTransaction())
            {
                foreach (var envelope_id in envelope_ids)
                {
                    var current_envelope_items = eNadawca.Api.getEnvelopeContentShort(envelope_id);
                    foreach (var item in current_envelope_items)
                    {
                        // Envelope items are matched on Przesylka.Guid, whereas CheckOneItemStatus
                        // matches on ApiGuid. Items with no matching row are ignored.
                        var row = canCheck
                            .FirstOrDefault(a => a.Przesylka.Guid == item.guid);

                        if (row == null)
                        {
                            continue;
                        }

                        // Only WYGENEROWANO changes anything here. Any other status leaves the row
                        // as it is.
                        if (item.status == ENadawcaService.statusType.WYGENEROWANO)
                        {
                            row.Przesylka.StatusPrzesylki = PrzesylkaStatus.WygenerowanoZbiorczeDokumenty;
                            context.DbSession.Update(row.Przesylka);
                        }
                    }
                }

                transaction.Commit();
            }
        }

        /// <summary>
        /// Works only on shipments in state ERejestrowana. IdEnvelope.Value throws
        /// InvalidOperationException when the shipment has no envelope id.
        /// </summary>
        public void CheckOneItemStatus(KorespondencjaItem r)
        {
            if (eNadawca == null)
            {
                return;
            }
            if (r.Przesylka.StatusPrzesylki != PrzesylkaStatus.ERejestrowana)
            {
                return;
            }
            var current_envelope_items = eNadawca.Api.getEnvelopeContentShort(r.Przesylka.IdEnvelope.Value);
            var item = current_envelope_items.FirstOrDefault(z => z.guid == r.ApiGuid);
            if (item == null)
            {
                return;
            }

            // Statuses other than WYGENEROWANO and WYSLANO keep the current StatusPrzesylki.
            switch (item.status)
            {
                case ENadawcaService.statusType.WYGENEROWANO:
                    r.Przesylka.StatusPrzesylki = PrzesylkaStatus.WygenerowanoZbiorczeDokumenty;
                    break;
                case ENadawcaService.statusType.WYSLANO:
                    r.Przesylka.StatusPrzesylki = PrzesylkaStatus.Wysłany;
                    break;
            }

            // This runs whenever the item was found, so DataWysylki takes the service's
            // dataNadania even when the status did not change.
            r.Przesylka.DataWysylki = item.dataNadania;
            context.DbSession.Update(r.Przesylka);
        }
    }
}
