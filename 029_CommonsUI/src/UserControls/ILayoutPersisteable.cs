/*
 * Contract for controls that register editors to persist, load per user login and close.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace CommonsUI.UserControls
{
    public interface ILayoutPersisteable
    {
        void AddControlsToBePersisted(List<BaseEdit> controls);
        void Initialize(string userLogin);
        void Close();
    }
}
