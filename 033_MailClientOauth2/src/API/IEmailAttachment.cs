namespace MailClientOauth2.API;

/// <summary>
/// A file to attach to an email: SimpleEmailAttachment (path), StreamEmailAttachment (stream) or
/// ByteArrayEmailAttachment (bytes).
/// </summary>
public interface IEmailAttachment
{
}
