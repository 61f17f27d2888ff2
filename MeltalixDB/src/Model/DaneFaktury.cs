namespace Meltalix.DB.Model
{
    /// <summary>Dane zeskanowanej faktury.</summary>
    public class DaneFaktury
    {
        public virtual int ID { get; set; }
    }
}
