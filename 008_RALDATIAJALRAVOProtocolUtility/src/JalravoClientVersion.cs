/*
 * Holds a client version as one fixed-width 14-digit string: 4 digits of year, 2 of season, 4 of
 * major and 4 of build. The numeric properties are JSON-ignored views that slice that string, and
 * each setter rebuilds the whole string. Only "CV" travels on the wire, and ordering compares the
 * fields from year down to build.
 */
using System;
using Newtonsoft.Json;

namespace RALDATIA.JALRAVO.ProtocolUtility
{
	public class JalravoClientVersion : IComparable
	{
		/// <summary>
		/// Each template's length sets its field's width and also serves as the zero-padding
		/// format, so changing one template shifts every later slice offset.
		/// </summary>
		private const string _year = "0000";
		private const string _season = "00";
		private const string _major = "0000";
		private const string _build = "0000";

		private readonly Int32 _yearLength = _year.Length;
		private readonly Int32 _seasonLength = _season.Length;
		private readonly Int32 _majorLength = _major.Length;
		private readonly Int32 _buildLength = _build.Length;

		public JalravoClientVersion()
		{
			// Starts at all zeros, so every getter can slice the string before any setter has run.
			ClientVersion = "00000000000000";
		}

		[JsonProperty("CV")]
		public String ClientVersion { get; private set; }

		[JsonIgnore]
		private String YearString
		{
			get
			{
				return ClientVersion.Substring(0, _yearLength);
			}
		}

		[JsonIgnore]
		public Int32 Year
		{
			get
			{
				return Convert.ToInt32(YearString);
			}
			set
			{
				// "0000" pads to four digits, and Substring then keeps only the leading four, so a
				// setter never changes the string's layout.
				String valueString = value.ToString(_year).Substring(0, _yearLength);
				ClientVersion = valueString + SeasonString + MajorString + BuildString;
			}
		}

		[JsonIgnore]
		private String SeasonString
		{
			get
			{
				return ClientVersion.Substring(_yearLength, _seasonLength);
			}
		}

		[JsonIgnore]
		public Int32 Season
		{
			get
			{
				return Convert.ToInt32(SeasonString);
			}
			set
			{
				String valueString = value.ToString(_season).Substring(0, _seasonLength);
				ClientVersion = YearString + valueString + MajorString + BuildString;
			}
		}

		[JsonIgnore]
		private String MajorString
		{
			get
			{
				return ClientVersion.Substring(_yearLength + _seasonLength, _majorLength);
			}
		}

		[JsonIgnore]
		public Int32 Major
		{
			get
			{
				return Convert.ToInt32(MajorString);
			}
			set
			{
				String valueString = value.ToString(_major).Substring(0, _majorLength);
				ClientVersion = YearString + SeasonString + valueString + BuildString;
			}
		}

		[JsonIgnore]
		private String BuildString
		{
			get
			{
				// With no build, the setter leaves only 10 characters; that shorter length is what
				// marks the build as absent.
				if (ClientVersion.Length < _yearLength + _seasonLength + _majorLength + _buildLength)
				{
					return null;
				}

				return ClientVersion.Substring(_yearLength + _seasonLength + _majorLength, _buildLength);
			}
		}

		[JsonIgnore]
		public Int32? Build
		{
			get
			{
				if (BuildString == null)
				{
					return null;
				}

				return Convert.ToInt32(BuildString);
			}
			set
			{
				// A null build appends null, which leaves the shorter string that the BuildString
				// check then reads as "no build".
				String valueString = value != null ? value.GetValueOrDefault().ToString(_build).Substring(0, _buildLength) : null;
				ClientVersion = YearString + SeasonString + MajorString + valueString;
			}
		}

		public override String ToString()
		{
			String buildStr = Build == null ? String.Empty : "." + Build.ToString();

			return String.Format("{0}.{1}.{2}{3}", Year, Season, Major, buildStr);
		}

		#region IComparable members

		public Int32 CompareTo(Object obj)
		{
			JalravoClientVersion clientVer = obj as JalravoClientVersion;

			// A null argument sorts this instance after it; this check comes before the type
			// check, so null returns 1 and never throws.
			if (obj == null)
			{
				return 1;
			}

			if (clientVer == null)
			{
				throw new ArgumentException("Object is not a JalravoClientVersion.", "obj");
			}

			// The size of the result tells which field differed: ±4 for year, ±3 for season, ±2
			// for major and ±1 for build.
			if (Year < clientVer.Year)
			{
				return -4;
			}

			if (Year > clientVer.Year)
			{
				return 4;
			}

			if (Season < clientVer.Season)
			{
				return -3;
			}

			if (Season > clientVer.Season)
			{
				return 3;
			}

			if (Major < clientVer.Major)
			{
				return -2;
			}

			if (Major > clientVer.Major)
			{
				return 2;
			}

			if (Build.GetValueOrDefault() < clientVer.Build.GetValueOrDefault())
			{
				return -1;
			}

			if (Build.GetValueOrDefault() > clientVer.Build.GetValueOrDefault())
			{
				return 1;
			}

			return 0;
		}

		#endregion
	}
}
