/*
 * Handles a hotkey by finding the running accounting program set in ContextApp.PROGRAM_TYP,
 * reading the current document number and company from its process through OpenHookPdf, and then
 * opening or copying that document's PDF. A wait indicator is shown once open_fk_pdf is known to
 * be set and is closed before the method returns normally.
 */
using Common.Enums;
using Common.UI;
using Meltalix.Business;
using Meltalix.Lang;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Meltalix.Utils.Wrapper
{
    /// <summary>
    /// Klasa służąca do otwierania eksportu do PDF dla konkretnego programu na poziomie uchwytów
    /// </summary>
    public class InvoiceOpener
    {
        public static void HandleHotkey(HotKeyEvent ev, OpenHookPdf open_fk_pdf, ContextApp context)
        {
            if (open_fk_pdf == null)
            {
                CommonDialogs.MessageBoxInfo("Żeby móc otworzyć plik zaloguj się najpierw do MELTALIX");
                return;
            }

            context.ShowWaiter(MainLang.msgInfo_8, "Proszę czekać");


            Dictionary<string, string> values = null;
            Process[] processes = null;


            // Each program type maps to its own process names; Insert gathers both Rachmistrz and
            // Rewizor, and any other type leaves processes null.
            if (ContextApp.PROGRAM_TYP == ProgramFKTyp.Optima)
            {
                processes = Process.GetProcessesByName("Comarch OPT!MA");
            }
            else if (ContextApp.PROGRAM_TYP == ProgramFKTyp.Insert)
            {

                List<Process> temporary = new List<Process>();
                temporary.AddRange(Process.GetProcessesByName("Rachmistrz"));
                temporary.AddRange(Process.GetProcessesByName("Rewizor"));

                processes = temporary.ToArray();

            }
            else if (ContextApp.PROGRAM_TYP == ProgramFKTyp.Soneta)
            {
                processes = Process.GetProcessesByName("SonetaExplorer");
            }
            else if (ContextApp.PROGRAM_TYP == ProgramFKTyp.Sage)
            {
                processes = Process.GetProcessesByName("Sage50");

            }


            // A null or empty process list is reported as the program not running.
            if (processes == null || processes.Length == 0)
            {
                CommonDialogs.MessageBoxInfo(MainLang.program_accounting_no_run);
            }
            else if (processes.Length > 0)
            {

                // search_firma is passed to the PDF call; it stays true for Optima and Soneta and
                // is cleared in the Insert/Gratyfikant and Sage branches.
                bool search_firma = true;

                switch (ContextApp.PROGRAM_TYP)
                {
                    case ProgramFKTyp.Optima:
                        {
                            // Optima must have exactly one process, because the values are read
                            // from a single process id; the waiter is closed here since this path
                            // returns early.
                            if (processes.Length > 1)
                            {
                                CommonDialogs.MessageBoxError(new Exception("Uruchomiono więcej niż jeden program Comarch ERP Optima, wyłącz zbędne programy."));
                                context.CloseWaiter();
                                return;
                            }

                            values = open_fk_pdf.GetValuesOptima(processes[0].Id);
                            break;
                        }
                    case ProgramFKTyp.Insert:
                    case ProgramFKTyp.Gratyfikant:
                        {
                            // Each process is tried in turn until one yields a non-empty NrDok; if
                            // none does, the values come from the last process.
                            foreach (var proc in processes)
                            {
                                values = open_fk_pdf.GetValuesInsert(proc.Id);

                                if (!string.IsNullOrEmpty(values["NrDok"]))
                                {
                                    break;
                                }
                            }

                            search_firma = false;
                            break;
                        }
                    case ProgramFKTyp.Soneta:
                        {
                            // Only the first matching process is read for Soneta and Sage.
                            values = open_fk_pdf.GetValuesEnova(processes[0].Id);
                            break;
                        }
                    case ProgramFKTyp.Sage:
                        {
                            values = open_fk_pdf.GetValuesSage(processes[0].Id);
                            search_firma = false;
                            break;
                        }
                }

                try
                {
                    // The event picks viewing or copying; any other event does nothing, and a
                    // failure in either call is shown as an error.
                    if (ev == HotKeyEvent.OTWORZ_DOKUMENT)
                        open_fk_pdf.OpenPdfView(values["NrDok"], values["Firma"], search_firma);
                    else if (ev == HotKeyEvent.SKOPIUJ_DOKUMENT)
                        open_fk_pdf.CopyPdf(values["NrDok"], values["Firma"], search_firma);
                }
                catch (Exception ex)
                {
                    CommonDialogs.MessageBoxError(ex);
                }


            }


            context.CloseWaiter();



        }

    }
}
