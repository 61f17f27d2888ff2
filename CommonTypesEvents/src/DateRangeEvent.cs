namespace Common.Types.Events
{
    /// <summary>Zdarzenie zmiany zakresu dat.</summary>
    public class DateRangeEvent
    {
    }
}
