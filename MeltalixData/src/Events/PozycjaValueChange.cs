using Common.Enums;
using System;

namespace Meltalix.Data.Events;
/// <summary>Zdarzenie zmiany wartości w pozycji.</summary>
public class PozycjaValueChange : EventArgs
{


    private readonly decimal new_value;
    private readonly ChangeValueType value_type;
    /// <summary>Nowa wartość</summary>
    public decimal NewValue
    {
        get { return new_value; }
    }

    /// <summary>Typ zmiany wartości</summary>
    public ChangeValueType ValueType
    {
        get { return value_type; }
    }

    /// <summary>Konstruktor.</summary>
    /// <param name="new_value">Nowa uaktualniona wartość.</param>
    /// <param name="value_type">Typ wartości, która została zmieniona.</param>
    public PozycjaValueChange(decimal new_value, ChangeValueType value_type)
    {
        this.new_value = new_value;
        this.value_type = value_type;
    }
}

/// <summary>Typ zmienionej wartości</summary>
public enum ChangeValueType
{
    Netto, Vat, Brutto
}

/// <summary>Przedstawia delegat dla pojedynczej pozycji faktury w aplikacji Fk.</summary>
/// <param name="e">Argumenty zdarzenia </param>
public delegate void PozycjaValueChangeDelegate(PozycjaValueChange e);
