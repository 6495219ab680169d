using System;


namespace RalnoRia
{
	public class MinerMessage       //estrae un elemento testuale
	{
		// i nomi dei campi delle info previste nel messaggio
		public const string c_MSG_TYPE = "TYPE";
		public const string c_MSG_RECORD = "RCD";
		public const string c_MSG_ERROR = "ERRORMSG";
		public const string c_MSG_STATUS = "STATUS";
		public const string c_MSG_IMPORTED = "IMPORTED";
		public const string c_MSG_DISCARDED = "DISCARDED";
		public const string c_MSG_TOTAL = "TOTAL";
		public const string c_MSG_TIME = "TIME";

		public const string c_MSG_STATUS_RUNNING = "RUNNING";
		public const string c_MSG_STATUS_COMPLETED = "COMPLETED";
		public const string c_MSG_STATUS_FAILED = "FAILED";

		public const string c_MSG_TYPE_REPROCESS = "REPROCESS";

        // il copio tenendo conto dei campi prescelti
		private string m_type;
		private string m_record;
		private string m_NumImported;
        private string m_NumDiscarded;

        public enum MsgStatus { Running, Completed, Failed, Unknown };
		private MsgStatus m_Status;
		private string m_Message;
		private string m_NumTotal;
        private DateTime m_DataOra;


        public string Type { get { return m_type; } set { m_type = value; } }
        public string Record { get { return m_record; } set { m_record = value; } }
        public string NumImported { get { return m_NumImported; } set { m_NumImported = value; } }
        public string NumDiscarded { get { return m_NumDiscarded; } set { m_NumDiscarded = value; } }
        public MsgStatus Status { get { return m_Status; } set { m_Status = value; } }
        public string Message { get { return m_Message; } set { m_Message = value; } }
        public string NumTotal { get { return m_NumTotal; } set { m_NumTotal = value; } }
        public DateTime DataOra { get { return m_DataOra; } set { m_DataOra = value; } }



		public override string ToString()
		{
			string s;
			s = string.Format("type:{0} status:{1} record:{2} num imp:{3} numDisc:{4} message:{5}",
				m_type, m_Status, m_record, m_NumImported, m_NumDiscarded, m_Message);
			return s;
		}
        public MinerMessage()
        {
            m_type = String.Empty;
            m_record = String.Empty;
            m_NumImported = String.Empty;
            m_NumDiscarded = String.Empty;
            m_Status = MsgStatus.Unknown;
            m_Message = string.Empty;
            m_NumTotal = string.Empty;
            m_DataOra = DateTime.Now;
        }// end MinerMessage

        public MinerMessage(string type, string record, string numImported, string numDiscarded, MsgStatus status, string message, string total, DateTime dataOra) :
            this()
		{
			m_type = type;
			m_record = record;
			m_NumImported = numImported;
			m_NumDiscarded = numDiscarded;
			m_Status = status;
			m_Message = message;
			m_NumTotal = total;
            m_DataOra = dataOra;
		}// end MinerMessage


		public MinerMessage(string SerializedString) :
            this()
		{
            string[] coppie;
            string sCorrente;

            // il testo è diviso con il separatore '|'
            // successivamente vengono eliminati i caratteri di fine riga
			coppie = SerializedString.Split('|');
			foreach (string coppiaEsse in coppie)
			{
				sCorrente = coppiaEsse.Replace("\r","").Replace("\n","");

                // ciascun è diviso con il separatore '=
                string[] commandCoppia = sCorrente.Split(new char[] { '=' }, 2);

                // se il comando è rispettosa di tale coppia (tipo = valore)
                if (commandCoppia.Length == 2)
                {
                    // verifica il campo di competenza ed estrae le info
                    switch (commandCoppia[0])
                    {

                        case c_MSG_TYPE:
                            m_type = commandCoppia[1];
                            break;

                        case c_MSG_STATUS:
                            string STATUS = commandCoppia[1];
                            if (string.Compare(STATUS, c_MSG_STATUS_RUNNING, true) == 0)
                                m_Status = MsgStatus.Running;
                            else if (string.Compare(STATUS, c_MSG_STATUS_FAILED, true) == 0)
                                m_Status = MsgStatus.Failed;
                            else if (string.Compare(STATUS, c_MSG_STATUS_COMPLETED, true) == 0)
                                m_Status = MsgStatus.Completed;
                            else
                                m_Status = MsgStatus.Unknown;
                            break;

                        case c_MSG_RECORD:
                            m_record = commandCoppia[1];
                            break;


                        case c_MSG_IMPORTED:
                            m_NumImported = commandCoppia[1];
                            break;

                        case c_MSG_TOTAL:
                            m_NumTotal = commandCoppia[1];
                            break;


                        case c_MSG_DISCARDED:
                            m_NumDiscarded = commandCoppia[1];
                            break;

                        case c_MSG_TIME:
                            DateTime d;
                            // se c'è la stringa allora elabora
                            if (!string.IsNullOrEmpty(commandCoppia[1]))
                            {
                                d = DateTime.ParseExact(commandCoppia[1], "yyyy-MM-dd-HH-mm-ss", null);
                            }
                            else
                            {
                                d = new DateTime(2000, 1, 1);
                            }


                            m_DataOra = d;
                            break;

                        // nel caso ci sia qualche msg di errore da mostrare

                        case c_MSG_ERROR:
                            m_Message = commandCoppia[1];
                            break;

                    }
                }// end if copia
            }// end foreach
        }
	}
}
