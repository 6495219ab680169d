/*
 * Converts between message objects and framed wire text, which is a header JSON in angle brackets,
 * then the body JSON, then a fixed terminator. ObjectToString fills a JalravoHeaderMessage with
 * the sequence number, the body length and the object's type ID, then wraps both JSON strings
 * using the JalravoStringFormat constants. Parsing runs the other way: GetJalravoMessage cuts the
 * first complete frame, ExtractHeaderAndSubMessage strips the terminator and calls SplitMessage to
 * separate header from body, and the client or server StringToObject picks the concrete body class
 * from the header's type ID. The StringToObject and ObjectToString paths catch exceptions and
 * report a JalravoError value or false. The converter keeps no state between calls.
 */
using System;
using System.Text.RegularExpressions;
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
    /// <summary>
    /// Pieces of the wire frame: header start, header JSON, header end, body JSON, terminator.
    /// Parsing searches for each constant separately, while ObjectToString writes only the combined
    /// format, so JalravoMessageFormat must stay consistent with the other three.
    /// </summary>
    internal class JalravoStringFormat
    {
        /// <summary>
        /// SplitMessage requires this at index 0, and its Substring(1, ...) offset depends on the
        /// marker being exactly one character long.
        /// </summary>
        public const string JalravoHeaderStart = "<";
        /// <summary>
        /// Also one character long, because SplitMessage starts the body at headerEnd + 1.
        /// </summary>
        public const string JalravoHeaderEnd = ">";
        /// <summary>
        /// GetJalravoMessage cuts the buffer at the first occurrence of this terminator, and
        /// ExtractHeaderAndSubMessage passes it to Regex.Replace as a pattern; it contains no regex
        /// metacharacters, so it is matched literally.
        /// </summary>
        public const string JalravoMessageEnd = "BACMTU";
        /// <summary>
        /// {0} is the serialized header and {1} the serialized body, so header text HDR and body {}
        /// give "&lt;HDR&gt;{}BACMTU".
        /// </summary>
        public const string JalravoMessageFormat = "<{0}>{1}BACMTU";
    }

    public class JalravoMessageConverter
    {
        /// <summary>
        /// Deserializes the whole JSON text as JalravoObjectBase to read its type ID; a null string
        /// makes JsonConvert throw, and this method returns no error code.
        /// </summary>
        public static JalravoMessageType GetObjectMessageType(string jalravoMessage)
        {
            return JsonConvert.DeserializeObject<JalravoObjectBase>(jalravoMessage).MessageTypeID;
        }
        public static JalravoMessageType GetObjectMessageType(JalravoObjectBase jalravoObj)
        {
            return jalravoObj.MessageTypeID;
        }
        /// <summary>
        /// The cast throws InvalidCastException when the object does not derive from
        /// JalravoObjectBase. A null argument passes the cast and then throws
        /// NullReferenceException inside the typed overload.
        /// </summary>
        public static JalravoMessageType GetObjectMessageType(object jalravoObj)
        {
            return JalravoMessageConverter.GetObjectMessageType((JalravoObjectBase)jalravoObj);
        }

        /// <summary>
        /// Reads only the "ID" property through JalravoHeaderBase, so the input must be the header
        /// JSON alone, without the angle brackets or body text, which is the form SplitMessage
        /// produces.
        /// </summary>
        public static JalravoMessageType GetHeaderMessageType(string jalravoMessage)
        {
            return JsonConvert.DeserializeObject<JalravoHeaderBase>(jalravoMessage).MessageTypeID;
        }


        /// <summary>
        /// Reads the type ID from a header that has already been parsed, such as the one
        /// StringToObject returns.
        /// </summary>
        public static JalravoMessageType GetHeaderMessageType(JalravoHeaderMessage jalravoObj)
        {
            return jalravoObj.MessageTypeID;
        }

        /// <summary>
        /// Casts the raw integer only when Enum.IsDefined finds a member with that value. Any other
        /// number, such as one above the largest member, gives Error_Unknown instead of the
        /// undefined enum value that a plain cast would produce.
        /// </summary>
        public static JalravoMessageType GetMessageTypeFromValue(int messageTypeID)
        {
            JalravoMessageType resultMsgTypeID = JalravoMessageType.Error_Unknown;
            if (Enum.IsDefined(typeof(JalravoMessageType), messageTypeID))
                resultMsgTypeID = (JalravoMessageType)messageTypeID;
            return resultMsgTypeID;
        }

        /// <summary>
        /// Convert.ToInt32 turns a null string into 0, which is then looked up like any other
        /// value. Text that is not a base-10 integer throws FormatException, and values outside the
        /// int range throw OverflowException; neither is caught here.
        /// </summary>
        public static JalravoMessageType GetMessageTypeFromValue(string messageTypeID)
        {
            return GetMessageTypeFromValue(Convert.ToInt32(messageTypeID));
        }

        #region Conversions for Client messages

        /// <summary>
        /// sequenceNumber is ref rather than out so that on any error the caller's previous value
        /// stays untouched; it is overwritten with the header's SN only after a NoError parse.
        /// Example: the caller holds 41 and a frame with SN 42 parses, so the variable becomes 42;
        /// if a frame lacks the terminator, the method returns MessageEndNotFound and the variable
        /// stays 41.
        /// </summary>
        public static JalravoError StringToObject(string message, ref long sequenceNumber, out IClientMessage jalravoObj)
        {
            JalravoError stTObjErr = StringToObject(message, out JalravoHeaderMessage jalravoHeader, out jalravoObj);
            if (stTObjErr != JalravoError.NoError)
                return stTObjErr;
            // On NoError the header is always non-null here, because a null header makes the full
            // overload fail when it reads the type ID.
            sequenceNumber = jalravoHeader.SequenceNumber;
            return stTObjErr;
        }

        /// <summary>
        /// Server-side counterpart of the overload above, with the same rule that sequenceNumber
        /// changes only on NoError.
        /// </summary>
        public static JalravoError StringToObject(string message, ref long sequenceNumber, out IServerMessage jalravoObj)
        {
            JalravoError stTObjErr = StringToObject(message, out JalravoHeaderMessage jalravoHeader, out jalravoObj);
            if (stTObjErr != JalravoError.NoError)
                return stTObjErr;
            sequenceNumber = jalravoHeader.SequenceNumber;
            return stTObjErr;
        }

        /// <summary>
        /// First stage shared by both StringToObject variants: it checks the framing, separates
        /// header from body and deserializes the header. jalravoHeader stays as passed in (null
        /// from both callers) unless every step succeeds, and subMessage stays empty on any
        /// failure, because SplitMessage writes it only on success.
        /// </summary>
        private static JalravoError ExtractHeaderAndSubMessage(string message, ref JalravoHeaderMessage jalravoHeader, out string subMessage)
        {
            // The out parameter must be assigned before the early returns below. Only the first
            // frame in message is used: GetJalravoMessage cuts at the first terminator and drops
            // everything after it, and the replace then removes that single trailing terminator,
            // leaving "<header>body".
            subMessage = string.Empty;
            //check if the jalravo message is complete
            if (!GetJalravoMessage(message, out string fullJalravoMessage))
                return JalravoError.MessageEndNotFound;

            //remove the jalravo message termination string
            message = Regex.Replace(fullJalravoMessage, JalravoStringFormat.JalravoMessageEnd, "");
           
            //get header and message strings separately
            string header = string.Empty;
            // SplitMessage reports the failing stage through splitErr, so the caller learns
            // whether the opening or the closing header marker was missing. After a successful
            // split, the header text without brackets is deserialized into JalravoHeaderMessage;
            // malformed JSON throws here, and the calling StringToObject turns that into
            // CaughtException.
            JalravoError splitErr = JalravoError.NoError;
            if (!SplitMessage(message, ref header, ref subMessage, ref splitErr))
                return splitErr;

            //extract the header object
            jalravoHeader = JsonConvert.DeserializeObject<JalravoHeaderMessage>(header);
            // The header can still be null here if its text was the JSON literal null; the callers
            // then throw when they read MessageTypeID, and their catch returns CaughtException.
            return JalravoError.NoError;
        }

        /// <summary>
        /// Decodes a frame sent by a client. Both outs are cleared first so that every return path
        /// leaves them defined. If a failure happens after the header has parsed, jalravoHeader
        /// keeps that header while jalravoObj is null, so the caller can still read the type ID and
        /// sequence number.
        /// </summary>
        public static JalravoError StringToObject(string message, out JalravoHeaderMessage jalravoHeader, out IClientMessage jalravoObj)
        {
            jalravoObj = null;
            jalravoHeader = null;
            // The try covers framing, header parsing and body deserialization, so exceptions from
            // JsonConvert or from a null header become CaughtException instead of propagating. A
            // null message also ends up here, because GetJalravoMessage calls IndexOf on it.
            try
            {
                JalravoError extractErr = ExtractHeaderAndSubMessage(message, ref jalravoHeader, out string objMessage);
                // Framing errors pass through unchanged: MessageEndNotFound, HeaderStartNotFound
                // or HeaderEndNotFound.
                if (extractErr != JalravoError.NoError)
                    return extractErr;


                //convert the JSON message to object
                switch (jalravoHeader.MessageTypeID)
                {
                    // Only the header's type ID chooses the class used to read the body JSON. Only
                    // client-to-server types have cases here, so a valid server type ID falls to
                    // default. A new client message type needs its own case, or it is rejected as
                    // UnknownMessageTypeID.
                    case JalravoMessageType.General_PanicButtonPressed:
                        jalravoObj = JsonConvert.DeserializeObject<PanicButtonPressed>(objMessage);
                        break;
                    case JalravoMessageType.General_PingServer:
                        jalravoObj = JsonConvert.DeserializeObject<PingServer>(objMessage);
                        break;
                    case JalravoMessageType.General_LogonReq:
                        jalravoObj = JsonConvert.DeserializeObject<LogonReq>(objMessage);
                        break;
                    case JalravoMessageType.General_GetUserLoginType:
                        jalravoObj = JsonConvert.DeserializeObject<GetUserLoginType>(objMessage);
                        break;
                    case JalravoMessageType.General_GetAcsInfo:
                        jalravoObj = JsonConvert.DeserializeObject<GetAcsInfo>(objMessage);
                        break;
                    case JalravoMessageType.General_BearerLogin:
                        jalravoObj = JsonConvert.DeserializeObject<BearerLogin>(objMessage);
                        break;
                    case JalravoMessageType.General_KeepAlive:
                        jalravoObj = JsonConvert.DeserializeObject<KeepAlive>(objMessage);
                        break;
                    case JalravoMessageType.General_UpdateUserSettings:
                        jalravoObj = JsonConvert.DeserializeObject<UpdateUserSettings>(objMessage);
                        break;
                    case JalravoMessageType.General_LogoffReq:
                        jalravoObj = JsonConvert.DeserializeObject<LogoffReq>(objMessage);
                        break;
                    case JalravoMessageType.General_AppSettingsReq:
                        jalravoObj = JsonConvert.DeserializeObject<AppSettingsReq>(objMessage);
                        break;
                    case JalravoMessageType.General_UserSettingsReq:
                        jalravoObj = JsonConvert.DeserializeObject<UserSettingsReq>(objMessage);
                        break;
                    case JalravoMessageType.General_GetCallHistoryReq:
                        jalravoObj = JsonConvert.DeserializeObject<GetCallHistoryReq>(objMessage);
                        break;
                    case JalravoMessageType.General_UserSpeedDialReq:
                        jalravoObj = JsonConvert.DeserializeObject<UserSpeedDialReq>(objMessage);
                        break;
                    case JalravoMessageType.General_UpdateUserSpeedDial:
                        jalravoObj = JsonConvert.DeserializeObject<UpdateUserSpeedDial>(objMessage);
                        break;
                    case JalravoMessageType.General_InitCompleted:
                        jalravoObj = JsonConvert.DeserializeObject<InitCompleted>(objMessage);
                        break;
                    case JalravoMessageType.General_ContactDetailsReq:
                        jalravoObj = JsonConvert.DeserializeObject<ContactDetailsReq>(objMessage);
                        break;
                    case JalravoMessageType.General_ChangeUserPropertyReq:
                        jalravoObj = JsonConvert.DeserializeObject<ChangeUserPropertyReq>(objMessage);
                        break;
                    case JalravoMessageType.General_SetCDRContactInfo:
                        jalravoObj = JsonConvert.DeserializeObject<SetCDRContactInfo>(objMessage);
                        break;
                    case JalravoMessageType.General_UpdateCallHistoryItem:
                        jalravoObj = JsonConvert.DeserializeObject<UpdateCallHistoryItem>(objMessage);
                        break;
                    case JalravoMessageType.General_UpdateCallItem:
                        jalravoObj = JsonConvert.DeserializeObject<UpdateCallItem>(objMessage);
                        break;
                    case JalravoMessageType.General_UpdateCallParkItem:
                        jalravoObj = JsonConvert.DeserializeObject<UpdateCallParkItem>(objMessage);
                        break;
                    case JalravoMessageType.BusyLampField_RefreshPresenceSubscription:
                        jalravoObj = JsonConvert.DeserializeObject<RefreshPresenceSubscription>(objMessage);
                        break;
                    case JalravoMessageType.Presence_SetUserPresenceInfo:
                        jalravoObj = JsonConvert.DeserializeObject<SetUserPresenceInfo>(objMessage);
                        break;
                    case JalravoMessageType.SearchContact_SimpleReq:
                        jalravoObj = JsonConvert.DeserializeObject<SearchContactsSimpleReq>(objMessage);
                        break;
                    case JalravoMessageType.Speedy_AdvancedSearch:
                        jalravoObj = JsonConvert.DeserializeObject<AdvancedContactsSearch>(objMessage);
                        break;
                    case JalravoMessageType.Speedy_ContactPhotoRequest:
                        jalravoObj = JsonConvert.DeserializeObject<ContactPhotoRequest>(objMessage);
                        break;
                    case JalravoMessageType.Queue_GetAgentStatus:
                        jalravoObj = JsonConvert.DeserializeObject<QueueGetAgentStatus>(objMessage);
                        break;
                    case JalravoMessageType.Queue_LoginRequest:
                        jalravoObj = JsonConvert.DeserializeObject<QueueLoginRequest>(objMessage);
                        break;
                    case JalravoMessageType.Queue_LogoutRequest:
                        jalravoObj = JsonConvert.DeserializeObject<QueueLogoutRequest>(objMessage);
                        break;
                    case JalravoMessageType.Queue_GetQueueList:
                        jalravoObj = JsonConvert.DeserializeObject<QueueGetQueueList>(objMessage);
                        break;
                    case JalravoMessageType.Queue_GetRTStats:
                        jalravoObj = JsonConvert.DeserializeObject<QueueGetRTStats>(objMessage);
                        break;
                    case JalravoMessageType.Queue_ForceManualMode:
                        jalravoObj = JsonConvert.DeserializeObject<QueueForceManualMode>(objMessage);
                        break;
                    case JalravoMessageType.Queue_RestoreStdMode:
                        jalravoObj = JsonConvert.DeserializeObject<QueueRestoreStdMode>(objMessage);
                        break;
                    case JalravoMessageType.Queue_BookCallReq:
                        jalravoObj = JsonConvert.DeserializeObject<QueueBookCallReq>(objMessage);
                        break;
                    case JalravoMessageType.Queue_PickCallReq:
                        jalravoObj = JsonConvert.DeserializeObject<QueuePickupCallReq>(objMessage);
                        break;
                    case JalravoMessageType.Queue_PopCall:
                        jalravoObj = JsonConvert.DeserializeObject<QueuePopCall>(objMessage);
                        break;
                    case JalravoMessageType.Queue_MoveToQueue:
                        jalravoObj = JsonConvert.DeserializeObject<QueueMoveToQueue>(objMessage);
                        break;
                    case JalravoMessageType.Queue_MoveToNumber:
                        jalravoObj = JsonConvert.DeserializeObject<QueueMoveToNumber>(objMessage);
                        break;
                    case JalravoMessageType.Queue_CampOnRequest:
                        jalravoObj = JsonConvert.DeserializeObject<QueueCampOnRequest>(objMessage);
                        break;
                    case JalravoMessageType.Queue_GetCDRStatisticsReq:
                        jalravoObj = JsonConvert.DeserializeObject<QueueStatsReq>(objMessage);
                        break;
                    case JalravoMessageType.Queue_GetAgentStatisticsReq:
                        jalravoObj = JsonConvert.DeserializeObject<QueueAgentsStatsReq>(objMessage);
                        break;
                    case JalravoMessageType.Queue_GetCDRReq:
                        jalravoObj = JsonConvert.DeserializeObject<QueueCallHistoryReq>(objMessage);
                        break;
                    case JalravoMessageType.Queue_SetReadyRequest:
                        jalravoObj = JsonConvert.DeserializeObject<QueueSetReadyRequest>(objMessage);
                        break;
                    case JalravoMessageType.CallControl_AnswerCall:
                        jalravoObj = JsonConvert.DeserializeObject<CallControlAnswerCall>(objMessage);
                        break;
                    case JalravoMessageType.CallControl_Hangup:
                        jalravoObj = JsonConvert.DeserializeObject<CallControlHangup>(objMessage);
                        break;
                    case JalravoMessageType.CallControl_MakeCall:
                        jalravoObj = JsonConvert.DeserializeObject<CallControlMakeCall>(objMessage);
                        break;
                    case JalravoMessageType.CallControl_Hold:
                        jalravoObj = JsonConvert.DeserializeObject<CallControlHold>(objMessage);
                        break;
                    case JalravoMessageType.CallControl_Retrieve:
                        jalravoObj = JsonConvert.DeserializeObject<CallControlRetrieve>(objMessage);
                        break;
                    case JalravoMessageType.CallControl_MakeConsultationCall:
                        jalravoObj = JsonConvert.DeserializeObject<CallControlMakeConsultationCall>(objMessage);
                        break;
                    case JalravoMessageType.CallControl_CompleteTransfer:
                        jalravoObj = JsonConvert.DeserializeObject<CallControlCompleteTransfer>(objMessage);
                        break;
                    case JalravoMessageType.CallControl_BlindTransfer:
                        jalravoObj = JsonConvert.DeserializeObject<CallControlBlindTransfer>(objMessage);
                        break;
                    case JalravoMessageType.CallControl_InviteToConference:
                        jalravoObj = JsonConvert.DeserializeObject<CallControlInviteToConference>(objMessage);
                        break;
                    case JalravoMessageType.CallControl_AddToConference:
                        jalravoObj = JsonConvert.DeserializeObject<CallControlAddToConference>(objMessage);
                        break;
                    case JalravoMessageType.CallControl_CallPark:
                        jalravoObj = JsonConvert.DeserializeObject<CallControlCallPark>(objMessage);
                        break;
                    case JalravoMessageType.CallControl_GetLineCallData:
                        jalravoObj = JsonConvert.DeserializeObject<CallControlGetLineCallData>(objMessage);
                        break;
                    case JalravoMessageType.CallControl_CallUnpark:
                        jalravoObj = JsonConvert.DeserializeObject<CallControlCallUnpark>(objMessage);
                        break;
                    case JalravoMessageType.CallControl_CallTransferToVoiceMail:
                        jalravoObj = JsonConvert.DeserializeObject<CallControlCallTransferToVoiceMail>(objMessage);
                        break;
                    case JalravoMessageType.CallControl_SilentMonitor:
                        jalravoObj = JsonConvert.DeserializeObject<CallControlSilentMonitor>(objMessage);
                        break;
                    case JalravoMessageType.CallControl_WhisperCoach:
                        jalravoObj = JsonConvert.DeserializeObject<CallControlWhisperCoach>(objMessage);
                        break;
                    case JalravoMessageType.CallControl_Mute:
                        jalravoObj = JsonConvert.DeserializeObject<CallControlMuteCall>(objMessage);
                        break;
                    case JalravoMessageType.CallControl_Unmute:
                        jalravoObj = JsonConvert.DeserializeObject<CallControlUnmuteCall>(objMessage);
                        break;
                    case JalravoMessageType.CallControl_SendDTMF:
                        jalravoObj = JsonConvert.DeserializeObject<CallControlSendDTMF>(objMessage);
                        break;
                    case JalravoMessageType.Speedy_UserDirListReq:
                        jalravoObj = JsonConvert.DeserializeObject<UserDirectoryListReq>(objMessage);
                        break;
                    case JalravoMessageType.Speedy_AddContactReq:
                        jalravoObj = JsonConvert.DeserializeObject<AddContactInSpeedyReq>(objMessage);
                        break;
                    case JalravoMessageType.Speedy_EditContactReq:
                        jalravoObj = JsonConvert.DeserializeObject<EditContactInSpeedyReq>(objMessage);
                        break;
                    case JalravoMessageType.Speedy_DeleteContactReq:
                        jalravoObj = JsonConvert.DeserializeObject<DeleteContactInSpeedyReq>(objMessage);
                        break;
                    case JalravoMessageType.Speedy_LookupContactsReq:
                        jalravoObj = JsonConvert.DeserializeObject<LookupContactsInSpeedyReq>(objMessage);
                        break;
                    case JalravoMessageType.CallRecording_Start:
                        jalravoObj = JsonConvert.DeserializeObject<CallRecordingStart>(objMessage);
                        break;
                    case JalravoMessageType.CallRecording_Stop:
                        jalravoObj = JsonConvert.DeserializeObject<CallRecordingStop>(objMessage);
                        break;
                    case JalravoMessageType.CallRecording_Pause:
                        jalravoObj = JsonConvert.DeserializeObject<CallRecordingPause>(objMessage);
                        break;
                    case JalravoMessageType.CallRecording_Resume:
                        jalravoObj = JsonConvert.DeserializeObject<CallRecordingResume>(objMessage);
                        break;
                    case JalravoMessageType.ConvAI_ChatTokenReq:
                        jalravoObj = JsonConvert.DeserializeObject<ConvAIChatTokenReq>(objMessage);
                        break;
                    case JalravoMessageType.General_GetCalendarToken:
                        jalravoObj = JsonConvert.DeserializeObject<CalendarTokenReq>(objMessage);
                        break;
                    // Reached for any type ID without a case, including numeric values the header
                    // JSON carries that the enum does not define. jalravoObj stays null, and the
                    // parsed header remains in jalravoHeader.
                    default:
                        return JalravoError.UnknownMessageTypeID;
                }
            }
            catch
            {
                // Ensures a failed parse never returns a body object, whichever step threw.
                jalravoObj = null;
                return JalravoError.CaughtException;
            }
            // On NoError, jalravoObj holds whatever JsonConvert produced. This path never compares
            // the header's LE value with the body length; the terminator alone marks where the
            // frame ends.
            return JalravoError.NoError;
        }

        #endregion

        #region Conversions for Server messages

        /// <summary>
        /// Decodes a frame sent by the server, using the same steps and out-parameter rules as the
        /// client variant but a table of server-to-client types.
        /// </summary>
        public static JalravoError StringToObject(string message, out JalravoHeaderMessage jalravoHeader, out IServerMessage jalravoObj)
        {
            jalravoObj = null;
            jalravoHeader = null;
            try
            {
                JalravoError extractErr = ExtractHeaderAndSubMessage(message, ref jalravoHeader, out string objMessage);
                if (extractErr != JalravoError.NoError)
                    return extractErr;

                //convert the JSON message to object
                switch (jalravoHeader.MessageTypeID)
                {
                    // As in the client table, the header's ID picks the body class, and client
                    // request IDs have no case here, so they fall to default. Several IDs map to
                    // classes with different names, such as General_UserLoginType to
                    // AuthenticationInfo and Speedy_UserDirList to DirectoryList, so the case
                    // label decides the mapping, not the class name.
                    case JalravoMessageType.General_ServerAvailable:
                        jalravoObj = JsonConvert.DeserializeObject<ServerAvailable>(objMessage);
                        break;
                    case JalravoMessageType.General_AuthResponse:
                        jalravoObj = JsonConvert.DeserializeObject<AuthResponse>(objMessage);
                        break;
                    case JalravoMessageType.General_UserLoginType:
                        jalravoObj = JsonConvert.DeserializeObject<AuthenticationInfo>(objMessage);
                        break;
                    case JalravoMessageType.General_AcsInfo:
                        jalravoObj = JsonConvert.DeserializeObject<AcsInfo>(objMessage);
                        break;
                    case JalravoMessageType.General_AcsInfoTokenError:
                        jalravoObj = JsonConvert.DeserializeObject<AcsInfoFailedResp>(objMessage);
                        break;
                    case JalravoMessageType.General_KeepAliveAck:
                        jalravoObj = JsonConvert.DeserializeObject<KeepAliveAck>(objMessage);
                        break;
                    case JalravoMessageType.General_NotifyNewAppSettings:
                        jalravoObj = JsonConvert.DeserializeObject<NotifyNewAppSettings>(objMessage);
                        break;
                    case JalravoMessageType.General_NotifyNewUserSettings:
                        jalravoObj = JsonConvert.DeserializeObject<NotifyNewUserSettings>(objMessage);
                        break;
                    case JalravoMessageType.General_CommandError:
                        jalravoObj = JsonConvert.DeserializeObject<CommandError>(objMessage);
                        break;
                    case JalravoMessageType.General_GenericError:
                        jalravoObj = JsonConvert.DeserializeObject<GenericError>(objMessage);
                        break;
                    case JalravoMessageType.General_AppSettings:
                        jalravoObj = JsonConvert.DeserializeObject<AppSettings>(objMessage);
                        break;
                    case JalravoMessageType.General_ValidationSettings:
                        jalravoObj = JsonConvert.DeserializeObject<ValidationSettings>(objMessage);
                        break;
                    case JalravoMessageType.General_UserSettings:
                        jalravoObj = JsonConvert.DeserializeObject<UserSettings>(objMessage);
                        break;
                    case JalravoMessageType.General_UserSpeedDial:
                        jalravoObj = JsonConvert.DeserializeObject<UserSpeedDial>(objMessage);
                        break;
                    case JalravoMessageType.General_CallHistory:
                        jalravoObj = JsonConvert.DeserializeObject<CallHistory>(objMessage);
                        break;
                    case JalravoMessageType.General_LogoffAck:
                        jalravoObj = JsonConvert.DeserializeObject<LogoffAck>(objMessage);
                        break;
                    case JalravoMessageType.General_ContactDetails:
                        jalravoObj = JsonConvert.DeserializeObject<ContactDetails>(objMessage);
                        break;
                    case JalravoMessageType.General_ChangeUserSettingsAck:
                        jalravoObj = JsonConvert.DeserializeObject<ChangeUserSettingsAck>(objMessage);
                        break;
                    case JalravoMessageType.General_RuntimeSettings:
                        jalravoObj = JsonConvert.DeserializeObject<RuntimeSettings>(objMessage);
                        break;
                    case JalravoMessageType.Queue_AgentStatus:
                        jalravoObj = JsonConvert.DeserializeObject<QueueAgentStatus>(objMessage);
                        break;
                    case JalravoMessageType.Queue_List:
                        jalravoObj = JsonConvert.DeserializeObject<QueueList>(objMessage);
                        break;
                    case JalravoMessageType.Queue_AgentsList:
                        jalravoObj = JsonConvert.DeserializeObject<QueueAgentsList>(objMessage);
                        break;
                    case JalravoMessageType.Queue_RTInfo:
                        jalravoObj = JsonConvert.DeserializeObject<QueueRTInfo>(objMessage);
                        break;
                    case JalravoMessageType.Queue_BookCallResp:
                        jalravoObj = JsonConvert.DeserializeObject<QueueBookCallResp>(objMessage);
                        break;
                    case JalravoMessageType.Queue_PickupCallResp:
                        jalravoObj = JsonConvert.DeserializeObject<QueuePickupCallResp>(objMessage);
                        break;
                    case JalravoMessageType.Queue_GetCDRStatisticsResp:
                        jalravoObj = JsonConvert.DeserializeObject<QueueStatsResp>(objMessage);
                        break;
                    case JalravoMessageType.Queue_GetCDRResp:
                        jalravoObj = JsonConvert.DeserializeObject<QueueCallHistoryResp>(objMessage);
                        break;
                    case JalravoMessageType.Queue_GetAgentStatisticsResp:
                        jalravoObj = JsonConvert.DeserializeObject<QueueAgentsStatsResp>(objMessage);
                        break;
                    case JalravoMessageType.CallControl_LineCallData:
                        jalravoObj = JsonConvert.DeserializeObject<CallControlLineCallData>(objMessage);
                        break;
                    case JalravoMessageType.CallControl_CallData:
                        jalravoObj = JsonConvert.DeserializeObject<CallControlCallData>(objMessage);
                        break;
                    case JalravoMessageType.CallControl_CallStatus:
                        jalravoObj = JsonConvert.DeserializeObject<CallControlCallStatus>(objMessage);
                        break;
                    case JalravoMessageType.CallControl_CallParked:
                        jalravoObj = JsonConvert.DeserializeObject<CallControlCallParked>(objMessage);
                        break;
                    case JalravoMessageType.CallControl_CallUnparked:
                        jalravoObj = JsonConvert.DeserializeObject<CallControlCallUnparked>(objMessage);
                        break;
                    case JalravoMessageType.CallControl_NotifyParkState:
                        jalravoObj = JsonConvert.DeserializeObject<CallControlNotifyParkState>(objMessage);
                        break;
                    case JalravoMessageType.CallControl_ClientMakeCall:
                        jalravoObj = JsonConvert.DeserializeObject<CallControlClientMakeCall>(objMessage);
                        break;
                    case JalravoMessageType.CallControl_LineStatus:
                        jalravoObj = JsonConvert.DeserializeObject<CallControlLineCallStatus>(objMessage);
                        break;
                    case JalravoMessageType.BusyLampField_Status:
                        jalravoObj = JsonConvert.DeserializeObject<BusyLampFieldStatus>(objMessage);
                        break;
                    case JalravoMessageType.SearchContact_Simple:
                        jalravoObj = JsonConvert.DeserializeObject<SearchContactsSimple>(objMessage);
                        break;
                    case JalravoMessageType.Speedy_UserDirList:
                        jalravoObj = JsonConvert.DeserializeObject<DirectoryList>(objMessage);
                        break;
                    case JalravoMessageType.Speedy_AddContactResponse:
                        jalravoObj = JsonConvert.DeserializeObject<AddContactInSpeedyResponse>(objMessage);
                        break;
                    case JalravoMessageType.Speedy_EditContactResponse:
                        jalravoObj = JsonConvert.DeserializeObject<EditContactInSpeedyResponse>(objMessage);
                        break;
                    case JalravoMessageType.Speedy_DeleteContactResponse:
                        jalravoObj = JsonConvert.DeserializeObject<DeleteContactInSpeedyResponse>(objMessage);
                        break;
                    case JalravoMessageType.Speedy_LookupContactsResponse:
                        jalravoObj = JsonConvert.DeserializeObject<LookupContactsInSpeedyResponse>(objMessage);
                        break;
                    case JalravoMessageType.Speedy_ContactPhotoResponse:
                        jalravoObj = JsonConvert.DeserializeObject<ContactPhotoResponse>(objMessage);
                        break;
                    case JalravoMessageType.Queue_AvailableReasons:
                        jalravoObj = JsonConvert.DeserializeObject<QueueAvailableReasons>(objMessage);
                        break;
                    case JalravoMessageType.Speedy_RejectedSearch:
                        jalravoObj = JsonConvert.DeserializeObject<RejectedContactsSearch>(objMessage);
                        break;
                    case JalravoMessageType.CallRecording_CommandSuccess:
                        jalravoObj = JsonConvert.DeserializeObject<CallRecordingCommandSuccess>(objMessage);
                        break;
                    case JalravoMessageType.CallRecording_CommandFailure:
                        jalravoObj = JsonConvert.DeserializeObject<CallRecordingCommandFailure>(objMessage);
                        break;
                    case JalravoMessageType.UserCall_Calls:
                        jalravoObj = JsonConvert.DeserializeObject<JalravoUserCalls>(objMessage);
                        break;
                    case JalravoMessageType.ConvAI_ChatTokenResp:
                        jalravoObj = JsonConvert.DeserializeObject<ConvAIChatTokenResp>(objMessage);
                        break;
                    case JalravoMessageType.ConvAI_ChatTokenFailedResp:
                        jalravoObj = JsonConvert.DeserializeObject<ConvAIChatTokenFailedResp>(objMessage);
                        break;
                    case JalravoMessageType.General_CalendarToken:
                        jalravoObj = JsonConvert.DeserializeObject<CalendarTokenResp>(objMessage);
                        break;
                    case JalravoMessageType.General_CalendarTokenError:
                        jalravoObj = JsonConvert.DeserializeObject<CalendarTokenFailedResp>(objMessage);
                        break;
                    // Unlisted IDs end here with jalravoObj null, and the parsed header is still
                    // available to the caller.
                    default:
                        return JalravoError.UnknownMessageTypeID;
                }
            }
            catch
            {
                jalravoObj = null;
                // Every exception, whether from framing, header JSON or body JSON, is reported
                // only as this code; no exception details are kept.
                return JalravoError.CaughtException;
            }
            return JalravoError.NoError;
        }

        #endregion

        /// <summary>
        /// Splits "&lt;header&gt;body" at the first header end marker. splitError is set before
        /// each check, so a false return always carries the stage that failed, and the ref outputs
        /// are written only on success.
        /// </summary>
        internal static bool SplitMessage(string message, ref string msgHeader, ref string msgObj, ref JalravoError splitError)
        {
            splitError = JalravoError.HeaderStartNotFound;
            // The opening marker must sit exactly at index 0; any text before it, such as
            // leftovers from an earlier frame, gives HeaderStartNotFound, as does an empty string.
            if (message.IndexOf(JalravoStringFormat.JalravoHeaderStart, StringComparison.Ordinal) != 0)
                return false;

            splitError = JalravoError.HeaderEndNotFound;
            // The first '>' anywhere in the text is taken as the header end, so the header JSON
            // must not contain that character.
            int headerEnd = message.IndexOf(JalravoStringFormat.JalravoHeaderEnd, StringComparison.Ordinal);
            if (headerEnd < 0)
                return false;
            splitError = JalravoError.NoError;
            // The header is everything between the markers, and the body is everything after.
            // Example: in "<{"SN":5}>{}" headerEnd is 9, so the header is Substring(1, 8) =
            // {"SN":5} and the body is Substring(10) = {}. "<>" gives an empty header and an empty
            // body, since Substring may start at the string's length.
            msgHeader = message.Substring(1, headerEnd - 1);
            msgObj = message.Substring(headerEnd + 1);
            return true;
        }

        /// <summary>
        /// Builds one frame from a message object. The object must derive from JalravoObjectBase
        /// because its type ID is copied into the header. Otherwise, or when it is null, the cast
        /// or the member access throws, and the catch returns false with an empty message.
        /// </summary>
        public static bool ObjectToString(long sequenceNumber, object jalravoObj, out string message)
        {
            JalravoHeaderMessage msgHdr = new JalravoHeaderMessage() { SequenceNumber = sequenceNumber };
            // The body is serialized before the header so that its length can go into LE. LE is
            // string.Length of the body JSON, which counts UTF-16 characters, not bytes, and
            // leaves out the header, markers and terminator. Example: with sequence number 7 and a
            // body that serializes to {}, SN is 7 and LE is 2.
            try
            {
                //convert the object to Json string
                string json = JsonConvert.SerializeObject(jalravoObj, Formatting.None);
                //format the jalravo message
                msgHdr.MessageLen = json.Length;
                //default message type is the message we want to convert
                msgHdr.MessageTypeID = ((JalravoObjectBase)jalravoObj).MessageTypeID;
                // Header serialization must come after LE and ID are filled in, because the JSON
                // is a snapshot of msgHdr at this point; VR comes from the constructor's default.
                string jsonHdr = JsonConvert.SerializeObject(msgHdr, Formatting.None);
                // Both serializations use Formatting.None, so the frame is header, body and
                // terminator with no whitespace between them.
                message = string.Format(JalravoStringFormat.JalravoMessageFormat, jsonHdr, json);
            }
            catch
            {
                // message is still assigned on failure because it is an out parameter; callers
                // must check the bool, not the string.
                message = string.Empty;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Finds the first complete frame in a buffer that may hold partial data or several frames.
        /// Nothing is removed from buffer; the caller can drop jalravoMessage.Length characters to
        /// move past the frame. Example: in "&lt;h&gt;{}BACMTU&lt;h2" the terminator is at index 5,
        /// so the frame is Substring(0, 5 + 6) = "&lt;h&gt;{}BACMTU".
        /// </summary>
        public static bool GetJalravoMessage(string buffer, out string jalravoMessage)
        {
            jalravoMessage = string.Empty;
            int jalravoTerminate = buffer.IndexOf(JalravoStringFormat.JalravoMessageEnd);
            if (jalravoTerminate >= 0)
            {
                // The returned frame includes the terminator and keeps any text that came before
                // the header start, which SplitMessage later rejects with HeaderStartNotFound.
                jalravoMessage = buffer.Substring(0, jalravoTerminate + JalravoStringFormat.JalravoMessageEnd.Length);
                return true;
            }
            // With no terminator in the buffer the method returns false with an empty string; text
            // is never treated as a frame until a terminator follows it.
            return false;
        }

    }
}
