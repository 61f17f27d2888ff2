using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using Common.UI;

namespace Common.Optima
{
    /// <summary>Praca z oknami programu Comarch ERP Optima.</summary>
    public static class OptimaFunctions
    {
        /// <summary>
        /// Otwiera obiekt firmy (objType: rodzaj obiektu, 20101 - zapis rejestru VAT; id - jego identyfikator) w oknie Optimy:
        /// uruchamia program Optimy (ustawienie OptimaExe) z operatorem, hasłem, firmą i obiektem. Gdy programu nie da się
        /// uruchomić - komunikat.
        /// </summary>
        public static void OpenInOptima(string user, string pass, string firm, int id, int objType)
        {
            var exe = ConfigurationManager.AppSettings["OptimaExe"];
            try
            {
                if (string.IsNullOrEmpty(exe) || !File.Exists(exe))
                    throw new FileNotFoundException(string.IsNullOrEmpty(exe) ? "nie podano programu (ustawienie OptimaExe)." : "nie ma pliku " + exe + ".");
                Process.Start(new ProcessStartInfo(exe, $"/operator:\"{user}\" /haslo:\"{pass}\" /firma:\"{firm}\" /obiekt:{objType} /id:{id}") { UseShellExecute = false });
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError("Nie można uruchomić programu Comarch ERP Optima: " + ex.Message);
            }
        }
    }
}
