using Common.Enums;

namespace Meltalix.Data.Items
{
    /// <summary>Zmienne zawierające informacje o wartoci w wydruku.</summary>
    public class WydrukVar
    {
        /// <summary>Nazwa zmiennej do wyświetlania.</summary>
        public string Name { get; set; } = string.Empty;

        /// <summary>Wartość zmiennej</summary>
        public object Value { get; set; }

        /// <summary>Typ zmiennej</summary>
        public VarType VarType { get; set; }
    }
}
