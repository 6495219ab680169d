using System.Collections.Generic;
using JetBrains.Annotations;

namespace ElvoNo.Telephony
{
    /// <summary>
    /// Telephony: Provides information about international phone numbers.
    /// </summary>
    [PublicAPI]
    public interface IPhoneNumberOracle
    {
        /// <summary>
        /// Determines whether the international access code is valid for the country code.
        /// </summary>
        /// <param name="internationalAccessCode">The international access code (for example 0110 for Bermuda).</param>
        /// <param name="countryCode">The country code (for example 1 for Bermuda).</param>
        /// <returns>
        /// <c>true</c> if the international access code identifies the international territory represented by the country code, otherwise <c>false</c>.
        /// </returns>
        bool IsInternationalAccessCodeValidForCountryCode(string internationalAccessCode, string countryCode);

        /// <summary>
        /// Gets known international access codes for the country code.
        /// </summary>
        /// <param name="countryCode">The country code.</param>
        /// <returns>Known international access codes to the international territory represented by the country code.</returns>
        IEnumerable<string> GetInternationalAccessCodesForCountryCode(string countryCode);

        /// <summary>
        /// Determines whether the country code is valid, according to ITU-T recommendation E.164.
        /// </summary>
        /// <param name="countryCode">The country code.</param>
        /// <returns>
        ///     <c>true</c> if the specified country code is valid; otherwise, <c>false</c>.
        /// </returns>
        bool IsCountryCodeValid(string countryCode);

        /// <summary>
        /// Gets the country code from a phone number in E.164 format, according to ITU-T recommendation E.123.
        /// </summary>
        /// <param name="e164Number">The phone number.</param>
        /// <returns>
        /// The country code, or <c>null</c> when the phone number is not valid.
        /// </returns>
        string GetCountryCodeFromE164Number(string e164Number);
    }
}
