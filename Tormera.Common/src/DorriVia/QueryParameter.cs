namespace DorriVia
{
    /// <summary>
    /// A named parameter of a query (":name" in the query text).
    /// </summary>
    public class QueryParameter
    {
        public QueryParameter(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public object Value { get; }
    }
}
