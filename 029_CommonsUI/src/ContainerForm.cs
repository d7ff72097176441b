/*
 * Carries a settable data object of type T and passes the session user's login to SetLoginname on
 * construction.
 */
using SM2.BIZ;

namespace CommonsUI
{
    public class ContainerForm<T>: PersistedForm, IDataContainer<T>
    {
        public ContainerForm()
        {
            SetLoginname(SessionManager.Current.LoggedInUser.Loginname);
        }

        public T Data { get; set; }
    }
}
