namespace ElvoNo.Http.UrlQueryString.ParameterValueParser.Filters
{
    public class DateTimeOffsetFilter : Parameter<global::System.DateTimeOffset, DateTimeOffsetFilter.Operators>
    {

        #region Operator enum
        public enum Operators
        {
            Equals,
            Before,
            After,
            OnOrAfter // Used from parsing 'between' operator into two relational operators
        }
        #endregion Operator enum


    }
}
