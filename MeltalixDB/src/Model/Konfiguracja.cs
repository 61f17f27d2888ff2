namespace Meltalix.DB.Model
{
    /// <summary>Wpis tabeli konfiguracji: pole i jego wartość.</summary>
    public class Konfiguracja
    {
        public virtual int ID { get; set; }
        public virtual string Pole { get; set; }
        public virtual string Wartosc { get; set; }
    }
}
