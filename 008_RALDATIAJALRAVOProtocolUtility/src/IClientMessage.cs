/*
 * Defines the two halves of a visitor pattern for client messages: a message exposes Accept, and a
 * handler implements IClientMessageVisitor with one Visit overload per concrete message class. A
 * handler calls message.Accept(handler); an Accept body that calls visitor.Visit(this) has this
 * typed as its own class, so the compiler picks the matching overload without run-time type checks
 * or casts. No state is shared and no call order is imposed; which overload runs depends only on
 * the argument's static type.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    /// <summary>
    /// The only member a client message must provide, so code holding messages as IClientMessage
    /// can route them to a visitor without knowing their classes.
    /// </summary>
    public interface IClientMessage
    {
        /// <summary>
        /// Implements the visitor pattern
        /// </summary>
        /// <param name="visitor">The visitor</param>
        void Accept(IClientMessageVisitor visitor);
    }

    /// <summary>
    /// A visitor pattern for IClientMessages
    /// </summary>
    public interface IClientMessageVisitor
    {
        /// <summary>
        /// Each visitor class must implement every overload, so adding a message type here makes
        /// each existing visitor fail to compile until it handles the new type.
        /// </summary>
        void Visit(PingServer message);
        void Visit(LogonReq message);
        void Visit(KeepAlive message);
        void Visit(UpdateUserSettings message);
        void Visit(LogoffReq message);
        void Visit(AppSettingsReq message);
        void Visit(UserSettingsReq message);
        void Visit(GetCallHistoryReq message);
        void Visit(UserSpeedDialReq message);
        void Visit(UpdateUserSpeedDial message);
        void Visit(InitCompleted message);
        void Visit(ContactDetailsReq message);
        void Visit(ChangeUserPropertyReq message);
        void Visit(SetCDRContactInfo message);
        void Visit(UpdateCallParkItem message);
        void Visit(UpdateCallItem message);
        void Visit(UpdateCallHistoryItem message);
        void Visit(QueueGetAgentStatus message);
        void Visit(QueueLogoutRequest message);
        void Visit(QueueLoginRequest message);
        void Visit(QueueGetQueueList message);
        void Visit(QueueGetRTStats message);
        void Visit(QueueForceManualMode message);
        void Visit(QueueRestoreStdMode message);
        void Visit(QueueBookCallReq message);
        void Visit(QueuePickupCallReq message);
        void Visit(QueuePopCall message);
        void Visit(QueueMoveToQueue message);
        void Visit(QueueMoveToNumber message);
        void Visit(QueueCampOnRequest message);
        void Visit(QueueSetReadyRequest message);
        void Visit(QueueStatsReq message);
        void Visit(QueueAgentsStatsReq message);
        void Visit(QueueCallHistoryReq message);
        void Visit(CallRecordingStart message);
        void Visit(CallControlAnswerCall message);
        void Visit(CallControlHangup message);
        void Visit(CallControlMakeCall message);
        void Visit(CallControlHold message);
        void Visit(CallControlRetrieve message);
        void Visit(CallControlMakeConsultationCall message);
        void Visit(CallControlCompleteTransfer message);
        void Visit(CallControlBlindTransfer message);
        void Visit(CallControlInviteToConference message);
        void Visit(CallControlAddToConference message);
        void Visit(CallControlCallPark message);
        void Visit(CallControlCallUnpark message);
        void Visit(CallControlGetLineCallData message);
        void Visit(CallControlCallTransferToVoiceMail message);
        /// <summary>
        /// Overload order has no effect on dispatch: CallRecordingStart sits apart from the stop,
        /// pause and resume overloads, yet only the parameter type decides which method runs.
        /// </summary>
        void Visit(CallRecordingStop message);
        void Visit(CallRecordingPause message);
        void Visit(CallRecordingResume message);
        void Visit(RefreshPresenceSubscription message);
        void Visit(SetUserPresenceInfo message);
        void Visit(SearchContactsSimpleReq message);
        void Visit(UserDirectoryListReq message);
        void Visit(AddContactInSpeedyReq message);
        void Visit(EditContactInSpeedyReq message);
        void Visit(DeleteContactInSpeedyReq message);
        void Visit(LookupContactsInSpeedyReq message);
        void Visit(CallControlSilentMonitor message);
        void Visit(CallControlWhisperCoach message);
        void Visit(AdvancedContactsSearch message);
        void Visit(ContactPhotoRequest message);
        void Visit(PanicButtonPressed message);
        void Visit(GetUserLoginType message);
        void Visit(BearerLogin message);
        void Visit(ConvAIChatTokenReq message);
        void Visit(CalendarTokenReq message);
        void Visit(GetAcsInfo message);
        void Visit(CallControlMuteCall message);
        void Visit(CallControlUnmuteCall message);
        void Visit(CallControlSendDTMF message);
    }
}
