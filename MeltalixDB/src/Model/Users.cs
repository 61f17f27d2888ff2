namespace Meltalix.DB.Model
{
    /// <summary>Użytkownik systemu.</summary>
    public class Users
    {
        public virtual int ID { get; set; }
        public virtual string Name { get; set; }
    }
}
