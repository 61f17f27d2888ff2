/*
 * Two-value choice, Dziennie or Miesiecznie, for comparing users.
 */
namespace Common.Stats
{
    public enum PorownanieUzytkownikowTyp
    {        
        Dziennie,
        Miesiecznie
    }
}
