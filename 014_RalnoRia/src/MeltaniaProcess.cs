using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace RalnoRia.MeltaniaProcess
{
	/// <summary>
	///		Classe per la gestione dei processi.
	///		Questa classe attualmente consente di capire se il processo 
	///		analizzato esiste.
	///		Per poterlo fare è necessario chiamare la seguente funzione di 
	///		inizializzazione:
	///		- public static void SetProcessToAnalyze(string sProcess)
	///		
	///		Dopo aver effettuato l'inizializzazione delle variabili, potete chiamare la funzione:
	///		- public static bool ProcessExists()
	///		
	///		che restituisce TRUE in caso di esistenza processo altrimenti restituisce FALSE
	///		
	///		Vi sono altre proprietà, in funzione dello stato Running/Stopping del processo
	///		
	///		Infine è possibile stoppare il processo con la seguente funzione:
	///		
	///		public static void FindProcessAndKill()
	///		
	/// </summary>
	public class MeltaniaProcess
	{
		/// <summary>
		/// Nome del processo da analizzare
		/// </summary>
		public static string m_sAppName;

		/// <summary>
		/// Stabilisce il processo da analizzare
		/// </summary>
		/// <param name="sProcess">Stringa contenente il nome del processo</param>
		public static void SetProcessToAnalyze(string sProcess)  // New 03/03/2010
		{
			if (sProcess.EndsWith(".EXE", StringComparison.CurrentCultureIgnoreCase)) 
				sProcess = sProcess.Substring(0, sProcess.Length - 4);
			m_sAppName = sProcess;
		}

		/// <summary>
		/// Nome del processo; "" se il processo è terminato dopo l'elenco
		/// (Mono legge il nome solo quando viene chiesto)
		/// </summary>
		private static string GetProcessName(Process p)
		{
			try
			{
				return p.ProcessName;
			}
			catch (InvalidOperationException)
			{
				return "";
			}
		}

		/// <summary>
		/// Cerca il primo processo che ha come nome quello specificato precedentemente
		/// </summary>
		/// <returns>Processo identificato</returns>
		public static Process FindProcess()
		{						
			Process[] aMyProcesses = System.Diagnostics.Process.GetProcesses();
             
			foreach(Process p in aMyProcesses)
			{
				if (String.Compare(GetProcessName(p), m_sAppName, true) == 0)
				{
					return p;
				}
			}		
			return null;
		}

		/// <summary>
		/// Verifica se il processo esiste
		/// </summary>
		/// <param name="sProcessName">Oggetto del tipo stringa che identifica il nome del processo</param>
		/// <returns>True se il processo esiste, false non esiste</returns>
		public static bool IsProcessExist(string sProcessName)
		{
			//Recupero lo stato di stop
			Process[] aMyProcesses = System.Diagnostics.Process.GetProcesses();
			foreach(Process p in aMyProcesses)
			{
				if (String.Compare(GetProcessName(p), sProcessName, true) == 0)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Controlla se esiste un processo chiamato sProcessName diverso da Id
		/// </summary>
		/// <param name="sProcessName">Nome del processo</param>
		/// <param name="Id">id del processo</param>
		/// <returns>True se esiste un processo chiamato sProcessName diverso da Id</returns>
		public static bool IsProcessExist(string sProcessName, int Id)
		{
			//Recupero lo stato di stop
			Process[] aMyProcesses = System.Diagnostics.Process.GetProcesses();
			foreach(Process p in aMyProcesses)
			{
				if (String.Compare(GetProcessName(p), sProcessName, true) == 0)
				{
					if (p.Id != Id) 
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Cerca il primo processo che ha come nome quello specificato precedentemente. Prima imposta il nome del processo da ricercare.
		/// </summary>
		/// <param name="sProcessName">
		/// Nome del processo che bisogna ricercare
		/// </param>
		/// <returns>Processo identificato</returns>
		public static Process FindProcess(string sProcessName)
		{						
			SetProcessToAnalyze(sProcessName);
			return FindProcess();
		}

		/// <summary>
		/// Cerca il primo processo che ha come nome quello specificato precedentemente. Prima imposta il nome del processo da ricercare. In seguito uccide il processo
		/// </summary>
		/// <param name="sProcessName">
		/// Nome del processo che bisogna ricercare e uccidere
		/// </param>
		public static void FindProcessAndKill(string sProcessName)
		{	
			SetProcessToAnalyze(sProcessName);
			FindProcessAndKill();
		}

		/// <summary>
		/// Cerca il primo processo che ha come nome quello specificato precedentemente.
		/// Se il processo è stato trovato, questa funzione lo termina
		/// </summary>
		public static void FindProcessAndKill()
		{	
			Process mProc = FindProcess();
			if (mProc != null)
				mProc.Kill();			
		}

		/// <summary>
		/// Ricerca il primo processo che ha come nome quello specificato precedentemente
		/// </summary>
		/// <returns>True se il processo è stato trovato, false altrimenti</returns>
		public static bool ProcessExists()
		{		
			Process mProc = FindProcess();
			return mProc != null;
		}

		/// <summary>
		/// Ricerca il primo processo che ha come nome quello specificato precedentemente
		/// Prima di eseguire la ricerca imposta il nome del processo da ricercare
		/// </summary>
		/// <param name="sProcessName">Oggetto del tipo stringa che identifica il nome del processo da ricercare</param>
		/// <returns>True se il processo è stato trovato, false altrimenti</returns>
		public static bool ProcessExists(string sProcessName)
		{		
			SetProcessToAnalyze(sProcessName);
			return ProcessExists();
		}

		/// <summary>
		/// Cerca il numero di processi che ha come nome quello specificato precedentemente
		/// </summary>
		/// <returns>Numero dei processi attivi</returns>
		public static int GetProcessCount()
		{						
			Process[] aMyProcesses = System.Diagnostics.Process.GetProcesses();
            int iCount=0;
			foreach(Process p in aMyProcesses)
			{
                if (String.Compare(GetProcessName(p), m_sAppName, true) == 0)
                {
                    iCount++;
                }
			}
			return iCount;
		}

		/// <summary>
		/// Cerca il numero di processi che ha come nome quello specificato precedentemente
		/// </summary>
		/// <param name="sProcessName">Nome del processo da ricercare</param>
		/// <returns>Numero dei processi attivi</returns>
		public static int GetProcessCount(string sProcessName)
		{
			SetProcessToAnalyze(sProcessName);
			return GetProcessCount();
		}

		/// <summary>
		/// Lancia un programma esterno indicandogli il nome dell'eseguibile da lanciare,
		/// eventuali argomenti da passargli, e se si desidera indicazi particolari sullo
		/// stile della finestra (visibile, invisibile, massimizzata, ecc.).
		/// </summary>
		/// <param name="sFileName">
		///  Nome dell'eseguibile che si desidera lanciare.
		/// </param>
		/// <param name="sArgument">
		///  Eventuali argomenti da passare all'eseguibile esterno. Se non ce ne sono è preferibile 
		///  utilizzare string.empty per ottimizzare le performance.
		/// </param>
		/// <param name="oWindowStyle">
		///  Eventuale specifica circa lo stile della finestra.
		/// </param>
		/// <returns>
		///  True se l'eseguibile è stato lanciato correttamente, false altrimenti.
		/// </returns>
		public static bool StartExternalProcess(string sFileName, string sArgument, ProcessWindowStyle oWindowStyle)
		{
			//
			// Questa funzione è stata creata per lanciare eventuali processi esterni all'applicazione.
			//
			// Per esempio può venir utilizzata per lanciare l'editor del notepad
			// di Windows (notepad.exe) per visualizzare un file di testo esterno
			// all'applicazione.
			//
			try
			{
				// 
				// Se non esiste un file nè con quel nome nè in quel percorso allora breakko la funzione.
				//
				if (!IsFileExist(sFileName))
				{
					return false;
				}

				bool bResult;
				
				//
				// Lancio il processo esterno.
				//

				Process oExternal = new Process();
				oExternal.StartInfo.WindowStyle = oWindowStyle;
				oExternal.StartInfo.FileName = sFileName;
				oExternal.StartInfo.WorkingDirectory = 
					System.Windows.Forms.Application.StartupPath;
				
				oExternal.StartInfo.Arguments = sArgument;
				bResult = oExternal.Start();
				oExternal.Dispose();

				return bResult;
			}
			catch (Exception)
			{        
				//
				// E' successo un erroraccio, errorosissimo!!!
				//
				return false;
			}
	        
		}

		/// <summary>
		/// Lancia un programma esterno indicandogli il nome dell'eseguibile da lanciare,
		/// eventuali argomenti da passargli, e se si desidera indicazi particolari sullo
		/// stile della finestra (visibile, invisibile, massimizzata, ecc.).
		/// </summary>
		/// <param name="sFileName">
		///  Nome dell'eseguibile che si desidera lanciare.
		/// </param>
		/// <param name="sArgument">
		///  Eventuali argomenti da passare all'eseguibile esterno. Se non ce ne sono è preferibile 
		///  utilizzare string.empty per ottimizzare le performance.
		/// </param>
		/// <param name="oWindowStyle">
		///  Eventuale specifica circa lo stile della finestra.
		/// </param>
		/// <param name="oProcess">
		///  Processo creato per inizializzare il processo esterno
		///  per esempio può essere utilizzato per fargli scattare un event .
		/// </param>
		/// <returns>
		///  True se l'eseguibile è stato lanciato correttamente, false altrimenti.
		/// </returns>
		public static bool StartExternalProcess(string sFileName, string sArgument, ProcessWindowStyle oWindowStyle, ref Process oProcess)
		{
			//
			// Questa funzione è stata creata per lanciare eventuali processi esterni all'applicazione.
			//
			// Per esempio può venir utilizzata per lanciare l'editor del notepad
			// di Windows (notepad.exe) per visualizzare un file di testo esterno
			// all'applicazione.
			//
			try
			{
				// 
				// Se non esiste un file nè con quel nome nè in quel percorso allora breakko la funzione.
				//
				if (!IsFileExist(sFileName))
				{
					return false;
				}

				bool bResult;
				
				//
				// Lancio il processo esterno.
				//
				oProcess.StartInfo.WindowStyle = oWindowStyle;
				oProcess.StartInfo.FileName = sFileName;
				oProcess.StartInfo.WorkingDirectory = 
					System.Windows.Forms.Application.StartupPath;
				
				oProcess.StartInfo.Arguments = sArgument;
				bResult = oProcess.Start();

				return bResult;
			}
			catch (Exception)
			{        
				//
				// E' successo un erroraccio, errorosissimo!!!
				//
				return false;
			}
	        
		}
		
		/// <summary>
		/// Lancia un programma esterno indicandogli il nome dell'eseguibile da lanciare,
		/// eventuali argomenti da passargli, e se si desidera indicazi particolari sullo
		/// stile della finestra (visibile, invisibile, massimizzata, ecc.); attende che il
		/// processo esterno sia terminato.
		/// </summary>
		/// <param name="sFileName">
		///  Nome dell'eseguibile che si desidera lanciare.
		/// </param>
		/// <param name="sArgument">
		///  Eventuali argomenti da passare all'eseguibile esterno. Se non ce ne sono è preferibile 
		///  utilizzare string.empty per ottimizzare le performance.
		/// </param>
		/// <param name="oWindowStyle">
		///  Eventuale specifica circa lo stile della finestra.
		/// </param>
		/// <returns>
		///  True se l'eseguibile è stato lanciato correttamente, false altrimenti.
		/// </returns>
		public static bool StartExternalProcessAndWait(string sFileName, string sArgument, ProcessWindowStyle oWindowStyle)
		{
			//
			// Questa funzione è stata creata per lanciare eventuali processi esterni all'applicazione
			// restando in attesa che quel processo sia finito prima di continuare ad eseguire la routine
			// seguente.
			//
			// Per esempio può venir utilizzata per lanciare l'editor del notepad
			// di Windows (notepad.exe) per visualizzare un file di testo esterno
			// all'applicazione.
			// Si "attende" che l'utente abbia finito con il notepad prima di chiudere 
			// l'applicazione. 

			try
			{
				// 
				// Se non esiste un file nè con quel nome nè in quel percorso allora breakko la funzione.
				//
				if (!IsFileExist(sFileName))
				{
					return false;
				}

				bool bResult;
				
				//
				// Lancio il processo esterno.
				//

				Process oExternal = new Process();
				oExternal.StartInfo.WindowStyle = oWindowStyle;
				oExternal.StartInfo.FileName = sFileName;
				oExternal.StartInfo.WorkingDirectory = 
					System.Windows.Forms.Application.StartupPath;
				
				oExternal.StartInfo.Arguments = sArgument;
				bResult = oExternal.Start();

				while (!oExternal.HasExited)
				{
					oExternal.Refresh();
				}
				oExternal.Dispose();

				return bResult;
			}
			catch (Exception)
			{        
				//
				// E' successo un erroraccio, errorosissimo!!!
				//
				return false;
			}
	        
		}

		/// <summary>
		/// Lancia un programma esterno indicandogli il nome dell'eseguibile da lanciare,
		/// eventuali argomenti da passargli, e se si desidera indicazi particolari sullo
		/// stile della finestra (visibile, invisibile, massimizzata, ecc.); attende
		/// che il processo esterno sia terminato prima o dopo una certa quantità di tempo.
		/// </summary>
		/// <param name="sFileName">
		///  Nome dell'eseguibile che si desidera lanciare.
		/// </param>
		/// <param name="sArgument">
		///  Eventuali argomenti da passare all'eseguibile esterno. Se non ce ne sono è preferibile 
		///  utilizzare string.empty per ottimizzare le performance.
		/// </param>
		/// <param name="iMaxMilliSecondToWaith">
		///  Quantità massima di tempo, in millisecondi, per cui bisogna attendere che il processo esterno termini.
		/// </param>
		/// <param name="oWindowStyle">
		///  Eventuale specifica circa lo stile della finestra.
		/// </param>
		/// <returns>
		///  True se l'eseguibile è terminato entro il tempo indicato, false altrimenti.
		/// </returns>
		public static bool StartExternalProcessAndWaitExitProcess(string sFileName, string sArgument, int iMaxMilliSecondToWaith, ProcessWindowStyle oWindowStyle)
		{
			//
			// Questa funzione è stata creata per lanciare eventuali processi esterni all'applicazione
			// restando in attesa che quel processo sia finito prima di continuare ad eseguire la routine
			// seguente.
			//
			// Per esempio può venir utilizzata per lanciare l'editor del notepad
			// di Windows (notepad.exe) per visualizzare un file di testo esterno
			// all'applicazione.
			// Si "attende" che l'utente abbia finito con il notepad prima di chiudere 
			// l'applicazione. 

			try
			{
				// 
				// Se non esiste un file nè con quel nome nè in quel percorso allora breakko la funzione.
				//
				if (!IsFileExist(sFileName))
				{
					return false;
				}

				bool bResult;
				
				//
				// Lancio il processo esterno.
				//

				Process oExternal = new Process();
				oExternal.StartInfo.WindowStyle = oWindowStyle;
				oExternal.StartInfo.FileName = sFileName;
				oExternal.StartInfo.WorkingDirectory = 
					System.Windows.Forms.Application.StartupPath;
				
				oExternal.StartInfo.Arguments = sArgument;
				bResult = oExternal.Start();

				//
				// Aspetto che il processo esterno finisca per poterlo resettare per poterlo
				// utilizzare in un ulteriore chiamata.
				//
				bResult = oExternal.WaitForExit(iMaxMilliSecondToWaith);
				oExternal.Dispose();

				return bResult;
			}
			catch (Exception)
			{        
				//
				// E' successo un erroraccio, errorosissimo!!!
				//
				return false;
			}	        
		}

        /// <summary>
		/// Metodo per lanciare un processo.
		/// </summary>
		/// <param name="sProcess">Nome del processo da avviare.</param>
		/// <returns>true se il processo è stato avviato.</returns>
		public static bool StartProcess(string sProcess)
		{
			try
			{				
				Process.Start(sProcess);			
				return true;

			}
			catch (System.Exception eError)
			{
				string sErrorMessage = eError.Message;
				
				return false;
			}		
		}

		/// <summary>
		///  Restituisce true se il file richiesto esiste
		/// </summary>
		/// <param name="sFileToFind">Stringa di input che contiene l'eventuale file da scoprire.</param>
		/// <returns>true se il file è stato trovato e false se non è presente.</returns>
		/// <remarks>
		///	 <para>
		///  La stringa di input può essere un file completo di path o solo il nome del file.
		/// </para>
		/// </remarks>
		/// <example>
		///  Esempio di richiamo di metodo:
		///  <code>
		///   //Ricerco se esiste nella directory dello start-up il manutel.exe
		///   //Uso la costante Application.StartupPath che contiene la directory di start-up
		///   if (MeltaniaProcess.IsFileExist(Application.StartUpPath + "\\RDB_ADMIN.SHELL.EXE")) 
		///   {
		///    // File Trovato..
		///   }
		///  </code>
		/// </example>
		public static bool IsFileExist(string sFileToFind)
		{
			try
			{
				return System.IO.File.Exists(sFileToFind);
			}
			catch (Exception oErr)
			{
				// Retrieve the error message exception thrown.
                string sTmp = oErr.ToString();                
				return false;
			}
		}
	}
}
