namespace Meltalix.Data.Interfaces;

/// <summary>Interfejs kontrolera obszaru zadaniowego</summary>
public interface IControllerCore
{
    void Init();
}

/// <summary>Interfejs podstawowy dla obiektu tworzącego dokumenty w systemie Fk.</summary>
public interface ICreatorItem
{
    string Error { get; }
    string ErrorSource { get; }
    string IdFk { get; }
    object ReturnObject { get; }
    /// <summary>Tworzy dokument w programie Fk.</summary>
    bool Create(IAddedObject add_object);
    /// <summary>Umożlwiwa aynchroniczne dodanie dokumentu do fk</summary>
    bool CreateAsync(IAddedObject add_object);
    IProgramFKClass Program { get; }

    /// <summary>Zdarzenie wygenerowane przez obiekt tworzący do Fk.</summary>
    event Items.CreatorEventHandler CreatorEvent;
}
