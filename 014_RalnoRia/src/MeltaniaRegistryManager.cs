using System;
using Microsoft.Win32;

namespace RalnoRia
{
	/// <summary>
	///		Classe di gestione dell registro di configurazione.
	/// </summary>
	public class MeltaniaRegistryManager: MeltaniaStartUp
	{
		/// <summary>
		///	Sotto strutture del registro di sistema valide
		/// </summary>
		public enum RegistryKeyType
		{
			/// <summary>
			///	Root del registro di sistema
			/// </summary>
			REGISTRY_ROOT,
			/// <summary>
			///	Configurazioni per l'utente corrente 
			/// </summary>
			REGISTRY_CURRENT_USER,
			/// <summary>
			///	Configurazioni della macchina defulat
			/// </summary>
			REGISTRY_LOCAL_MACHINE,
			/// <summary>
			///	Groppo di chiavi usato per la verifica delle protezioni di sicurezza 
			/// </summary>
			REGISTRY_USERS,
			/// <summary>
			///	Informazioni per la gestione del Plug and Play
			/// </summary>
			REGISTRY_CURRENT_CONFIG
		}


		/// <summary>
		/// Crea una struttura di chiavi nel registro di sistema
		/// </summary>
		/// <param name="oKeyType">Tip of structure (REGISTRY_ROOT, REGISTRY_CURRENT_USER, REGISTRY_LOCAL_MACHINE, REGISTRY_USERS, REGISTRY_CURRENT_CONFIG)</param>
		/// <param name="sKeyPath">Percorso della chiave da creare</param>
		/// <returns>True se l'operazione è andata a buon fine</returns> 
		public static bool CreateRegistryFolder(RegistryKeyType oKeyType, string sKeyPath)
		{
			RegistryKey oKey = null;
			try
			{
				switch (oKeyType) 
				{ 
					// Informazioni per la gestione del Plug and Play 
					case RegistryKeyType.REGISTRY_CURRENT_CONFIG: 
						oKey = Registry.CurrentConfig.CreateSubKey(sKeyPath);
						break; 
 
					// Chiave di utente 
					case RegistryKeyType.REGISTRY_CURRENT_USER: 
						oKey = Registry.CurrentUser.CreateSubKey(sKeyPath);
						break; 
 
					// Configurazioni della macchina 
					case RegistryKeyType.REGISTRY_LOCAL_MACHINE: 
						oKey = Registry.LocalMachine.CreateSubKey(sKeyPath);
						break; 
 
					// Chiave di ROOT  
					case RegistryKeyType.REGISTRY_ROOT: 
						oKey = Registry.ClassesRoot.CreateSubKey(sKeyPath);
						break; 
 
					// Gruppo di chiavi usato per la verifica delle protezioni di sicurezza 
					case RegistryKeyType.REGISTRY_USERS: 
						oKey = Registry.Users.CreateSubKey(sKeyPath);
						break;
				}
			}
			catch (Exception oError)
			{
				Console.Error.WriteLine(oError.Message); 
				return false;
			}
			finally
			{
				if (oKey != null)
					oKey.Close();
			}
			return true;
		}
 
 
		/// <summary> 
		/// Scrive un valore nel registro di sistema 
		/// </summary> 
		/// <param name="oKeyType">Tip of structure (REGISTRY_ROOT, REGISTRY_CURRENT_USER, REGISTRY_LOCAL_MACHINE, REGISTRY_USERS, REGISTRY_CURRENT_CONFIG)</param> 
		/// <param name="sKeyPath">Percorso della chiave da scrivere</param> 
		/// <param name="sKeyName">Dato da scrivere</param> 
		/// <param name="sKeyValue">Valore da scrivere</param> 
		/// <returns>True se l'operazione è andata a buon fine</returns> 
		public static bool WriteRegistryValue(RegistryKeyType oKeyType, string sKeyPath, string sKeyName, string sKeyValue)
		{
			RegistryKey oKey=null;
			switch (oKeyType) 
			{ 
				// Informazioni per la gestione del Plug and Play 
				case RegistryKeyType.REGISTRY_CURRENT_CONFIG: 
					oKey = Registry.CurrentConfig.OpenSubKey(sKeyPath, true); 
					break; 
 
				// Chiave di utente 
				case RegistryKeyType.REGISTRY_CURRENT_USER: 
					oKey = Registry.CurrentUser.OpenSubKey(sKeyPath, true); 
					break; 
 
				// Configurazioni della macchina 
				case RegistryKeyType.REGISTRY_LOCAL_MACHINE: 
					oKey = Registry.LocalMachine.OpenSubKey(sKeyPath, true); 
					break; 
 
				// Chiave di ROOT  
				case RegistryKeyType.REGISTRY_ROOT: 
					oKey = Registry.ClassesRoot.OpenSubKey(sKeyPath, true); 
					break; 
 
				// Gruppo di chiavi usato per la verifica delle protezioni di sicurezza 
				case RegistryKeyType.REGISTRY_USERS: 
					oKey = Registry.Users.OpenSubKey(sKeyPath, true); 
					break;
			}
			//Aggiorna i dati
			if (oKey==null)
				return false;
			try
			{
				oKey.SetValue(sKeyName, sKeyValue); 
				return true;		
			}
			catch
			{
				return false;			
			}
			finally
			{
				oKey.Close();
			}
		}
 
 
		/// <summary> 
		/// Restituisce un dato dal registro di sistema 
		/// </summary> 
		/// <param name="oKeyType">Tip of structure (REGISTRY_ROOT, REGISTRY_CURRENT_USER, REGISTRY_LOCAL_MACHINE, REGISTRY_USERS, REGISTRY_CURRENT_CONFIG)</param> 
		/// <param name="sKeyPath">Percorso della chiave da scrivere</param> 
		/// <param name="sKeyName">Dato da scrivere</param> 
		/// <param name="oKeyValue">Valore da scrivere</param> 
		/// <returns>True se l'operazione è andata a buon fine</returns> 
		public static bool ReadRegistryValue(RegistryKeyType oKeyType, string sKeyPath, string sKeyName, ref object oKeyValue)
		{
			RegistryKey oKey=null;
			oKeyValue=null;
			switch (oKeyType) 
			{ 
				// Informazioni per la gestione del Plug and Play 
				case RegistryKeyType.REGISTRY_CURRENT_CONFIG: 
					oKey = Registry.CurrentConfig.OpenSubKey(sKeyPath, false); 
					break; 
 
				// Chiave di utente 
				case RegistryKeyType.REGISTRY_CURRENT_USER: 
					oKey = Registry.CurrentUser.OpenSubKey(sKeyPath, false); 
					break; 
 
				// Configurazioni della macchina 
				case RegistryKeyType.REGISTRY_LOCAL_MACHINE: 
					oKey = Registry.LocalMachine.OpenSubKey(sKeyPath, false); 
					break; 
 
				// Chiave di ROOT  
				case RegistryKeyType.REGISTRY_ROOT: 
					oKey = Registry.ClassesRoot.OpenSubKey(sKeyPath, false); 
					break; 
 
				// Gruppo di chiavi usato per la verifica delle protezioni di sicurezza 
				case RegistryKeyType.REGISTRY_USERS: 
					oKey = Registry.Users.OpenSubKey(sKeyPath, false); 
					break;
			}
			if (oKey==null)
				return false;
			try
			{
				//Legge il dato 
				oKeyValue = oKey.GetValue(sKeyName); 
				return true; 
			}	
			catch 
			{
				return false;			
			}
			finally
			{
				oKey.Close();
			}
		}
		/// <summary> 
		/// Restituisce un dato dal registro di sistema 
		/// </summary> 
		/// <param name="oKeyType">Tip of structure (REGISTRY_ROOT, REGISTRY_CURRENT_USER, REGISTRY_LOCAL_MACHINE, REGISTRY_USERS, REGISTRY_CURRENT_CONFIG)</param> 
		/// <param name="sKeyPath">Percorso della chiave da scrivere</param> 
		/// <param name="sKeyName">Dato da scrivere</param> 
		/// <param name="oKeyValue">Valore da scrivere</param> 
		/// <returns>True se l'operazione è andata a buon fine</returns> 
		public static bool ReadRegistryValue(RegistryKeyType oKeyType, string sKeyPath, string sKeyName, ref string oKeyValue)
		{
			object oObject = null;
			if (!ReadRegistryValue(oKeyType, sKeyPath, sKeyName, ref oObject))
				return false;
			oKeyValue=oObject!=null? oObject.ToString() : null;
			return true;
		}
 
		/// <summary> 
		/// Cancella un dato nel registro di sistema 
		/// </summary> 
		/// <param name="oKeyType">Tip of structure (REGISTRY_ROOT, REGISTRY_CURRENT_USER, REGISTRY_LOCAL_MACHINE, REGISTRY_USERS, REGISTRY_CURRENT_CONFIG)</param> 
		/// <param name="sKeyPath">Percorso che contiene il dato da cancellare.</param> 
		/// <param name="sKeyName">Chiave da cancellare</param> 
		/// <returns>True se l'operazione è andata a buon fine</returns> 
		public static bool DeleteRegistryKey(RegistryKeyType oKeyType, string sKeyPath, string sKeyName)
		{
			RegistryKey oKey=null;
			switch (oKeyType) 
			{ 
				// Informazioni per la gestione del Plug and Play 
				case RegistryKeyType.REGISTRY_CURRENT_CONFIG: 
					oKey = Registry.CurrentConfig.OpenSubKey(sKeyPath, true); 
					break; 
 
				// Chiave di utente 
				case RegistryKeyType.REGISTRY_CURRENT_USER: 
					oKey = Registry.CurrentUser.OpenSubKey(sKeyPath, true); 
					break; 
 
				// Configurazioni della macchina 
				case RegistryKeyType.REGISTRY_LOCAL_MACHINE: 
					oKey = Registry.LocalMachine.OpenSubKey(sKeyPath, true); 
					break; 
 
				// Chiave di ROOT  
				case RegistryKeyType.REGISTRY_ROOT: 
					oKey = Registry.ClassesRoot.OpenSubKey(sKeyPath, true); 
					break; 
 
				// Gruppo di chiavi usato per la verifica delle protezioni di sicurezza 
				case RegistryKeyType.REGISTRY_USERS: 
					oKey = Registry.Users.OpenSubKey(sKeyPath, true); 
					break;
			}
			//Cerca 
			try
			{
				oKey.DeleteValue(sKeyName, true); 
				return true;
			}
			catch (Exception)
			{
				return false;			
			}
			finally
			{
				if (oKey != null)
					oKey.Close();
			}
		}
	}
}
