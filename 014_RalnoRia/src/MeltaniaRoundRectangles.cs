using System.Drawing;
using System.Drawing.Drawing2D;

namespace RalnoRia
{
	/// <summary>
	///  Classe per la disegnatura di Round Rectangle
	/// </summary>
	public abstract class MeltaniaRoundRectangles
	{
		/// <summary>
		///  Opzioni inerenti gli angoli arrotondati
		/// </summary>
		public enum RectangleCorners
		{
			/// <summary>
			///  Nessun Angolo Arrotondato
			/// </summary>
			None = 0,
			/// <summary>
			///  Angolo Sinista In Alto Arrotondato
			/// </summary>
			TopLeft = 1,
			/// <summary>
			///  Angolo Destra In Alto Arrotondato
			/// </summary>
			TopRight = 2,
			/// <summary>
			///  Angolo Sinistra In Basso Arrotondato
			/// </summary>
			BottomLeft = 4,
			/// <summary>
			///  Angolo Destra In Basso Arrotondato
			/// </summary>
			BottomRight = 8,
			/// <summary>
			///  Tutti Gli Angoli Arrotondati
			/// </summary>
			All = TopLeft | TopRight | BottomLeft | BottomRight
		}
 
        /// <summary>
        /// Crea un rettangolo arrotondato.
        /// </summary>
        /// <param name="x">X.</param>
        /// <param name="y">Y.</param>
        /// <param name="width">Larghezza.</param>
        /// <param name="height">Altezza.</param>
        /// <param name="radius">Raggio di curvatura.</param>
        /// <param name="corners">Opzioni sull'angolo da arrotondare.</param>
        /// <returns></returns>
		public static GraphicsPath Create(int x, int y, int width, int height, int radius, RectangleCorners corners)
		{
			// Ottiene il PATH del RR
			int xw = x + width;
			int yh = y + height;
			int xwr = xw - radius;
			int yhr = yh - radius;
			int xr = x + radius;
			int yr = y + radius;
			int r2 = radius * 2;
			int xwr2 = xw - r2;
			int yhr2 = yh - r2;
 
			GraphicsPath p = new GraphicsPath();
			p.StartFigure();
	 
			//Corner #1 (Top Left)
			if ((((int)RectangleCorners.TopLeft) & ((int)corners)) == (int)RectangleCorners.TopLeft)
			{
				p.AddArc(x, y, r2, r2, 180, 90);
			}
			else
			{
				p.AddLine(x, yr, x, y);
				p.AddLine(x, y, xr, y);
			}
	 
			// Top Edge
			p.AddLine(xr, y, xwr, y);
	 
			// Corner #2 (Top Right)
			if ((((int)RectangleCorners.TopRight) & ((int)corners)) == (int)RectangleCorners.TopRight)
			{
				p.AddArc(xwr2, y, r2, r2, 270, 90);
			}
			else
			{
				p.AddLine(xwr, y, xw, y);
				p.AddLine(xw, y, xw, yr);
			}
	 
			// Right Edge
			p.AddLine(xw, yr, xw, yhr);
	 
			// Corner #3 (Bottom Right)
			if ((((int)RectangleCorners.BottomRight) & ((int)corners)) == (int)RectangleCorners.BottomRight)
			{
				p.AddArc(xwr2, yhr2, r2, r2, 0, 90);
			}
			else
			{
				p.AddLine(xw, yhr, xw, yh);
				p.AddLine(xw, yh, xwr, yh);
			}
	 
			// Bottom Edge
			p.AddLine(xwr, yh, xr, yh);
	 
			// Corner #4 (Bottom Left)
			if ((((int)RectangleCorners.BottomLeft) & ((int)corners)) == (int)RectangleCorners.BottomLeft)
			{
				p.AddArc(x, yhr2, r2, r2, 90, 90);
			}
			else
			{
				p.AddLine(xr, yh, x, yh);
				p.AddLine(x, yh, x, yhr);
			}
	 
			// Left Edge
			p.AddLine(x, yhr, x, yr);
	 
			p.CloseFigure();
	 
			return p;
		}

        /// <summary>
        /// Crea un rettangolo arrotondato.
        /// </summary>
        /// <param name="rect">Rettangolo di input.</param>
        /// <param name="radius">Raggio di curvatura.</param>
        /// <param name="corners">Opzioni sull'angolo da arrotondare.</param>
        /// <returns></returns>
		public static GraphicsPath Create(Rectangle rect, int radius, RectangleCorners corners)
		{
			return Create(rect.X, rect.Y, rect.Width, rect.Height, radius, corners);
		}

        /// <summary>
        /// Crea un rettangolo arrotondato con angoli tutti arrotondati
        /// </summary>
        /// <param name="x">X.</param>
        /// <param name="y">Y.</param>
        /// <param name="width">Larghezza.</param>
        /// <param name="height">Altezza.</param>
        /// <param name="radius">Raggio di curvatura.</param>
        /// <returns></returns>
		public static GraphicsPath Create(int x, int y, int width, int height, int radius)
		{			
			return Create(x, y, width, height, radius, RectangleCorners.All);
		}

        /// <summary>
        /// Crea un rettangolo arrotondato con angoli tutti arrotondati
        /// </summary>
        /// <param name="rect">Rettangolo di input.</param>
        /// <param name="radius">Raggio di curvatura.</param>
        /// <returns></returns>
		public static GraphicsPath Create(Rectangle rect, int radius)
		{			
			return Create(rect.X, rect.Y, rect.Width, rect.Height, radius);
		}

        /// <summary>
        /// Crea un rettangolo arrotondato con dimensioni e raggio di default.
        /// </summary>
        /// <param name="x">X.</param>
        /// <param name="y">Y.</param>
        /// <param name="width">Larghezza.</param>
        /// <param name="height">Altezza.</param>
		public static GraphicsPath Create(int x, int y, int width, int height)
		{
			return Create(x, y, width, height, 5);
		}

        /// <summary>
        /// Crea un rettangolo arrotondato con raggio di default.
        /// </summary>
        /// <param name="rect">Rettangolo da trasformare.</param>
        /// <returns></returns>
		public static GraphicsPath Create(Rectangle rect)
		{
			return Create(rect.X, rect.Y, rect.Width, rect.Height);
		}

        /// <summary>
        /// Il costruttore è protetto perchè voglio che la classe venga
        /// instanziata da sottoclassi.
        /// </summary>
        protected MeltaniaRoundRectangles()
        {
        }
	}
}
