/*
 * Holds the exit code and the captured standard output and error text of one finished process run.
 */
using JetBrains.Annotations;

namespace ElvoNo
{
	[PublicAPI]
	public class ProcessRunResult
	{
		public ProcessRunResult(int exitCode, string output, string error)
		{
			ExitCode = exitCode;
			Out = output;
			Error = error;
		}

		public int ExitCode { get; }
		public string Out { get; }
		public string Error { get; }
	}
}
