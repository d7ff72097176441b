/*
 * Declares a hook that refreshes an accordion element's displayed title.
 */
using DevExpress.XtraBars.Navigation;

namespace CommonsUI.API
{
    public interface IAccordionDynamicTitle
    {
        void Update(AccordionControlElement item);
    }
}
