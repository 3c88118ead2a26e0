namespace PrinoVex.Archiving.Engine
{
    /// <summary>
    /// Comparison a filter makes between a field and its value.
    /// </summary>
    public enum Operator
    {
        EQUALTO,
        GREATERTHAN,
        GREATERTHANEQUALTO,
        LESSTHAN,
        LESSTHANEQUALTO,
        NOTEQUALTO
    }

    /// <summary>
    /// One condition of a query's WHERE clause: field, operator and value.
    /// </summary>
    public class Filter
    {
        public string FieldName;
        public Operator Operator;
        /// <summary>
        /// Held as object so one filter can carry a value of any field's type.
        /// </summary>
        public object Value;
    }
}
