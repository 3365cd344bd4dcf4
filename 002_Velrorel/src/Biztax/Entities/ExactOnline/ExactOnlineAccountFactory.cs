using Velrorel.Core.Domain;

namespace Velrorel.Biztax.Entities.ExactOnline
{
    /// <summary>
    /// Fills a new account with the stored Exact Online login and balance year. A stored year of 0
    /// (none chosen) gives an empty Boekjaar.
    /// </summary>
    public class ExactOnlineAccountFactory : IFactory<ExactOnlineAccount>
    {
        private readonly ISettingsHelper _settingsHelper;

        public ExactOnlineAccountFactory(ISettingsHelper settingsHelper)
        {
            _settingsHelper = settingsHelper;
        }

        public ExactOnlineAccount Create()
        {
            var settings = _settingsHelper.GetExactOnlineSettings();
            return new ExactOnlineAccount
            {
                AccountName = settings.Account,
                AccountPassword = settings.Password,
                Boekjaar = settings.BalansJaar == 0 ? string.Empty : settings.BalansJaar.ToString()
            };
        }
    }
}
