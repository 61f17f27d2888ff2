namespace Meltalix.DB.Model
{
    /// <summary>Użytkownik systemu.</summary>
    public class Users
    {
        public virtual int ID { get; set; }
        public virtual string Name { get; set; }
        /// <summary>Czy konto jest aktywne; puste - aktywne.</summary>
        public virtual bool? Aktywny { get; set; }
    }
}
