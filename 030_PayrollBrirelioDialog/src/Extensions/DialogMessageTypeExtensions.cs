/*
 * Reports whether a dialog message has an answer paragraph, meaning a paragraph whose Item is a
 * ParagraphAnswerType; without paragraphs the result is false.
 */
using Commons;
using Payroll.Brirelio.Model;
using System.Linq;

namespace Payroll.Brirelio.Dialog.Extensions
{
    public static class DialogMessageTypeExtensions
    {
        public static bool HasAnswers(this DialogMessageType messageType)
        {
            if (messageType.Paragraph.IsNotNullOrEmpty())
            {
                return messageType.Paragraph.Any(x => x.Item is ParagraphAnswerType);
            }
            return false;
        }
    }
}
