namespace MailClientOauth2.Common.Enums;

public enum TokenType
{
    Access,
    Refresh
}

public enum EmailApiProvider
{
    Gmail
}

/// <summary>
/// Which Microsoft accounts an Azure AD application accepts (the sign-in authority's tenant part).
/// </summary>
public enum MicrosoftActiveDirectoryApplicationType
{
    CommonMultitenantAny,
    PersonalMicrosoftAccountOnly,
    OrganisationsOnly,
    SingleTenant
}
