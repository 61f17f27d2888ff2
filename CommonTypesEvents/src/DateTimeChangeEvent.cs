namespace Common.Types.Events
{
    /// <summary>Zdarzenie zmiany daty.</summary>
    public class DateTimeChangeEvent
    {
    }
}
