using System;
using System.Collections.Generic;
using System.Diagnostics;
using JetBrains.Annotations;

namespace ElvoNo
{
	[PublicAPI]
	public class ProcessRunConfiguration
	{
		public string ExecutableName { get; set; }

		/// <summary>
		/// The arguments, joined with spaces as they are (not quoted).
		/// </summary>
		public IEnumerable<string> Arguments { get; set; } = new string[0];

		public string WorkingDirectory { get; set; }

		/// <summary>
		/// How long to wait before the process is killed; null waits until it exits.
		/// </summary>
		public TimeSpan? Timeout { get; set; }

		public ProcessPriorityClass Priority { get; set; } = ProcessPriorityClass.Normal;
	}
}
