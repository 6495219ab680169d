using System;
using System.Globalization;
using ElvoNo.Extensions;

namespace ElvoNo
{
	/// <summary>
	/// A server version of up to four dotted numbers ("2022.6.1"); missing numbers count as 0.
	/// </summary>
	public class IasVersion : IComparable<IasVersion>
	{
		private readonly int[] _numbers;

		private IasVersion(int[] numbers)
		{
			_numbers = numbers;
		}

		public static IasVersion BuildFromString(string version)
		{
			var fields = version.ThrowIfNull(nameof(version)).Split('.');
			var numbers = new int[4];
			if (fields.Length > numbers.Length)
				throw new FormatException("Invalid version: '" + version + "'");

			for (var i = 0; i < fields.Length; i++)
				numbers[i] = int.Parse(fields[i].Trim(), NumberStyles.None, CultureInfo.InvariantCulture);

			return new IasVersion(numbers);
		}

		public int CompareTo(IasVersion other)
		{
			if (other == null) return 1;

			for (var i = 0; i < _numbers.Length; i++)
			{
				var comparison = _numbers[i].CompareTo(other._numbers[i]);
				if (comparison != 0) return comparison;
			}

			return 0;
		}
	}
}
