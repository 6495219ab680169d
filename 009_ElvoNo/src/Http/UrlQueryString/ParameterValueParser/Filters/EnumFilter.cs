namespace ElvoNo.Http.UrlQueryString.ParameterValueParser.Filters
{
    // Note that this only supports a single (type) argument
    public class EnumFilter<TEnum> : Parameter<TEnum, EnumFilter<TEnum>.Operators> where TEnum : struct
    {
        #region Operator enum
        public enum Operators
        {
            Equals
        }
        #endregion Operator enum
    }
}
