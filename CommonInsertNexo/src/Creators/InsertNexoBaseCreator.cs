/*
 * Base for nexo document creators: holds the program from the constructor, exposes it cast to
 * InsertNexoClass, and keeps a result object that only subclasses can set.
 */
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;

namespace Common.InsertNexo.Creators
{
    /// <summary>Podstawa obiektów tworzących dokumenty w nexo.</summary>
    public class InsertNexoBaseCreator : CreatorBaseItem
    {
        public object ReturnObject { get; protected set; }
        public string IdFk { get; set; }

        /// <summary>
        /// The cast throws on use if the constructor was given a program of another type.
        /// </summary>
        protected InsertNexoClass InsertNexo => (InsertNexoClass)Program;

        public InsertNexoBaseCreator(IProgramFKClass program) : base(program)
        {
        }
    }
}
