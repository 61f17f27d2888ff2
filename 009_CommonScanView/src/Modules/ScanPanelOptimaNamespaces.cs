// Przestrzenie nazw, które ScanPanelOptima importuje, choć nie używa z nich żadnego typu (pozostałość po panelu Symfonii).
// Ich typy przychodzą z integracją Sage Symfonia; do tego czasu wystarczą tu puste deklaracje.
namespace Common.Symfonia { }
namespace Common.Symfonia.Classes { }
namespace Common.Symfonia.Dialogs { }
