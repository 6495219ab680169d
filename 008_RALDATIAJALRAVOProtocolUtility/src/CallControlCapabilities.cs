/*
 * Builds two fixed lookup tables that map each call status to the call-control commands a client
 * may issue: one for the primary call and one for the consultation call. The constructor fills
 * both tables, and they are sent over JSON under the short keys "PI" and "CC". Equals compares the
 * two tables by delegating to the table type's own Equals. GetHashCode ignores the contents, so it
 * stays consistent with that comparison.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public class CallControlCapabilities
    {
        /// <summary>
        /// Fills 11 primary statuses and 6 consultation statuses, adding each status once per
        /// table. A status not added here has no entry at all, rather than an empty command list.
        /// </summary>
        public CallControlCapabilities()
        {
            PrimaryCallStatusAvailableCommands = new JalravoCallControlMatrix();
            ConsultCallStatusAvailableCommands = new JalravoCallControlMatrix();

            // MakeCall appears under every primary status, so a new call can be started whatever
            // state the primary call is in.
            PrimaryCallStatusAvailableCommands.CallStatusAvailableCommands.Add(JalravoCallStatus.IDLE, new List<JalravoMessageType>()
            {
                JalravoMessageType.CallControl_MakeCall,
            });

            PrimaryCallStatusAvailableCommands.CallStatusAvailableCommands.Add(JalravoCallStatus.INCOMING_RINGING, new List<JalravoMessageType>()
            {
                JalravoMessageType.CallControl_MakeCall,
                JalravoMessageType.CallControl_AnswerCall,
                JalravoMessageType.CallControl_Hangup,
                JalravoMessageType.CallControl_BlindTransfer,
            });

            // CONNECTED has the widest primary set, nine commands, and it is the only primary
            // status that allows Hold or CallPark.
            PrimaryCallStatusAvailableCommands.CallStatusAvailableCommands.Add(JalravoCallStatus.CONNECTED, new List<JalravoMessageType>()
            {
                JalravoMessageType.CallControl_MakeCall,
                JalravoMessageType.CallControl_Hangup,
                JalravoMessageType.CallControl_Hold,
                JalravoMessageType.CallControl_BlindTransfer,
                JalravoMessageType.CallControl_MakeConsultationCall,
                JalravoMessageType.CallControl_CompleteTransfer,
                JalravoMessageType.CallControl_InviteToConference,
                JalravoMessageType.CallControl_AddToConference,
                JalravoMessageType.CallControl_CallPark,
            });

            PrimaryCallStatusAvailableCommands.CallStatusAvailableCommands.Add(JalravoCallStatus.DIALLING, new List<JalravoMessageType>()
            {
                JalravoMessageType.CallControl_MakeCall,
                JalravoMessageType.CallControl_Hangup,
            });

            PrimaryCallStatusAvailableCommands.CallStatusAvailableCommands.Add(JalravoCallStatus.OUTGOING_RINGING, new List<JalravoMessageType>()
            {
                JalravoMessageType.CallControl_MakeCall,
                JalravoMessageType.CallControl_Hangup,
                JalravoMessageType.CallControl_AddToConference,
            });

            PrimaryCallStatusAvailableCommands.CallStatusAvailableCommands.Add(JalravoCallStatus.ONHOLD, new List<JalravoMessageType>()
            {
                JalravoMessageType.CallControl_MakeCall,
                JalravoMessageType.CallControl_Hangup,
                JalravoMessageType.CallControl_Retrieve,
            });

            PrimaryCallStatusAvailableCommands.CallStatusAvailableCommands.Add(JalravoCallStatus.ONHOLD_PENDING_TRANSFER, new List<JalravoMessageType>()
            {
                JalravoMessageType.CallControl_MakeCall,
                JalravoMessageType.CallControl_Hangup,
                JalravoMessageType.CallControl_Retrieve,
                JalravoMessageType.CallControl_CompleteTransfer,
            });

            // Unlike ONHOLD and ONHOLD_PENDING_TRANSFER, this status offers no Hangup, only
            // MakeCall and Retrieve.
            PrimaryCallStatusAvailableCommands.CallStatusAvailableCommands.Add(JalravoCallStatus.ONHOLD_PENDING_CONFERENCE, new List<JalravoMessageType>()
            {
                JalravoMessageType.CallControl_MakeCall,
                JalravoMessageType.CallControl_Retrieve,
            });

            PrimaryCallStatusAvailableCommands.CallStatusAvailableCommands.Add(JalravoCallStatus.CONFERENCED, new List<JalravoMessageType>()
            {
                JalravoMessageType.CallControl_MakeCall,
                JalravoMessageType.CallControl_Hangup,
                JalravoMessageType.CallControl_InviteToConference,
            });

            // A parked call can only be unparked, apart from the MakeCall that every primary
            // status allows.
            PrimaryCallStatusAvailableCommands.CallStatusAvailableCommands.Add(JalravoCallStatus.PARKED, new List<JalravoMessageType>()
            {
                JalravoMessageType.CallControl_MakeCall,
                JalravoMessageType.CallControl_CallUnpark,
            });

            PrimaryCallStatusAvailableCommands.CallStatusAvailableCommands.Add(JalravoCallStatus.BUSY, new List<JalravoMessageType>()
            {
                JalravoMessageType.CallControl_MakeCall,
                JalravoMessageType.CallControl_Hangup,
            });

            // The consultation table never contains MakeCall. It has no IDLE, INCOMING_RINGING,
            // PARKED or pending-hold entries.
            ConsultCallStatusAvailableCommands.CallStatusAvailableCommands.Add(JalravoCallStatus.CONNECTED, new List<JalravoMessageType>()
            {
                JalravoMessageType.CallControl_Hangup,
                JalravoMessageType.CallControl_Hold,
                JalravoMessageType.CallControl_CompleteTransfer,
                JalravoMessageType.CallControl_InviteToConference,
                JalravoMessageType.CallControl_AddToConference,
            });

            ConsultCallStatusAvailableCommands.CallStatusAvailableCommands.Add(JalravoCallStatus.DIALLING, new List<JalravoMessageType>()
            {
                JalravoMessageType.CallControl_Hangup,
            });

            ConsultCallStatusAvailableCommands.CallStatusAvailableCommands.Add(JalravoCallStatus.OUTGOING_RINGING, new List<JalravoMessageType>()
            {
                JalravoMessageType.CallControl_Hangup,
                JalravoMessageType.CallControl_CompleteTransfer,
                JalravoMessageType.CallControl_AddToConference,
            });

            // A held consultation call can be invited to a conference, which the primary ONHOLD
            // entry does not allow.
            ConsultCallStatusAvailableCommands.CallStatusAvailableCommands.Add(JalravoCallStatus.ONHOLD, new List<JalravoMessageType>()
            {
                JalravoMessageType.CallControl_Hangup,
                JalravoMessageType.CallControl_Retrieve,
                JalravoMessageType.CallControl_InviteToConference
            });

            ConsultCallStatusAvailableCommands.CallStatusAvailableCommands.Add(JalravoCallStatus.CONFERENCED, new List<JalravoMessageType>()
            {
                JalravoMessageType.CallControl_Hangup,
                JalravoMessageType.CallControl_InviteToConference,
            });

            ConsultCallStatusAvailableCommands.CallStatusAvailableCommands.Add(JalravoCallStatus.BUSY, new List<JalravoMessageType>()
            {
                JalravoMessageType.CallControl_Hangup,
            });
        }

        [JsonProperty("PI")]
        public JalravoCallControlMatrix PrimaryCallStatusAvailableCommands { get; private set; }

        [JsonProperty("CC")]
        public JalravoCallControlMatrix ConsultCallStatusAvailableCommands { get; private set; }

        public override string ToString()
        {
            // Each table is rendered by its own ToString, and the two are separated by CRLF line
            // breaks under fixed headings.
            return string.Format("PRIMARY CALL MATRIX:\r\n{0}\r\nCONSULT CALL MATRIX:\r\n{1}", PrimaryCallStatusAvailableCommands, ConsultCallStatusAvailableCommands);
        }
        public override bool Equals(object obj)
        {
            // The "as" cast yields null both for a null argument and for any other type, so both
            // cases return false.
            CallControlCapabilities other = obj as CallControlCapabilities;
            if (other == null)
            {
                return false;
            }
            else
            {
                return PrimaryCallStatusAvailableCommands.Equals(other.PrimaryCallStatusAvailableCommands) && ConsultCallStatusAvailableCommands.Equals(other.ConsultCallStatusAvailableCommands);
            }
        }

        public override int GetHashCode()
        {
            // Every instance returns the same hash, so objects that are equal always share a hash.
            // The cost is that all instances land in one bucket of a hash-based collection.
            return typeof(CallControlCapabilities).GetHashCode();
        }
    }
}
