using Meltalix.Data.Interfaces;
namespace Meltalix.Data.Items
{
    /// <summary>
    /// Rdzeń obiektu wydruku.
    /// </summary>
    public class WydrukCore
    {
        public IProgramFKClass Program { get; set; }



        /// <summary>
        /// Konstruktor.
        /// </summary>
        public WydrukCore(IProgramFKClass program)
        {
            Program = program;
        }
    }
}
