/*
 * Describes an email by template keys for body and subject, plus a covariant model.
 */
namespace Payroll.EmailService
{
	public interface IEMailDefinition<out T>
	{
		string BodyKey { get; }

		string SubjectKey { get; }

		T Model { get; }
	}
}
