using System.IO;
using System.Reflection;
using System.Drawing;
using System.Runtime.InteropServices;

namespace RalnoRia
{
	/// <summary>
	/// Summary description for MeltaniaResourceImg.
	/// </summary>
	/// <remarks>
	/// Per poter inserire file immagie all'interno di una libreria risorsa
	/// è necessario aggiungere come risorsa e non come file:
	/// 
	/// File -> Add Existing Item.
	/// 
	/// e quindi aggiungere il file .GIF nel progetto.
	/// 
	/// All'occorrenza posso anche aggiungere un nuovo meta dati creando un file
	/// resource:
	/// 
	///	File -> Add New Item
	/// 
	/// e selezionando il template di tipo resource file editor. Questo
	/// dovrebbe velocizzare l'upload e minimizzare il numero di files degli
	/// RC e GIF.
	/// 
	/// VUOLE ESSERE UNA NORMA: I FILE IMAGES E ICON SONO A 64K.
	/// </remarks>
	public class MeltaniaResourceImg
	{
		const string sFILE_EXTENSION_ICO = ".ico";
		const string sFILE_EXTENSION_BMP = ".bmp";
		const string sFILE_EXTENSION_GIF = ".gif";
		const string sFILE_EXTENSION_PNG = ".png";  

		//
		// Assembly che contiene le risorse grafiche
		//
        Assembly m_oRisorseGrafiche = null;
		// Eventuale NameSpace nel quale sono inserite le immagni
		private string  m_sImageNameSpace="";
		// Directory che contiene le immagini
		private string	m_sPathImagesFolder="";

		[DllImport("user32.dll")]
		private static extern bool DestroyIcon(System.IntPtr hIcon);
        

		/// <summary>
		/// Setta le immagini dalla reperire all'interno di un assembly.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Legge un assembly di tipo DLL, EXE, etc.
		/// </para>
		/// <para>
		/// Inizializza il nome delle risorse da reperire cabiando la struttura
		/// </para>
		/// <para>
		/// [NamespaceRoot].[ImageResOID].GIF
		/// </para>
		/// <para>
		/// nella struttura
		/// </para>
		/// <para>
		/// [NameSpace].[ImageResOID].GIF
		/// /// </para>
		/// <para>
		/// <example>
		/// Cliccare alla pagina
		/// <a href="MeltaniaResourceImg.html">MeltaniaResourceImg</a>
		/// per un esempio di utilizzo.
		/// </example>
		/// </para>
		/// </remarks>
		/// <param name="sImgFileRes">
		///		Stringa che identifica il nome del file. Se il file non è parte completa
		///		di path si predenderà che sia nella StartUp directory dell'applicazione
		///		corrente.
		/// </param>
        public bool SetImageResource(string sImgFileRes)
        {
            try
            {                
				m_oRisorseGrafiche = Assembly.LoadFrom(sImgFileRes);
                return true;
            }
            catch (System.Exception von)
			{
                //
                // Non c'è niente di grave. Ci sarà la GUI sempre incustodita.
				//
                string s = von.ToString();
                return false;
            }            
		}

		/// <summary>
		/// Setta la directory che contiene le immagini.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Inizializza il nome delle risorse da reperire con il path che contiene le immagini
		/// </para>
		/// <para>
		///  [ImageResOID].GIF
		/// </para>
		/// </remarks>
		/// <param name="sPathImagesFolder">
		///		Path che contiene le immagini
		/// </param>
		public bool SetImageResourceFolder(string sPathImagesFolder)
		{
			m_sPathImagesFolder = sPathImagesFolder;
			return true;
		}

		/// <summary>
		/// Setta lo spazio dei nomi in cui le immagini sono presenti
		/// </summary>
		/// <remarks>
		/// <para>
		/// Inizializza il nome delle risorse da reperire con il nome dello spazio 
		/// dei nomi che contiene le immagini
		/// </para>
		/// <para>
		/// 	[NameSpace].[ImageResOID].GIF
		/// </para>
		/// </remarks>
		/// <param name="sImgNameSpc">
		///	Spazio dei nomi che contiene le immagini
		/// </param>
		public void SetImageNameSpace(string sImgNameSpc)
		{
			m_sImageNameSpace = sImgNameSpc;
		}

		/// <summary>
		/// Reperisce l'immagine interna all'assembly sImgFileRes GIF. 
		/// </summary>
		/// <returns>
		/// Oggetto di type Image 
		/// </returns>
		public Image GetImage(string sImageID)
		{
			Image oImg=null;

			try
			{
				if (m_sPathImagesFolder.Length==0 || !File.Exists(Path.Combine(m_sPathImagesFolder, sImageID)))
				{
					//
					// Reperisco la risorsa immagine corrente richiesta, confrontandola con quelle
					// nell'assembly.
					//
					Stream oStr = m_oRisorseGrafiche.GetManifestResourceStream(m_sImageNameSpace + "." + sImageID);				
					StreamReader sr = new StreamReader(oStr);					
					//
					// Reperisco in conversione l'immagine corrente.
					//
					oImg = Image.FromStream(oStr);				
				}
				else
				{
					Bitmap oBit = new Bitmap(Path.Combine(m_sPathImagesFolder, sImageID));
					oImg = oBit;
				}				
			}
			catch (System.Exception von)
			{
                string s = von.ToString();
				oImg = null;
			}			
			return oImg;   
		}

		/// <summary>
		/// Il metodo mette a disposizione l'immagine richiesta come un 
		/// oggetto di tipo Image.
		/// </summary>
		/// <remarks>
		///		Il motivo per cui c'è il metodo è che si può decidere di memorizzare
		///		l'immagine decidendo casomai di cambiare il tipo richiedendo
		///		quindi piccole modifiche a questo metodo e non alla logica
		///		cliente.
		/// </remarks>
		/// <param name="sImageID">
		///		Path completo del file png che contiene l'immagine
		///	</param>
		/// <returns>
		///		Oggetto di type Image che contiene l'immagine richiesta.
		/// </returns>
		public Image GetPngImage(string sImageID)
		{
			sImageID = sImageID.ToUpper();
			sImageID = sImageID.Replace(sFILE_EXTENSION_PNG.ToUpper(),"");
			sImageID += sFILE_EXTENSION_PNG;
 
			return GetImage(sImageID);
		}

		/// <summary>
		/// Il metodo mette a disposizione l'immagine richiesta come un 
		/// oggetto di tipo Bitmap
		/// </summary>
		/// <remarks>
		///		Il metodo si occupa di reperire l'oggetto di tipo Bitmap.
		///		</para>
		/// </remarks>
		/// <param name="sImgFileRes">
		///		Path completo del file png che contiene l'immagine
		///		</param>
		/// <returns>
		///		Oggetto di type Bitmap che contiene l'immagine richiesta.
		///		</returns>
		public Bitmap GetBitmap(string sImageID)
		{
			Image oImg=null;

			try
			{
				if (m_sPathImagesFolder.Length==0 || !File.Exists(Path.Combine(m_sPathImagesFolder, sImageID + sFILE_EXTENSION_BMP)))
				{
					Stream oStr = m_oRisorseGrafiche.GetManifestResourceStream(m_sImageNameSpace + "." + sImageID + sFILE_EXTENSION_BMP);				
					StreamReader sr = new StreamReader(oStr);
					oImg = Image.FromStream(oStr);				
				}
				else
				{
					Bitmap oBit = new Bitmap(Path.Combine(m_sPathImagesFolder, sImageID + sFILE_EXTENSION_BMP));
					return oBit;
				}				
			}
			catch (System.Exception von)
			{
                string s = von.ToString();
				oImg = null;
			}			
			return (Bitmap)oImg;
		}

		/// <summary>
		/// Il metodo mette a disposizione l'immagine richiesta come un 
		/// oggetto di tipo Bitmap e con zone trasparenti.
		/// </summary>
		/// <remarks>
		///		Il metodo si occupa di reperire l'oggetto di tipo Bitmap, e definire
		///		il colore trasparente.
		///		</para>
		/// </remarks>
		/// <param name="sImageID">
		///		Identificativo che contiene l'immagine richiesta.
		/// </param>
		/// <param name="oTransparentColor">
		///		Colore trasparente.
		/// </param>
		/// <returns>
		///		Oggetto di type Bitmap che contiene l'immagine richiesta.
		///		</returns>
		public Bitmap GetBitmapWithTransparentRegion(string sImageID, Color oTransparentColor)  // New
		{
			Bitmap oImg = null;

			oImg = GetBitmap(sImageID);
			if (oImg == null)
				return oImg;

			oImg.MakeTransparent(oTransparentColor);
			
			return oImg;   
		}

		/// <summary>
		/// Il metodo mette a disposizione l'immagine richiesta come un 
		/// oggetto di tipo Bitmap e con zone trasparenti.
		/// </summary>
		/// <remarks>
		///		Il metodo si occupa di reperire l'oggetto di tipo Bitmap, e definire
		///		il colore trasparente con il colore dei pixel aventi cordinate
		///		x,y
		///		</para>
		/// </remarks>
		/// <param name="sImageID">
		///		Identificativo che contiene l'immagine richiesta
		/// </param>
		/// <param name="oTransparentColor">
		///		Colore trasparente
		/// </param>
		/// <returns>
		///		Oggetto di type Bitmap che contiene l'immagine richiesta.
		///		</returns>
		public Bitmap GetBitmapWithTransparentRegion(string sImageID, int iPixelX, int iPixelY)
		{
			Bitmap oImg = null;

			oImg = GetBitmap(sImageID); 
			if (oImg == null)
				return oImg;

			oImg.MakeTransparent(oImg.GetPixel(iPixelX, iPixelY));
			
			return oImg;   
		}

		/// <summary>
		/// Il metodo mette a disposizione l'immagine richiesta come un 
		/// oggetto di tipo Icon. Questo metodo carica l'icona con il nome dalla
		/// risorsa.
		/// </summary>
		/// <remarks>
		///		È possibile quindi assegnare un'icona alla form (figura 1)
		/// </remarks>
		/// <param name="sImageID">
		///		Identificativo che contiene l'icona richiesta
		/// </param>
		/// <returns>
		///		Oggetto di type Bitmap che contiene l'immagine richiesta.
		///		</returns>
		public Icon GetIcon(string sIconID)
		{
			Icon oImg = null;
			
			try
			{
				if (m_sPathImagesFolder.Length==0 || !File.Exists(m_sPathImagesFolder + "\\" + sIconID + sFILE_EXTENSION_ICO))
				{
					Stream oStr = m_oRisorseGrafiche.GetManifestResourceStream(m_sImageNameSpace + "." + sIconID + sFILE_EXTENSION_ICO);				
					StreamReader sr = new StreamReader(oStr);
					oImg = new Icon(sr.BaseStream);
				}
				else
				{
					oImg = new Icon(m_sPathImagesFolder + "\\" + sIconID + sFILE_EXTENSION_ICO);
				}
			}
			catch (System.Exception von)
			{
                string s = von.ToString();
				oImg = null;
			}
			return oImg;   
		}
		/// <summary
		/// Questo metodo converte la Bitmap in un oggetto di type 
		/// Icon. Dopodichè è possibile salvare la risorsa Icon.
		/// </summary>
		/// <param  name="oBitmapToConvert"> Bitmap di input da trasformare </param>
		/// </param>
		/// <returns> Oggetto di type Bitmap che contiene l'immagine richiesta.</returns>
		public Icon ConvertBitmapToIcon(Bitmap oBitmapToConvert)
		{
			Icon oImgReturn;
			
			if(oBitmapToConvert == null)
			{
				return null;
			}
			
			try
			{
				System.IntPtr hIcon = oBitmapToConvert.GetHicon();
				using (Icon oTmpIcon = System.Drawing.Icon.FromHandle(hIcon))
				{
					oImgReturn = (Icon)oTmpIcon.Clone();
				}
				try { DestroyIcon(hIcon); }
				catch (System.TypeLoadException) { } // Mono has no user32 DestroyIcon
				return oImgReturn; 
			}
			catch (System.Exception oError)
			{
				string s = oError.Message;
			}

			return null;
		}

		/// <summary
		/// Questo metodo converte la Bitmap in un oggetto di type 
		/// Icon e ne definisce il colore di sfondo come colore trasparente.
		/// Dopodichè è possibile salvare la risorsa Icon.
		/// </summary>
		/// <param  name="oBitmapToConvert"> Bitmap di input da trasformare </param>
		/// </param>
		/// <returns> Oggetto di type Bitmap che contiene l'immagine richiesta.</returns>
		public Icon ConvertBitmapToIcon(Bitmap oBitmapToConvert, System.Drawing.Color oTransparentColor)
		{
			oBitmapToConvert.MakeTransparent(oTransparentColor);
			return ConvertBitmapToIcon(oBitmapToConvert);
		}
	}
}
