using Common.Enums;

namespace Meltalix.DB.Model
{
    /// <summary>Element grafiku klienta: informacja o wysłaniu deklaracji danego typu.</summary>
    public class GrafikElement
    {
        public virtual int ID { get; set; }
        public virtual TypDeklaracji TypDeklaracji { get; set; }
        public virtual bool WyslanoSMS { get; set; }
        public virtual bool WyslanoEmail { get; set; }
        public virtual bool WyslanoOnline { get; set; }
    }
}
