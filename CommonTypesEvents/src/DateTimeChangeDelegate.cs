/*
 * Defines the handler signature for date and time change notifications.
 */
namespace Common.Types.Events
{
    /// <summary>
    /// Handlers receive the change event and return no value.
    /// </summary>
    public delegate void DateTimeChangeDelegate(DateTimeChangeEvent e);
}
