/*
 * Starts an external executable with standard output and error redirected, collects both streams
 * into text, and returns the exit code and text as a ProcessRunResult. Run builds the Process and
 * attaches one handler per stream. It then starts the process, applies the requested priority, and
 * begins asynchronous reads. Each handler appends lines to its own StringBuilder and signals its
 * AutoResetEvent when its stream ends. Run waits on both events after exit, so the buffers are
 * complete when they are read. With a timeout, a process still running at expiry is killed and Run
 * throws TimeoutException.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using System.Threading;
using ElvoNo.Extensions;
using ElvoNo.Logging;
using JetBrains.Annotations;

namespace ElvoNo
{
	[PublicAPI]
	public class ProcessRunner : IProcessRunner
	{
		private readonly ILogger _logger;

		public ProcessRunner(ILoggerFactory loggerFactory) : this(loggerFactory.GetLogger()) { }

		public ProcessRunner(ILogger logger)
		{
			_logger = logger;
		}


		public ProcessRunResult Run(ProcessRunConfiguration configuration)
		{
			var process = BuildProcess(configuration);

			_logger.Debug(logBuilder =>
			{
				logBuilder.Header("Starting process")
					.KeyValue("Command line", string.Join(" ", process.StartInfo.FileName, process.StartInfo.Arguments))
					.KeyValue("Working directory", process.StartInfo.WorkingDirectory)
					.OptionalKeyValue("Timeout", configuration.Timeout);
			});

			var outputWaitHandle = new AutoResetEvent(false);
			var errorWaitHandle = new AutoResetEvent(false);
			var outputBuffer = new StringBuilder();
			var errorBuffer = new StringBuilder();

			try
			{
				process.OutputDataReceived += CollectOutputData(outputWaitHandle, outputBuffer);
				process.ErrorDataReceived += CollectErrorData(errorWaitHandle, errorBuffer);

				Start(process, configuration.Priority);

				WaitForExit(process, configuration.Timeout);

				// Process exit does not mean all asynchronous output has been delivered; these
				// waits block until both handlers have seen end of stream.
				outputWaitHandle.WaitOne();
				errorWaitHandle.WaitOne();
				outputWaitHandle.Dispose();
				errorWaitHandle.Dispose();

				_logger.Debug(logBuilder =>
				{
					logBuilder.Header("Process finished")
						.KeyValue("File name", configuration.ExecutableName)
						.Collection("Arguments", configuration.Arguments)
						.KeyValue("Working directory", process.StartInfo.WorkingDirectory)
						.KeyValue("Exit code", process.ExitCode)
						.KeyValue("Output buffer", outputBuffer.ToString())
						.KeyValue("Error buffer", errorBuffer.ToString());
				});

				return new ProcessRunResult(process.ExitCode, outputBuffer.ToString(), errorBuffer.ToString());
			}
			finally
			{
				// Runs on success and when WaitForExit throws TimeoutException, so the process
				// handle is released either way.
				process.Dispose();
			}
		}

		private void Start(Process process, ProcessPriorityClass priority)
		{
			process.Start();

			try
			{
				// Setting priority can fail if the process has already exited or access is denied;
				// the failure is only logged and the run continues.
				process.PriorityClass = priority;
			}
			catch (Exception e) when (e is InvalidOperationException || e is Win32Exception)
			{
				LogSetPriorityException(e);
			}

			// Reading can begin only after Start, since asynchronous line reads need a started
			// process with redirected streams.
			process.BeginOutputReadLine();
			process.BeginErrorReadLine();
		}

		private void LogSetPriorityException(Exception e)
		{
			_logger.Warn(logBuilder =>
			{
				logBuilder.Header("Cannot set process priority because the process has already exited")
					.Exception(e);
			});
		}

		private static Process BuildProcess(ProcessRunConfiguration configuration)
		{
			configuration.ThrowIfNull(nameof(configuration));

			// Arguments are joined with single spaces and no quoting; for example ["a", "b c"]
			// becomes "a b c", which the child sees as three arguments.
			var arguments = string.Join(" ", configuration.Arguments);

			var startInfo = new ProcessStartInfo(configuration.ExecutableName)
			{
				Arguments = arguments,
				CreateNoWindow = true,
				UseShellExecute = false,
				RedirectStandardOutput = true,
				RedirectStandardError = true
			};

			// Without a working directory the ProcessStartInfo default is kept, so the child
			// starts in the caller's current directory.
			if (configuration.WorkingDirectory.IsNotNullOrEmpty())
			{
				startInfo.WorkingDirectory = configuration.WorkingDirectory;
			}

			return new Process { StartInfo = startInfo };
		}

		private static DataReceivedEventHandler CollectOutputData(EventWaitHandle outputWaitHandle, StringBuilder outputBuffer)
		{
			return (sender, args) =>
			{
				// Null Data marks end of stream; setting the handle releases the matching wait in
				// Run.
				if (args.Data == null)
				{
					outputWaitHandle.Set();
					return;
				}

				outputBuffer.AppendLine(args.Data);
			};
		}

		private static DataReceivedEventHandler CollectErrorData(EventWaitHandle errorWaitHandle, StringBuilder errorBuffer)
		{
			return (sender, args) =>
			{
				// Same end-of-stream rule as the output handler, for the error stream.
				if (args.Data == null)
				{
					errorWaitHandle.Set();
					return;
				}

				errorBuffer.AppendLine(args.Data);
			};
		}

		private static void WaitForExit(Process process, TimeSpan? timeout)
		{
			if (timeout.HasValue)
			{
				// The timeout is truncated to whole milliseconds; for example 1.5 s becomes 1500.
				if (process.WaitForExit((int)timeout.Value.TotalMilliseconds) == false)
				{
					Kill(process);

					throw new TimeoutException();
				}
			}
			else
			{
				process.WaitForExit();
			}
		}

		private static void Kill(Process process)
		{
			try
			{
				process.Kill();
				// Waits up to 30 seconds for the killed process to end; NotSupportedException is
				// rethrown, while any other failure is ignored so the caller still gets
				// TimeoutException.
				process.WaitForExit((int)TimeSpan.FromSeconds(30).TotalMilliseconds);
			}
			catch (NotSupportedException)
			{
				throw;
			}
			catch { }
		}
	}
}
