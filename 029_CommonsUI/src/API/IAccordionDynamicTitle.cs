/*
 * Receives an accordion element to update; what changes is left to the implementer.
 */
using DevExpress.XtraBars.Navigation;

namespace CommonsUI.API;

public interface IAccordionDynamicTitle
{
    void Update(AccordionControlElement item);
}
