namespace Meltalix.Data.Items
{
    /// <summary>Parametry do wysłania sms-a</summary>
    public class SmsApiParams
    {
        /// <summary>Username do serwera SMS</summary>
        public string Username { get; set; } = string.Empty;

        /// <summary>Hasło do serwera SMS</summary>
        public string Password { get; set; } = string.Empty;

        /// <summary>Nagłówek sms-a</summary>
        public string From { get; set; } = string.Empty;
    }
}
