using System;
using System.Threading.Tasks;
using Meltalix.Data.Interfaces;

namespace Meltalix.Data.Items
{
    /// <summary>Podstawa obiektów tworzących dokumenty w programie Fk.</summary>
    public class CreatorBaseItem
    {
        public CreatorBaseItem(IProgramFKClass program)
        {
            Program = program;
        }

        public IProgramFKClass Program { get; private set; }

        public string Error { get; protected set; }

        /// <summary>Obiekt tworzący, który zgłosił błąd.</summary>
        public string ErrorSource => GetType().Name;

        /// <summary>Zdarzenie zakończenia tworzenia asynchronicznego.</summary>
        public event CreatorEventHandler CreatorEvent;

        /// <summary>Tworzy dokument w programie Fk.</summary>
        public virtual bool Create(IAddedObject add_object)
        {
            return false;
        }

        /// <summary>Tworzy dokument w tle; po zakończeniu zgłasza <see cref="CreatorEvent"/>.</summary>
        public bool CreateAsync(IAddedObject add_object)
        {
            Task.Run(() =>
            {
                Create(add_object);
                CreatorEvent?.Invoke(this, EventArgs.Empty);
            });
            return true;
        }
    }
}
