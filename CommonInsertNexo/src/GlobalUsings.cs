// InsertNexoClass importuje StawkaVat z Meltalix.Data.Items i z modelu nexo; nazwa bez kwalifikacji oznacza klasę programu.
global using StawkaVat = Meltalix.Data.Items.StawkaVat;
