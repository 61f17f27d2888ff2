/*
 * Option objects passed as IProgressOption to the sick-leave wrapper: start date and output folder
 * for CSV export, plus the FK program for import.
 */
using Common.Core.Interfaces;
using System;

namespace Meltalix.Robotyzacja.Options
{
    public class PobierzEZwolnieniaCsvOptions : IProgressOption
    {
        public DateTime DataOd { get; set; }

        public string DestDir { get; set; } = string.Empty;
    }

    public class PobierzEZwolnienia2FKOptions : PobierzEZwolnieniaCsvOptions
    {
        public Meltalix.Data.Interfaces.IProgramFKClass Program { get; set; }
    }
}
