using System.Collections.Generic;
using System.IO;

namespace MailClientOauth2.API;

public class SimpleEmailAttachment : IEmailAttachment
{
    public string FilePath { get; }
    public string MediaType { get; }

    public SimpleEmailAttachment(string filePath, string? mediaType = null)
    {
        FilePath = filePath;
        MediaType = mediaType;
    }
}

public class StreamEmailAttachment : IEmailAttachment
{
    public string FileName { get; }
    public Stream FileStream { get; }
    public string MediaType { get; }

    public StreamEmailAttachment(string fileName, Stream fileStream, string? mediaType = null)
    {
        FileName = fileName;
        FileStream = fileStream;
        MediaType = mediaType;
    }
}

public class ByteArrayEmailAttachment : IEmailAttachment
{
    public string FileName { get; }
    public byte[] FileBytes { get; }
    public string MediaType { get; }

    public ByteArrayEmailAttachment(string fileName, byte[] fileBytes, string? mediaType = null)
    {
        FileName = fileName;
        FileBytes = fileBytes;
        MediaType = mediaType;
    }
}

public class EmailData
{
    /// <summary>
    /// The subject of the email
    /// </summary>
    public string Subject { get; set; } = null!;

    /// <summary>
    /// The body of the email in html format or normal text
    /// </summary>
    public string Body { get; set; } = null!;

    /// <summary>
    /// email addresses to which mail should be send
    /// </summary>
    public IEnumerable<string> ToAddresses { get; set; } = null!;

    /// <summary>
    /// email addresses in Reply To field
    /// </summary>
    public string? ReplyToAddress { get; set; } = null!;

    public bool IsBodyHtml { get; set; }

    /// <summary>
    /// Attachments to attach to email
    /// </summary>
    public IEnumerable<IEmailAttachment> Attachemnts { get; set; } = new List<IEmailAttachment>();
}
