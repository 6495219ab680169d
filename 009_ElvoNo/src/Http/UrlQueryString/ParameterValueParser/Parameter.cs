/*
 * Filters pair a Value with an Operator, and the non-generic base gives every filter one common
 * type.
 */
namespace ElvoNo.Http.UrlQueryString.ParameterValueParser
{
    public abstract class Parameter
    {
    }

    public abstract class Parameter<TValue, TOperator> : Parameter
    {
        public TValue Value { get; set; }
        public TOperator Operator { get; set; }
    }
}
