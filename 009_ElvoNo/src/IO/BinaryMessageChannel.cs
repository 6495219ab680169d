/*
 * Runs two long-running background tasks over a message sender/receiver: one drains a concurrent
 * queue of outgoing byte arrays and sends them, the other blocks on the next incoming message and
 * raises MessageReceived. Initialize must run before EnqueueMessage, and it starts both tasks only
 * once. Any exception inside a send or a receive becomes one ConnectionClosed event per channel,
 * which also cancels the shared token so both loops stop. Dispose cancels the token, wakes the
 * sender, and waits for each task for at most 5 seconds (10 seconds overall), then disposes the
 * wait handle and the token source.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ElvoNo.Extensions;
using ElvoNo.Logging;

namespace ElvoNo.IO
{
    internal class BinaryMessageChannel : IBinaryMessageChannel
    {
        private readonly ILogger _logger;
        private readonly IMessageSenderReceiver _messageSenderReceiver;
        private readonly CancellationTokenSource _cancellationTokenSource;
        private readonly ConcurrentQueue<byte[]> _queue;
        /// <summary>
        /// Auto-reset: each WaitOne consumes one signal, so the sender empties the whole queue on
        /// each wake-up rather than taking one message per Set. The stop request also signals it.
        /// </summary>
        private readonly AutoResetEvent _messagesOnQueue;
        /// <summary>
        /// Serializes concurrent Dispose calls.
        /// </summary>
        private readonly object _disposeLock;
        private readonly Encoding _encoding;

        private bool _isInitialized;
        private bool _isDisposed;
        /// <summary>
        /// An int rather than a bool so Interlocked.Exchange can flip it atomically; 0 means
        /// ConnectionClosed has not been raised yet, 1 means it has.
        /// </summary>
        private int _isConnectionClosedRaised;

        /// <summary>
        /// Both tasks stay null until Initialize; WaitTheEndOfTheTask skips a null task, so Dispose
        /// works on a channel that was never started.
        /// </summary>
        private Task _consumerTaskForMessageSending;
        private Task _consumerTaskForReceivingMessages;

        public BinaryMessageChannel(ILoggerFactory loggerFactory,
            IMessageSenderReceiver messageSenderReceiver, Encoding encoding)
        {
            _encoding = encoding;
            _logger = loggerFactory.GetLogger();
            _messageSenderReceiver = messageSenderReceiver;
            _cancellationTokenSource = new CancellationTokenSource();
            _disposeLock = new object();

            _queue = new ConcurrentQueue<byte[]>();
            _messagesOnQueue = new AutoResetEvent(false);
            _isInitialized = false;
            _isDisposed = false;
        }

        public event EventHandler<MessageReceivedEventArgs> MessageReceived;
        public event EventHandler<ConnectionClosedEventArgs> ConnectionClosed;

        /// <summary>
        /// The initialized check comes before the disposed check, so a channel that has already
        /// started returns here without throwing even after disposal.
        /// </summary>
        public void Initialize()
        {
            if (_isInitialized) return;

            FailIfDisposed();

            StartConsumerTaskForMessagesSending();
            StartConsumerTaskForReceivingMessages();

            _isInitialized = true;
        }

        /// <summary>
        /// Throws ObjectDisposedException after Dispose, InvalidOperationException before
        /// Initialize, and an argument exception for a null or zero-length array.
        /// </summary>
        public void EnqueueMessage(byte[] message)
        {
            FailIfDisposed();
            FailIfNotStarted();
            ValidateMessageOrFail(message);

            _queue.Enqueue(message);
            // Signalled after the enqueue so that a woken sender always finds the message on the
            // queue.
            _messagesOnQueue.Set();
        }

        /// <summary>
        ///     Dispose the channel, attempting to gracefully terminate all
        ///     enqueued operations. If a deadlock occurs on a consumer task
        ///     it's possible that the dispose will return before all the tasks
        ///     have cleanly exited.
        /// </summary>
        public void Dispose()
        {
            // Only starting and waiting on the inner task happens under the lock. If that task
            // takes longer than 10 seconds, the lock is released and this method returns while
            // disposal continues in the background.
            lock (_disposeLock)
            {
                Task.Factory.StartNew(() =>
                {
                    // A second Dispose waits on the lock behind the first, then its task sees the
                    // flag and does nothing.
                    if (_isDisposed) return;

                    _logger.Trace("Disposing");

                    _isDisposed = true;

                    // Cancelling first and signalling the event lets a sender blocked in WaitOne
                    // wake up and see the cancellation. The receiver only checks the token at the
                    // top of its loop, so it ends only after WaitForNextMessage returns or throws.
                    RequireTheStopOfTheConsumerTasks();

                    WaitTheEndOfTheTask(_consumerTaskForMessageSending, "the messages sending");
                    WaitTheEndOfTheTask(_consumerTaskForReceivingMessages, "the receiving messages");

                    // Disposed only after the waits, because a consumer still running would touch
                    // both objects.
                    _messagesOnQueue.Dispose();
                    _cancellationTokenSource.Dispose();

                    _logger.Trace("Disposed");
                }).Wait(TimeSpan.FromSeconds(10));
            }
        }

        private void StartConsumerTaskForMessagesSending()
        {
            // Passing the token makes the task end as Canceled when it throws for that same token.
            // LongRunning gives it its own thread, because it blocks on the event.
            // TaskScheduler.Current is the scheduler active when Initialize is called.
            _consumerTaskForMessageSending = Task.Factory.StartNew(() =>
            {
                while (true)
                {
                    _messagesOnQueue.WaitOne();

                    // The cancellation check after waking is what turns the stop signal into an
                    // exit, since RequireTheStopOfTheConsumerTasks also sets the event.
                    StopConsumerTaskIfCancellationIsRequested();

                    while (_queue.TryDequeue(out var message))
                    {
                        // Checked before each send, so after a failure or a stop request any
                        // messages still queued stay unsent.
                        StopConsumerTaskIfCancellationIsRequested();

                        // A send failure is caught inside, so the task keeps running; it exits at
                        // the next check, because every caught failure leads to a cancelled token.
                        DoActionManagingExceptions(() =>
                        {
                            _logger.Trace("Sending a new message");
                            _messageSenderReceiver.Send(message);
                            _logger.Trace("Message sent");
                        }, "messages sending task", CommonContent.DumpNewLineChars(message, _encoding));
                    }
                }
            }, _cancellationTokenSource.Token, TaskCreationOptions.LongRunning, TaskScheduler.Current);
        }

        private void StartConsumerTaskForReceivingMessages()
        {
            // Same task options as the sender, so its cancellation also ends with the task in the
            // Canceled state.
            _consumerTaskForReceivingMessages = Task.Factory.StartNew(() =>
            {
                while (true)
                {
                    StopConsumerTaskIfCancellationIsRequested();

                    // A failed wait or handler does not end the loop directly.
                    // RaiseConnectionClosed cancels the token on its first call, so the check at
                    // the top of the next pass throws.
                    DoActionManagingExceptions(() =>
                    {
                        _logger.Trace("Waiting for the next message");

                        byte[] message = _messageSenderReceiver.WaitForNextMessage();

                        _logger.Trace("Raising message received");
                        // Subscribers run on this consumer thread. A subscriber's exception falls
                        // into the catch-all in DoActionManagingExceptions and closes the
                        // connection with reason Unknown.
                        RaiseMessageReceived(this, new MessageReceivedEventArgs {Message = message});
                    }, "receiving messages task");
                }
            }, _cancellationTokenSource.Token, TaskCreationOptions.LongRunning, TaskScheduler.Current);
        }

        private void RequireTheStopOfTheConsumerTasks()
        {
            _cancellationTokenSource.Cancel();
            // The Set is needed because the sender waits on the event, not on the token.
            _messagesOnQueue.Set();
        }

        private void StopConsumerTaskIfCancellationIsRequested()
        {
            if (!_cancellationTokenSource.Token.IsCancellationRequested) return;

            _logger.Trace("Consumer cancellation requested");
            // Throws OperationCanceledException carrying the channel's token, which is what marks
            // the consumer task as Canceled instead of Faulted.
            _cancellationTokenSource.Token.ThrowIfCancellationRequested();
        }

        private void FailIfDisposed()
        {
            if (_isDisposed) throw new ObjectDisposedException(nameof(BinaryMessageChannel));
        }

        private void FailIfNotStarted()
        {
            if (_isInitialized == false)
            {
                throw new InvalidOperationException("It is not possible to enqueue a new message because " +
                                                    "the channel has not been started");
            }
        }

        private static void ValidateMessageOrFail(byte[] message)
        {
            message.ThrowIfNull(nameof(message));

            if (message.Length == 0)
                throw new ArgumentException("The message content cannot be empty", nameof(message));
        }

        private void RaiseMessageReceived(object sender, MessageReceivedEventArgs e)
        {
            MessageReceived?.Invoke(this, e);
        }

        private void RaiseConnectionClosed(object sender, ConnectionClosedEventArgs e, string taskName)
        {
            // Exchange returns the previous value, so only the first caller gets past this line.
            // When both tasks fail, subscribers still see one event.
            if (Interlocked.Exchange(ref _isConnectionClosedRaised, 1) == 1) return;

            // Tasks are stopped before subscribers run, so a handler that disposes the channel
            // finds the token already cancelled.
            RequireTheStopOfTheConsumerTasks();

            // Handler exceptions are only logged, so they never reach the consumer loop that
            // triggered the close.
            try
            {
                ConnectionClosed?.Invoke(this, e);
            }
            catch (Exception exception)
            {
                _logger.Error(log => log.Header($"An error occurred raising the connection closed on {taskName}")
                    .Exception(exception, null));
            }
        }

        private void WaitTheEndOfTheTask(Task consumerTaskForMessageSending, string taskGoal)
        {
            if (consumerTaskForMessageSending == null) return;

            try
            {
                _logger.Trace($"Waiting the end of the consumer task for {taskGoal}");

                TimeSpan timeout = TimeSpan.FromSeconds(5);
                // If the task has not ended after 5 seconds, this is logged and Dispose goes on
                // without it.
                if (!consumerTaskForMessageSending.Wait(timeout))
                {
                    _logger.Trace(log => log
                        .Header($"Timeout expired. Control return even if the consumer task for {taskGoal} is not end")
                        .KeyValue("Timeout", timeout));
                }
            }
            catch (AggregateException e)
                when (e.InnerExceptions.Any(ie => ie is TaskCanceledException))
            {
                // Wait wraps the cancellation of a Canceled task in an AggregateException
                // containing TaskCanceledException, which is the normal exit path. Any other
                // aggregate propagates.
                _logger.Trace($"Consumer task for {taskGoal} cancelled");
            }
        }

        /// <summary>
        /// Maps failures to close reasons: a socket reset gives ConnectionLost and any other socket
        /// error gives Unknown; end of stream and a disposed stream give ConnectionLost; anything
        /// else is logged as an error and gives Unknown. The optional message is only added to the
        /// log entries.
        /// </summary>
        private void DoActionManagingExceptions(Action action, string taskName, string message = null)
        {
            try
            {
                action();
            }
            catch (SocketException e)
            {
                _logger.Trace(log => log.Header($"A socket exception occurred on {taskName}, " +
                                                "raising connection closed and stop the execution of the channel tasks")
                    .OptionalKeyValue("Message", message)
                    .KeyValue("Error code", e.ErrorCode));

                // For example, a SocketException whose SocketErrorCode is ConnectionReset is
                // reported as ConnectionLost, and one with TimedOut is reported as Unknown.
                RaiseConnectionClosed(this, new ConnectionClosedEventArgs
                {
                    Reason = e.SocketErrorCode == SocketError.ConnectionReset
                        ? ConnectionClosedReason.ConnectionLost
                        : ConnectionClosedReason.Unknown
                }, taskName);
            }
            catch (EndOfStreamReachedException)
            {
                _logger.Trace(log => log.Header($"End of stream reached on {taskName}, " +
                                                "raising connection closed and stop the execution of the channel tasks")
                    .OptionalKeyValue("Message", message));

                RaiseConnectionClosed(this, new ConnectionClosedEventArgs
                {
                    Reason = ConnectionClosedReason.ConnectionLost
                }, taskName);
            }
            catch (ObjectDisposedException)
            {
                _logger.Trace(log => log.Header($"The stream has been disposed on {taskName}, " +
                                                "raising connection closed and stop the execution of the channel tasks")
                    .OptionalKeyValue("Message", message));

                RaiseConnectionClosed(this, new ConnectionClosedEventArgs
                {
                    Reason = ConnectionClosedReason.ConnectionLost
                }, taskName);
            }
            catch (Exception e)
            {
                _logger.Error(log => log.Header($"An error occurred on {taskName}")
                    .OptionalKeyValue("Message", message)
                    .Exception(e, null));

                RaiseConnectionClosed(this, new ConnectionClosedEventArgs
                {
                    Reason = ConnectionClosedReason.Unknown
                }, taskName);
            }
        }
    }
}
