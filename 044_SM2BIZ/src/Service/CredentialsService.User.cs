using System.Linq;

namespace SM2.BIZ.Service
{
    public partial class CredentialsService
    {
        /// <summary>Entfernt die gespeicherten Anmeldungen des Benutzers.</summary>
        public void DeleteCredentials(string user)
        {
            var list = GetCredentials();
            if (list.RemoveAll(x => x.PayrollLogin == user) > 0)
                Write(list);
        }

        /// <summary>Vergisst die zuletzt gewählten Mandanten des Benutzers; die Anmeldungen selbst bleiben.</summary>
        public void DeleteLastUsedItemsForUser(string user)
        {
            var list = GetCredentials();
            var own = list.Where(x => x.PayrollLogin == user && x.Client != null).ToList();
            own.ForEach(x => x.Client = null);
            if (own.Count > 0)
                Write(list);
        }
    }
}
