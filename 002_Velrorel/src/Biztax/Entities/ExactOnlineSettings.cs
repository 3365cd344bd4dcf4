/*
 * Holds the account, password, endpoint, administratie, balance year and application key for one
 * accounting connection. The constructor copies each argument into its settable property without
 * any checks, so null strings or a zero year pass through unchanged.
 */
namespace Velrorel.Biztax.Entities
{
    public class ExactOnlineSettings
    {
        public string Account { get; set; }
        public string Password { get; set; }
        public string EndPoint { get; set; }
        public string Administratie { get; set; }
        public int BalansJaar { get; set; }
        public string ApplicatieSleutel { get; set; }

        public ExactOnlineSettings(string account,
            string password,
            string endPoint,
            string administratie,
            int balansJaar,
            string applicatieSleutel
            )
        {
            Account = account;
            Password = password;
            EndPoint = endPoint;
            Administratie = administratie;
            BalansJaar = balansJaar;
            ApplicatieSleutel = applicatieSleutel;
        }
    }
}
