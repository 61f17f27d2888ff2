/*
 * Wraps MessageBox.Show with a fixed caption and icon for each kind of message. The exception
 * overloads show only ex.Message, after the caller's text and a line break when that text is
 * given, so inner exceptions and stack traces stay hidden.
 */
using System;
using System.Windows.Forms;

namespace Common.UI
{
    /// <summary>Wspólne okna komunikatów.</summary>
    public static class CommonDialogs
    {
        /// <summary>Pokazuje informację.</summary>
        public static void MessageBoxInfo(string msg)
        {
            MessageBox.Show(msg, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Pokazuje informację z własnym tytułem okna.</summary>
        public static void InformationMessage(string msg, string caption)
        {
            MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Pokazuje błąd.</summary>
        public static void MessageBoxError(string msg)
        {
            MessageBox.Show(msg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>Pyta o zgodę (Tak/Nie).</summary>
        public static DialogResult MessageBoxYesNo(string msg)
        {
            // Callers compare the result with DialogResult.Yes.
            return MessageBox.Show(msg, "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>Pokazuje błąd wyjątku.</summary>
        public static void MessageBoxError(Exception ex)
        {
            MessageBoxError(ex.Message);
        }

        /// <summary>Pokazuje błąd wyjątku poprzedzony opisem.</summary>
        public static void MessageBoxError(Exception ex, string msg)
        {
            // A null msg adds nothing before the line break, since string concatenation treats
            // null as empty.
            MessageBoxError(msg + Environment.NewLine + ex.Message);
        }
    }
}
