using System;

namespace Meltalix.DB.Model
{
    /// <summary>Wpis dziennika działań użytkowników w bazie programu.</summary>
    public class Logs
    {
        public virtual int ID { get; set; }
        public virtual DateTime ExecDate { get; set; }
        /// <summary>Opis wykonanego działania.</summary>
        public virtual string Query { get; set; }
        public virtual string TableName { get; set; }
        public virtual string UserLogin { get; set; }
    }
}
