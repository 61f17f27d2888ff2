namespace Meltalix.Business.MeltalixLite
{
    /// <summary>Faktura usługi MeltalixLite.</summary>
    public class Faktura
    {
    }

    /// <summary>Dane faktury usługi MeltalixLite bez pozycji.</summary>
    public class DaneFakturyWeb
    {
    }
}
