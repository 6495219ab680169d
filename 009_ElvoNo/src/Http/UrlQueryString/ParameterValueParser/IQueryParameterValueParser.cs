using System.Collections.Generic;
using ElvoNo.Http.UrlQueryString.ParameterValueParser.Filters;

namespace ElvoNo.Http.UrlQueryString.ParameterValueParser
{
    public interface IQueryParameterValueParser
    {
        StringFilter ParseAsStringFilter(string queryParameterValue);
        IEnumerable<DateTimeOffsetFilter> ParseAsDateTimeOffsetFilter(string queryParameterValue);
        EnumFilter<TEnum> ParseAsEnumFilter<TEnum>(string queryParameterValue) where TEnum : struct;
    }
}
