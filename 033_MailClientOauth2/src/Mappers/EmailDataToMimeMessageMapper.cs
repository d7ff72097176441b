/*
 * Converts EmailData into a MimeKit MimeMessage. It returns an error string instead of a message
 * at the first bad address, unsupported attachment type or failing attachment. MapAsync fills
 * recipients, reply-to, subject and body into a BodyBuilder. It then dispatches each attachment by
 * its runtime type to one of three adders, and only after that builds the message body. The adders
 * share ParseMediaType for an explicit media type and turn any thrown exception into an error
 * status.
 */
using System;
using System.Threading.Tasks;
using MailClientOauth2.API;
using MimeKit;
using OperationResult;

namespace MailClientOauth2.Mappers;
internal class EmailDataToMimeMessageMapper
{
    public async Task<Result<MimeMessage, string>> MapAsync(EmailData emailData)
    {
        var email = new MimeMessage();

        // Every address must parse; the first one that doesn't aborts mapping, and the partly
        // filled message is discarded.
        foreach (var address in emailData.ToAddresses)
        {
            if(!MailboxAddress.TryParse(address, out MailboxAddress mailboxAddress))
                return Helpers.Error($"Adress: {address} is not a correct email address");

            email.To.Add(mailboxAddress);
        }

        // Reply-to is optional: a null or empty value skips it, while a non-empty value that
        // doesn't parse is an error.
        if (!string.IsNullOrEmpty(emailData.ReplyToAddress))
        {
            if (!MailboxAddress.TryParse(emailData.ReplyToAddress, out MailboxAddress mailboxAddress))
                return Helpers.Error($"Adress: {emailData.ReplyToAddress} is not a correct email address");

            email.ReplyTo.Add(mailboxAddress);
        }

        email.Subject = emailData.Subject;

        var builder = new BodyBuilder();
        if (emailData.IsBodyHtml)
            builder.HtmlBody = emailData.Body;
        else
            builder.TextBody = emailData.Body;

        // Attachments are matched by their runtime type against the three known classes; any other
        // IEmailAttachment implementation yields the not-supported error. Only the byte-array case
        // runs synchronously.
        foreach (var emailAttachment in emailData.Attachemnts)
        {
            Status<string> result =
                emailAttachment switch
                {
                    SimpleEmailAttachment item
                        => await AddAttachemntAsync(builder, item),
                    StreamEmailAttachment item
                        => await AddAttachemntAsync(builder, item),
                    ByteArrayEmailAttachment item
                        => AddAttachemnt(builder, item),
                    _ => Helpers.Error($"Not supported email attachment type {emailAttachment.GetType()}"),
                };

            if (result.IsError)
                return Helpers.Error(result.Error);
        }

        // Built only after every attachment has been added, so the resulting body holds them
        // alongside the text or HTML part.
        email.Body = builder.ToMessageBody();

        return email;
    }

    private async Task<Status<string>> AddAttachemntAsync(BodyBuilder builder, SimpleEmailAttachment attachment)
    {
        try
        {
            // Without a media type, MimeKit picks the content type from the file name; a path that
            // can't be read throws, and the catch turns that into an error status.
            if (string.IsNullOrEmpty(attachment.MediaType))
            {
                await builder.Attachments.AddAsync(attachment.FilePath);
                return Helpers.Ok();
            }
            else
            {
                var contectTypeResult = ParseMediaType(attachment.MediaType);
                if (contectTypeResult.IsError)
                    return Helpers.Error(contectTypeResult.Error);

                await builder.Attachments.AddAsync(attachment.FilePath, contectTypeResult.Value);
                return Helpers.Ok();
            }
        }
        catch (Exception e)
        {
            return Helpers.Error(e.Message);
        }
    }

    private async Task<Status<string>> AddAttachemntAsync(BodyBuilder builder, StreamEmailAttachment attachment)
    {
        try
        {
            if (string.IsNullOrEmpty(attachment.MediaType))
            {
                // The stream is not disposed here, so ownership stays with whoever created the
                // StreamEmailAttachment.
                await builder.Attachments.AddAsync(attachment.FileName, attachment.FileStream);
                return Helpers.Ok();
            }
            else
            {
                var contectTypeResult = ParseMediaType(attachment.MediaType);
                if (contectTypeResult.IsError)
                    return Helpers.Error(contectTypeResult.Error);

                await builder.Attachments.AddAsync(attachment.FileName, attachment.FileStream, contectTypeResult.Value);
                return Helpers.Ok();
            }
        }
        catch (Exception e)
        {
            return Helpers.Error(e.Message);
        }
    }

    private Status<string> AddAttachemnt(BodyBuilder builder, ByteArrayEmailAttachment attachment)
    {
        try
        {
            if (string.IsNullOrEmpty(attachment.MediaType))
            {
                builder.Attachments.Add(attachment.FileName, attachment.FileBytes);
                return Helpers.Ok();
            }
            else
            {
                var contectTypeResult = ParseMediaType(attachment.MediaType);
                if (contectTypeResult.IsError)
                    return Helpers.Error(contectTypeResult.Error);

                builder.Attachments.Add(attachment.FileName, attachment.FileBytes, contectTypeResult.Value);
                return Helpers.Ok();
            }
        }
        catch (Exception e)
        {
            return Helpers.Error(e.Message);
        }
    }

    /// <summary>
    /// Splits on '/' and needs exactly two parts: "application/pdf" gives
    /// ContentType("application", "pdf"), while "pdf" (one part) or "a/b/c" (three parts) gives an
    /// error.
    /// </summary>
    private Result<ContentType, string> ParseMediaType(string mediaType)
    {
        var splittedMediaType = mediaType.Split('/');
        if (splittedMediaType.Length != 2)
            return Helpers.Error($"Wrong media type '{mediaType}' it should be a string from System.Net.Mime.MediaType");

        return new ContentType(splittedMediaType[0], splittedMediaType[1]);
    }
}
