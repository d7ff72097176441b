/*
 * Removes a user's entries from the stored credentials, either the whole entries or only their
 * remembered clients. Both methods load the full list, change it in memory and write it back only
 * when something changed. Matching is by login, ignoring case, and a null user matches nothing.
 */
using System.Linq;
using Commons.API.Model;

namespace SM2.BIZ.Service
{
    public partial class CredentialsService
    {
        /// <summary>Entfernt die gespeicherten Anmeldungen des Benutzers.</summary>
        public void DeleteCredentials(IUser user)
        {
            var list = GetCredentials();
            // RemoveAll returns how many entries it dropped, so when it drops none the file is
            // left untouched.
            if (list.RemoveAll(x => IsUser(x, user)) > 0)
                Write(list);
        }

        /// <summary>Vergisst die zuletzt gewählten Mandanten des Benutzers; die Anmeldungen selbst bleiben.</summary>
        public void DeleteLastUsedItemsForUser(IUser user)
        {
            var list = GetCredentials();
            // Only entries with something to clear are selected, so unchanged entries cause no
            // write; they are the same objects held in list, so writing list persists the
            // clearing.
            var own = list.Where(x => IsUser(x, user) && (x.Client != null || x.LastUsedClients.Count > 0)).ToList();
            own.ForEach(x =>
            {
                x.Client = null;
                x.LastUsedClients.Clear();
            });
            if (own.Count > 0)
                Write(list);
        }

        private static bool IsUser(Model.Xml.Credentials credentials, IUser user)
        {
            return user != null && string.Equals(credentials.PayrollLogin, user.Login, System.StringComparison.InvariantCultureIgnoreCase);
        }
    }
}
