/*
 * Applies the same visitor arrangement to server messages: a message exposes Accept, and a
 * receiver implements IServerMessageVisitor to get one typed Visit call per message class instead
 * of a type switch. The client and server visitor interfaces are independent, so one class can
 * implement both and handle each direction through its own overload set.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public interface IServerMessage
    {
        /// <summary>
        /// Implements the visitor pattern
        /// </summary>
        /// <param name="visitor">The visitor</param>
        void Accept(IServerMessageVisitor visitor);
    }

    /// <summary>
    /// A visitor pattern for IServerMessages
    /// </summary>
    public interface IServerMessageVisitor
    {
        /// <summary>
        /// As with the client visitor, a new server message class needs an overload here, and every
        /// implementing visitor must add it before it compiles.
        /// </summary>
        void Visit(AuthResponse message);
        void Visit(AuthenticationInfo message);
        void Visit(ServerAvailable message);
        void Visit(KeepAliveAck message);
        void Visit(NotifyNewAppSettings message);
        void Visit(NotifyNewUserSettings message);
        /// <summary>
        /// CommandError and GenericError are separate classes with separate overloads, so a visitor
        /// can treat them differently.
        /// </summary>
        void Visit(CommandError message);
        void Visit(GenericError message);
        void Visit(AppSettings message);
        void Visit(UserSettings message);
        void Visit(UserSpeedDial message);
        void Visit(CallHistory message);
        void Visit(LogoffAck message);
        void Visit(ContactDetails message);
        void Visit(ChangeUserSettingsAck message);
        void Visit(ValidationSettings message);
        void Visit(RuntimeSettings message);
        void Visit(QueueAgentStatus message);
        void Visit(QueueList message);
        void Visit(QueueAgentsList message);
        void Visit(QueueRTInfo message);
        void Visit(QueueBookCallResp message);
        void Visit(QueuePickupCallResp message);
        void Visit(QueueStatsResp message);
        void Visit(QueueAgentsStatsResp message);
        void Visit(QueueCallHistoryResp message);
        void Visit(CallControlLineCallData message);
        void Visit(CallControlCallData message);
        void Visit(CallControlCallStatus message);
        void Visit(CallControlCallParked message);
        void Visit(CallControlCallUnparked message);
        void Visit(CallControlNotifyParkState message);
        void Visit(CallControlClientMakeCall message);
        void Visit(CallControlLineCallStatus message);
        void Visit(CallRecordingCommandSuccess message);
        void Visit(CallRecordingCommandFailure message);
        void Visit(BusyLampFieldStatus message);
        void Visit(SearchContactsSimple message);
        void Visit(DirectoryList message);
        void Visit(AddContactInSpeedyResponse message);
        void Visit(EditContactInSpeedyResponse message);
        void Visit(DeleteContactInSpeedyResponse message);
        void Visit(LookupContactsInSpeedyResponse message);
        void Visit(JalravoUserCalls message);
        void Visit(QueueAvailableReasons message);
        void Visit(ContactPhotoResponse message);
        void Visit(RejectedContactsSearch message);
        /// <summary>
        /// Chat token, calendar token and ACS replies each have separate success and failure
        /// classes, so a visitor gets each outcome in its own overload.
        /// </summary>
        void Visit(ConvAIChatTokenResp message);
        void Visit(ConvAIChatTokenFailedResp message);
        void Visit(CalendarTokenResp message);
        void Visit(CalendarTokenFailedResp message);
        void Visit(AcsInfo message);
        void Visit(AcsInfoFailedResp message);
    }
}
