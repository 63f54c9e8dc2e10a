/*
 * A handling outcome, configured from an XML string, with a handled flag and a user message.
 */
namespace CommonComponents.ExceptionHandling
{
	public interface IExceptionHandlingResult
	{
		void ApplyConfig(string xmlElement);

		bool IsRegistered { get; }

		bool IsHandled { get; set; }

		string UserMessage { get; set; }
	}
}
