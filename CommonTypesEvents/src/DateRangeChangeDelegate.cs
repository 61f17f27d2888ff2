/*
 * Defines the handler signature for date range change notifications.
 */
namespace Common.Types.Events
{
    /// <summary>
    /// Handlers receive the event object and return no value.
    /// </summary>
    public delegate void DateRangeChangeDelegate(DateRangeEvent e);
}
