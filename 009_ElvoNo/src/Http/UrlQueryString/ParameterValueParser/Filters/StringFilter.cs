namespace ElvoNo.Http.UrlQueryString.ParameterValueParser.Filters
{
    // There is no "between" operator since it's meaningless for strings
    public class StringFilter : Parameter<string, StringFilter.Operators>
    {

        #region Operator enum
        public enum Operators
        {
            Equals,
            Contains
        }
        #endregion Operator enum
    }
}
