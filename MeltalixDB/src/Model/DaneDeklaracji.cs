/*
 * Holds declaration data with only its generated ID key.
 */
namespace Meltalix.DB.Model
{
    /// <summary>Dane deklaracji podatnika.</summary>
    public class DaneDeklaracji
    {
        public virtual int ID { get; set; }
    }
}
