using NHibernate;

namespace Meltalix.Business.Logic
{
    /// <summary>Podstawa kontrolerów zadań: kontekst aplikacji i jego sesja bazy.</summary>
    public class ControllerCore
    {
        public ControllerCore(ContextApp context)
        {
            Context = context;
        }

        protected ContextApp Context { get; private set; }

        protected ISession Session
        {
            get { return Context.DbSession; }
        }
    }
}
