/*
 * Maps a publishing service type to a newly created options panel. One panel is created per call,
 * so each caller gets its own control and owns it.
 */
using SM2.Forms.Publish;
using Commons;

namespace SM2.Forms.Publish;

internal class OptionsPanelProvider
{
    /// <summary>
    /// Any LinkServiceType value other than File, Print, Mail or EPost throws
    /// ArgumentOutOfRangeException carrying the rejected value.
    /// </summary>
    public IPublishingDataControl Get(LinkServiceType type) => type switch
    {
        LinkServiceType.File => GetFileOptionsPanel(),
        LinkServiceType.Print => GetPrintOptionsPanel(),
        LinkServiceType.Mail => GetMailOptionsPanel(),
        LinkServiceType.EPost => GetEPostOptionsPanel(),
        _ => throw new System.ArgumentOutOfRangeException(nameof(type), type, null)
    };

    private IPublishingDataControl GetEPostOptionsPanel()
    {
        return new EPostOptionsPanel();
    }

    private IPublishingDataControl GetMailOptionsPanel()
    {
        return new MailOptionsPanel();
    }

    private IPublishingDataControl GetPrintOptionsPanel()
    {
        return new PrintOptionsPanel();
    }

    private IPublishingDataControl GetFileOptionsPanel()
    {
        return new FileOptionsPanel();
    }
}
