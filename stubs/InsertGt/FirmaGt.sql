-- Zamiennik bazy firmy InsERT GT: tabele, których używa program, i dane nowej firmy.
CREATE TABLE ins_ident (ido_nazwa varchar(50) NOT NULL PRIMARY KEY, ido_wartosc int NOT NULL);

CREATE TABLE kh_Parametr (khp_Id int NOT NULL PRIMARY KEY, khp_Rodzaj int NOT NULL, khp_ZezwalajOdroczone bit NOT NULL,
    khp_IdKategoriaKH int NULL, khp_IdRabat int NULL, khp_ProcGotowka decimal NULL, khp_ProcKarta decimal NULL,
    khp_ProcKredyt decimal NULL, khp_ProcPrzelew decimal NULL, khp_ProcPozostalo decimal NULL);

CREATE TABLE kh__Kontrahent (kh_Id int NOT NULL PRIMARY KEY, kh_Symbol varchar(20) NOT NULL, kh_Rodzaj int NOT NULL,
    kh_REGON varchar(20) NULL, kh_PESEL varchar(11) NULL, kh_NrDowodu varchar(20) NOT NULL, kh_OrganWyd varchar(50) NOT NULL,
    kh_WWW varchar(255) NULL, kh_EMail varchar(255) NULL, kh_GaduGadu varchar(20) NOT NULL, kh_Skype varchar(50) NOT NULL,
    kh_Kontakt varchar(50) NOT NULL, kh_PrefKontakt varchar(50) NOT NULL, kh_Powitanie varchar(50) NOT NULL,
    kh_Imie varchar(20) NOT NULL, kh_Nazwisko varchar(50) NOT NULL, kh_Pracownik varchar(50) NOT NULL,
    kh_Uwagi varchar(500) NOT NULL, kh_Komunikat varchar(255) NOT NULL, kh_OpisOperacji varchar(255) NOT NULL,
    kh_Pole1 varchar(50) NOT NULL, kh_Pole2 varchar(50) NOT NULL, kh_Pole3 varchar(50) NOT NULL, kh_Pole4 varchar(50) NOT NULL,
    kh_Pole5 varchar(50) NOT NULL, kh_Pole6 varchar(50) NOT NULL, kh_Pole7 varchar(50) NOT NULL, kh_Pole8 varchar(50) NOT NULL,
    kh_NrAnalitykaD varchar(5) NULL, kh_NrAnalitykaO varchar(5) NULL, kh_IdGrupa int NULL, kh_IdKategoriaKH int NULL,
    kh_IdRabat int NULL, kh_PlatOdroczone bit NOT NULL, kh_OdbDet bit NOT NULL, kh_ProcGotowka decimal NULL,
    kh_ProcKarta decimal NULL, kh_ProcKredyt decimal NULL, kh_ProcPrzelew decimal NULL, kh_ProcPozostalo decimal NULL,
    kh_EwVATZakRodzaj int NULL, kh_EwVATZakSposobOdliczenia int NULL, kh_IdEwVATSpKateg int NULL, kh_IdEwVATSp int NULL,
    kh_IdEwVATZakKateg int NULL, kh_IdEwVATZak int NULL);

CREATE TABLE adr__Ewid (adr_Id int NOT NULL PRIMARY KEY, adr_IdObiektu int NOT NULL, adr_TypAdresu int NOT NULL,
    adr_Symbol varchar(20) NULL, adr_Nazwa varchar(50) NULL, adr_NazwaPelna varchar(255) NULL, adr_NIP varchar(20) NULL,
    adr_Adres varchar(100) NULL, adr_Ulica varchar(60) NULL, adr_NrDomu varchar(10) NULL, adr_NrLokalu varchar(10) NULL,
    adr_Kod varchar(8) NULL, adr_Miejscowosc varchar(40) NULL, adr_Poczta varchar(40) NULL, adr_Gmina varchar(50) NOT NULL,
    adr_Powiat varchar(50) NOT NULL, adr_Skrytka varchar(10) NOT NULL, adr_Telefon varchar(35) NOT NULL,
    adr_Faks varchar(35) NOT NULL, adr_NrEORI varchar(17) NOT NULL, adr_IdPanstwo int NULL, adr_DataZmiany datetime NULL);

CREATE TABLE adr_Historia (adrh_Id int NOT NULL PRIMARY KEY, adrh_IdAdresu int NOT NULL REFERENCES adr__Ewid (adr_Id),
    adrh_Symbol varchar(20) NULL, adrh_Nazwa varchar(50) NULL, adrh_NazwaPelna varchar(255) NULL, adrh_NIP varchar(20) NULL,
    adrh_Adres varchar(100) NULL, adrh_Ulica varchar(60) NULL, adrh_NrDomu varchar(10) NULL, adrh_NrLokalu varchar(10) NULL,
    adrh_Kod varchar(8) NULL, adrh_Miejscowosc varchar(40) NULL, adrh_Poczta varchar(40) NULL, adrh_Gmina varchar(50) NOT NULL,
    adrh_Powiat varchar(50) NOT NULL, adrh_Skrytka varchar(10) NOT NULL, adrh_Telefon varchar(35) NOT NULL,
    adrh_Faks varchar(35) NOT NULL, adrh_NrEORI varchar(17) NOT NULL, adrh_IdPanstwo int NULL);

CREATE TABLE rb__RachBankowy (rb_Id int NOT NULL PRIMARY KEY, rb_TypObiektu int NOT NULL, rb_IdObiektu int NOT NULL,
    rb_Nazwa varchar(50) NOT NULL, rb_Numer varchar(50) NULL, rb_Bank varchar(50) NULL, rb_IBAN bit NOT NULL,
    rb_IdWaluty varchar(3) NOT NULL, rb_Podstawowy bit NOT NULL, rb_Status varchar(1) NOT NULL, rb_ZFSS bit NOT NULL,
    rb_US bit NOT NULL, rb_Wirtualny bit NOT NULL, rb_PodstawowyWirtualny bit NOT NULL, rb_Licznik int NOT NULL,
    rb_TypIdentyfikacjiPlatnosci int NOT NULL, rb_Ebank bit NOT NULL, rb_Dik varchar(50) NOT NULL,
    rb_Indywidualny bit NOT NULL, rb_RachunekVAT bit NOT NULL);

CREATE TABLE pk_PlanKont (ko_Id int NOT NULL PRIMARY KEY, ko_IdRokuObrotowego int NOT NULL, ko_Nr varchar(50) NOT NULL,
    ko_Nazwa varchar(255) NULL, ko_NazwaObca1 varchar(255) NULL, ko_NazwaObca2 varchar(255) NULL, ko_Opis varchar(500) NULL,
    ko_Syntetyka varchar(10) NULL, ko_Poziom int NOT NULL, ko_Bilansowe bit NOT NULL, ko_Rozrachunkowe bit NOT NULL,
    ko_Kartotekowe bit NOT NULL, ko_Powiazane bit NOT NULL, ko_JestLisciem bit NOT NULL, ko_IdKartoteki int NULL,
    ko_IdKartoteki01 int NULL, ko_IdBiezacejKartoteki int NULL, ko_IdElementuKartoteki int NULL,
    ko_RozrachObj_Id int NULL, ko_RozrachObj_Typ int NULL);

-- Nowa firma: parametry kontrahenta i plan kont z kontami rozrachunków z kontrahentami (kartoteki 1 i 2).
INSERT INTO kh_Parametr (khp_Id, khp_Rodzaj, khp_ZezwalajOdroczone, khp_ProcGotowka, khp_ProcKarta, khp_ProcKredyt, khp_ProcPrzelew, khp_ProcPozostalo)
    VALUES (1, 0, 1, 0, 0, 0, 100, 0);
INSERT INTO pk_PlanKont (ko_Id, ko_IdRokuObrotowego, ko_Nr, ko_Nazwa, ko_Syntetyka, ko_Poziom, ko_Bilansowe, ko_Rozrachunkowe, ko_Kartotekowe, ko_Powiazane, ko_JestLisciem, ko_IdKartoteki)
    VALUES (1, 1, '100', 'Kasa', '100', 1, 1, 0, 0, 0, 1, NULL);
INSERT INTO pk_PlanKont (ko_Id, ko_IdRokuObrotowego, ko_Nr, ko_Nazwa, ko_Syntetyka, ko_Poziom, ko_Bilansowe, ko_Rozrachunkowe, ko_Kartotekowe, ko_Powiazane, ko_JestLisciem, ko_IdKartoteki)
    VALUES (2, 1, '201', 'Rozrachunki z odbiorcami', '201', 1, 1, 1, 0, 0, 0, 1);
INSERT INTO pk_PlanKont (ko_Id, ko_IdRokuObrotowego, ko_Nr, ko_Nazwa, ko_Syntetyka, ko_Poziom, ko_Bilansowe, ko_Rozrachunkowe, ko_Kartotekowe, ko_Powiazane, ko_JestLisciem, ko_IdKartoteki)
    VALUES (3, 1, '202', 'Rozrachunki z dostawcami', '202', 1, 1, 1, 0, 0, 0, 2);
INSERT INTO ins_ident (ido_nazwa, ido_wartosc) VALUES ('pk_PlanKont', 3);
