namespace Meltalix.Data.Items
{
    /// <summary>Reprezentuje obiekt z wartością</summary>
    public class ValueItem
    {


        /// <summary>Konstruktor</summary>
        /// <param name="id"><see cref="Id"/></param>
        /// <param name="v"><see cref="Value"/></param>
        public ValueItem(object id, object v)
        {
            Id = id;
            Value = v;
        }

        /// <summary>Konstruktor</summary>
        public ValueItem()
        {
        }

        /// <summary>Identyfikator</summary>
        public object Id { get; set; }

        /// <summary>Wartość</summary>
        public object Value { get; set; }


        public override string ToString()
        {
            return string.Format("{0} - {1}", Id, Value);
        }
    }
}
