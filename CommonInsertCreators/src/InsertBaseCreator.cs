/*
 * Base creator that exposes its program as InsertClass and holds the created object and its id
 * string for subclasses to fill in.
 */
using Meltalix.Data.Items;

namespace Common.Insert.Creators 
{
    public class InsertBaseCreator : CreatorBaseItem
    {
        public object ReturnObject { get; protected set; }
        public string IdFk { get; set; }

        protected InsertClass Insert => (InsertClass)Program;

        public InsertBaseCreator(Meltalix.Data.Interfaces.IProgramFKClass program) : base(program)
        {

        }
    }
}
