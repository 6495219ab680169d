using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class JalravoCallControlMatrix
	{
		// Note: any changes to any properties needs to be reflected in COMObjects wherever defined

		private Dictionary<JalravoCallStatus, IList<JalravoMessageType>> available_commands_per_call_status = new Dictionary<JalravoCallStatus, IList<JalravoMessageType>>();

		public JalravoCallControlMatrix()
		{
		}

		[JsonProperty("CAC")]
		public Dictionary<JalravoCallStatus, IList<JalravoMessageType>> CallStatusAvailableCommands
		{
			get { return available_commands_per_call_status; }
			set { available_commands_per_call_status = value; }
		}

		#region call control capabilities checking methods

		/// <summary>
		/// Can this agent make a call outside neither through blind transfer nor obtaining consultation?
		/// </summary>
		public bool CanMakeCall(JalravoCallStatus call_status) { return CanCommand(call_status, JalravoMessageType.CallControl_MakeCall); }

		/// <summary>
		/// Can this call be answered?
		/// </summary>
		public bool CanAnswer(JalravoCallStatus call_status) { return CanCommand(call_status, JalravoMessageType.CallControl_AnswerCall); }

		/// <summary>
		/// Is Hang-up command allowed for the specified call state?
		/// </summary>
		public bool CanHangup(JalravoCallStatus call_status) { return CanCommand(call_status, JalravoMessageType.CallControl_Hangup); }

		/// <summary>
		/// Is it possible to hold the call in it's current state?
		/// </summary>
		public bool CanHold(JalravoCallStatus call_status) { return CanCommand(call_status, JalravoMessageType.CallControl_Hold); }

		/// <summary>
		/// Is it possible to retreive the call in it's current state?
		/// </summary>
		public bool CanRetrieve(JalravoCallStatus call_status) { return CanCommand(call_status, JalravoMessageType.CallControl_Retrieve); }

		/// <summary>
		/// Is it possible to transfer the call in it's current state?
		/// </summary>
		public bool CanBlindTransfer(JalravoCallStatus call_status) { return CanCommand(call_status, JalravoMessageType.CallControl_BlindTransfer); }

		/// <summary>
		/// Is it possible to setup the call-back consulation in it's current state?
		/// </summary>
		public bool CanMakeConsultationCall(JalravoCallStatus call_status) { return CanCommand(call_status, JalravoMessageType.CallControl_MakeConsultationCall); }

		/// <summary>
		/// Is it possible to complete the transfer call in it's current state?
		/// </summary>
		public bool CanCompleteTransfer(JalravoCallStatus call_status) { return CanCommand(call_status, JalravoMessageType.CallControl_CompleteTransfer); }

		/// <summary>
		/// Is it possible to invite someone to a conference call?
		/// </summary>
		public bool CanInviteToConference(JalravoCallStatus call_status) { return CanCommand(call_status, JalravoMessageType.CallControl_InviteToConference); }

		/// <summary>
		/// Is it possible to add someone to an existing conference call?
		/// </summary>
		public bool CanAddToConference(JalravoCallStatus call_status) { return CanCommand(call_status, JalravoMessageType.CallControl_AddToConference); }

		/// <summary>
		/// Is it possible to park the call in it's current state?
		/// </summary>
		public bool CanPark(JalravoCallStatus call_status) { return CanCommand(call_status, JalravoMessageType.CallControl_CallPark); }

		/// <summary>
		/// Is it possible to unpark the call in it's current state?
		/// </summary>
		public bool CanUnpark(JalravoCallStatus call_status) { return CanCommand(call_status, JalravoMessageType.CallControl_CallUnpark); }

		/// <summary>
		/// Is it possible to mute microphone in current call state?
		/// </summary>
		public bool CanMute(JalravoCallStatus call_status) { return CanCommand(call_status, JalravoMessageType.CallControl_Mute); }

		/// <summary>
		/// Is it possible to unmute microphone in current call state?
		/// </summary>
		public bool CanUnmute(JalravoCallStatus call_status) { return CanCommand(call_status, JalravoMessageType.CallControl_Unmute); }

		/// <summary>
		/// Is it possible to send DTMF in current call state?
		/// </summary>
		public bool CanSendDtmf(JalravoCallStatus call_status) { return CanCommand(call_status, JalravoMessageType.CallControl_SendDTMF); }

		#endregion

		/// <summary>
		/// Dumps the entire matrix to string (used for test cases)
		/// </summary>
		public override string ToString()
		{
			var s = new StringBuilder();
			foreach (var key in available_commands_per_call_status.Keys)
			{
				s.AppendFormat("{0,-25}: ", key);
				if (CanMakeCall(key)) s.Append("MAKECALL,");
				if (CanAnswer(key)) s.Append("ANSWER,");
				if (CanHangup(key)) s.Append("HANGUP,");
				if (CanHold(key)) s.Append("HOLD,");
				if (CanRetrieve(key)) s.Append("RETRIEVE,");
				if (CanBlindTransfer(key)) s.Append("BLINDTRANS,");
				if (CanMakeConsultationCall(key)) s.Append("MAKECONSULT,");
				if (CanCompleteTransfer(key)) s.Append("COMPLETETRANS,");
				if (CanInviteToConference(key)) s.Append("INVITE2CONF,");
				if (CanAddToConference(key)) s.Append("ADD2CON,");
				if (CanPark(key)) s.Append("PARK,");
				if (CanUnpark(key)) s.Append("UNPARK,");
				if (CanMute(key)) s.Append("MUTE,");
				if (CanUnmute(key)) s.Append("UNMUTE,");
				if (CanSendDtmf(key)) s.Append("SENDDTMF");
				s.Append("\r\n");
			}
			return s.ToString();
		}

		private bool CanCommand(JalravoCallStatus call_status, JalravoMessageType call_command)
		{
			if (!available_commands_per_call_status.ContainsKey(call_status))
				return false;
			return available_commands_per_call_status[call_status].Contains(call_command);
		}

		public override bool Equals(object obj)
		{
			JalravoCallControlMatrix other = (obj as JalravoCallControlMatrix);
			if (other == null) return false;
			try
			{
				var list1 =
					(from kvp in available_commands_per_call_status
					 where kvp.Value != null && kvp.Value.Count > 0
					 select kvp.Key.ToString());
				var list2 =
					from kvp in other.available_commands_per_call_status
					where kvp.Value != null && kvp.Value.Count > 0
					select kvp.Key.ToString();

                
				if (!list1.OrderBy(k => k).SequenceEqual(list2.OrderBy(k => k)))
					return false;

				foreach (var key in available_commands_per_call_status.Keys)
				{
					if (available_commands_per_call_status[key] == null || available_commands_per_call_status[key].Count == 0)
						continue;
					if (!available_commands_per_call_status[key].OrderBy(c => c.ToString()).SequenceEqual(other.available_commands_per_call_status[key].OrderBy(c => c.ToString())))
						return false;
				}
			}
			catch (Exception)
			{
				// other doesn't have a call_status key
				return false;
			}
			return true;
		}

		public override int GetHashCode()
		{
			return typeof(JalravoCallControlMatrix).GetHashCode();
		}

		public bool CanTransferToVoiceMail(JalravoCallStatus call_status) { return CanBlindTransfer(call_status); }
	}
}
