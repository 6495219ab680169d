using System;
using System.Reflection;
using System.Globalization;
using System.Resources;

namespace RalnoRia
{
	/// <summary>
	/// Classe per la gestione dei file in risorsa.
	/// Questa classe permette di accedere ai file in riassorsa mediante la sola
	/// chiamata a GetResource.
	/// Per poter utilizzare quella classe è necessario compilare il progetto in
	/// versione "release". Infatti il progetto viene compilato inserendo un file
	/// li tipo [NomeProgetto].resource.bin per es
	/// DataSetLibrary.resource.bin
	/// </summary>
	/// <remarks>
	///		<para>
	///			Per utilizzarla bisogna importare le librerie System.Reflection,
	///			System.Globalization e System.Resource
	///		</para>
	/// </remarks>		
	public class MeltaniaResource
	{
		/// <summary>
		/// Fa l'aggiustamento delle stringhe caricare dalle risorse.
		/// </summary>
		/// <param name="sRisorsaCaicata">La stringa da aggiustare.</param>
		/// <returns>Stringa aggiustata.</returns>
		private string AggiustaRitorniACapo(string sRisorsaCaicata)
		{
			//
			// E' possibile specificare nel file delle risorse '\n o '\r' nella stringa.
			// Il carico delle risorse invece li riconosce come caratteri.
			//
			// Questa funzione aggiusta la stringa risorsa caricata facendola diventare
			// una stringa di caratteri corretta.
			//
			string sRitorno;
			
			sRitorno = sRisorsaCaicata.Replace("\\n","\n");
			sRitorno = sRitorno.Replace("\\r","\r");
			
			return sRitorno;        			
		}

        private CultureInfo m_oCulture;
		private string m_sBaseResource;
        private ResourceManager m_oResMng;

        /// <summary>
        /// Inizializza il resource loader
        /// </summary>
        /// <param name="sBaseResource">
        /// Nome della risorsa compilata e inserire 
        /// nell'EXE (Risorsa compilata in release es. DataSetLib.resource.bin)
        /// </param>
        /// <param name="oCulture">Cultura di default.</param>
		/// <param name="oAssembly">
		///		<para>
		///			Un oggetto di tipo Assembly.
		///		<para>
		///		<para>
		///			Attraverso questo oggetto possiamo ottenere l'assembly di tipo
		///			System.Reflection.Assembly definito per esempio
		///			come System.Reflection.Assembly.GetExecutingAssembly()
		///		</para>
		/// </param>
        /// <returns>True se l'oggetto e' stato settato correttamente.</returns>
        public bool SetResource(string sBaseResource, CultureInfo oCulture, Assembly oAssembly)
        {
			m_oCulture = oCulture;
			m_sBaseResource = sBaseResource;
			try
            {                
				//
				// Istanzio Resource Manager.
				//
				m_oResMng = new ResourceManager(sBaseResource, oAssembly);
				return true;
            }
            catch (Exception von)
			{
                string s = von.ToString();
                return false;
            }
        }

		/// <summary>
		/// Restituisce la risorsa attraverso la chiave sID_RES utilizzando la
		/// cultura di default.
		/// Restituisce "" se non trova la risorsa e restituisce "" se non è stato
		/// settato SetResource
		/// </summary>
		/// <param name="sID_RES">Identificativo della risorsa</param>
		/// <returns>Stringa con la risorsa</returns>
		/// <remarks>
		///	<para>
		///		Il metodo è preposto al caricamento delle risorse utilizzando
		///		la cultura di default. Precedentemente dovrà essere richiamato
		///		SetResource in modo da stabilire la cultura e l'oggetto Assembly in uso.
		///	</para>
		/// <para>
		///		<example>
		///			Cliccare alla pagina
		///			<a href="MeltaniaResource.html">MeltaniaResource</a>
		///			per un esempio di utilizzo.
		///		</example>
		///	</para>
		/// </remarks>
		public string GetResource(string sID_RES)
		{
			try
			{
				string s = m_oResMng.GetString(sID_RES, m_oCulture);
				return AggiustaRitorniACapo(s);
			}
			catch (Exception von)
			{
				string s = von.ToString();
				return "";
			}
		}

		/// <summary>
		/// Restituisce la risorsa attraverso la chiave sID_RES.
		/// Restituisce "" se non trova la risorsa e restituisce "" se non è stato
		/// settato SetResource
		/// </summary>
		/// <param name="sID_RES">Identificativo della risorsa.</param>
		/// <param name="oCulture">Cultura da utilizzare.</param>
		/// <returns>Stringa con la risorsa.</returns>
		/// <remarks>
		///	<para>
		///		Il metodo è preposto al caricamento delle risorse utilizzando
		///		la cultura specificata nell'input. 
		///		Precedentemente dovrà essere richiamato
		///		SetResource in modo da stabilire la cultura e l'oggetto Assembly in uso.
		///	</para>
		/// <para>
		/// Clicare alla pagina
		/// <a href="MeltaniaResource.html">MeltaniaResource</a>
		/// per un esempio di utilizzo.
		/// </para>
		/// </remarks>
		public string GetResource(string sID_RES, CultureInfo oCulture )
		{
			try
			{
				string s = m_oResMng.GetString(sID_RES, oCulture);
				return AggiustaRitorniACapo(s);
			}
			catch (Exception von)
			{
				string s = von.ToString();
				return "";
			}
		}
	}
}
