namespace Meltalix.Lang {
    /// <summary>
    ///   Teksty programu (zasób MainLang.resx).
    /// </summary>
    public class MainLang {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal MainLang() {
        }

        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Meltalix.Lang.MainLang", typeof(MainLang).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>Symbol kontrahenta {0} istnieje już w programie Fk ({1}): {2}</summary>
        public static string CustomerCodeExistsInFkCount {
            get {
                return ResourceManager.GetString("CustomerCodeExistsInFkCount", resourceCulture);
            }
        }

        /// <summary>Klienta nie ma w bazie programu.</summary>
        public static string customer_no_database {
            get {
                return ResourceManager.GetString("customer_no_database", resourceCulture);
            }
        }

        /// <summary>Do</summary>
        public static string Do {
            get {
                return ResourceManager.GetString("Do", resourceCulture);
            }
        }

        /// <summary>Brak konfiguracji bramki SMS.</summary>
        public static string error_connect_sms {
            get {
                return ResourceManager.GetString("error_connect_sms", resourceCulture);
            }
        }

        /// <summary>W katalogu SkanyTmp klienta zostały nieprzetworzone skany.</summary>
        public static string error_file_scan {
            get {
                return ResourceManager.GetString("error_file_scan", resourceCulture);
            }
        }

        /// <summary>Nie znaleziono skanera.</summary>
        public static string error_twain {
            get {
                return ResourceManager.GetString("error_twain", resourceCulture);
            }
        }

        /// <summary>Faktura {0}: nieznana stawka VAT {1}.</summary>
        public static string error_vat_rate {
            get {
                return ResourceManager.GetString("error_vat_rate", resourceCulture);
            }
        }

        /// <summary>Plik {0} już istnieje. Czy zastąpić go nowym?</summary>
        public static string FileExistsReplaceQuery {
            get {
                return ResourceManager.GetString("FileExistsReplaceQuery", resourceCulture);
            }
        }

        /// <summary>Wiadomość została wysłana.</summary>
        public static string message_sent {
            get {
                return ResourceManager.GetString("message_sent", resourceCulture);
            }
        }

        /// <summary>Wysłano wiadomość na numer {0}</summary>
        public static string message_sent_to {
            get {
                return ResourceManager.GetString("message_sent_to", resourceCulture);
            }
        }

        /// <summary>Otwieranie dokumentu w programie Fk...</summary>
        public static string msgInfo_8 {
            get {
                return ResourceManager.GetString("msgInfo_8", resourceCulture);
            }
        }

        /// <summary>Katalog {0} nie istnieje.</summary>
        public static string no_directory {
            get {
                return ResourceManager.GetString("no_directory", resourceCulture);
            }
        }

        /// <summary>Od</summary>
        public static string Od {
            get {
                return ResourceManager.GetString("Od", resourceCulture);
            }
        }

        /// <summary>Program księgowy nie jest uruchomiony.</summary>
        public static string program_accounting_no_run {
            get {
                return ResourceManager.GetString("program_accounting_no_run", resourceCulture);
            }
        }

        /// <summary>Zaznacz dokumenty tego samego typu.</summary>
        public static string select_items_same_type {
            get {
                return ResourceManager.GetString("select_items_same_type", resourceCulture);
            }
        }

        /// <summary>Uzupełnij parametry wykresu.</summary>
        public static string select_param_chart {
            get {
                return ResourceManager.GetString("select_param_chart", resourceCulture);
            }
        }

        /// <summary>Zaznacz wiersz.</summary>
        public static string select_row {
            get {
                return ResourceManager.GetString("select_row", resourceCulture);
            }
        }

        /// <summary>Wybierz użytkownika.</summary>
        public static string select_user {
            get {
                return ResourceManager.GetString("select_user", resourceCulture);
            }
        }

        /// <summary>Proszę czekać...</summary>
        public static string wait_plz {
            get {
                return ResourceManager.GetString("wait_plz", resourceCulture);
            }
        }
    }
}
