namespace SATAlignTool.Models
{
    /// <summary>
    /// A result flag, the error message when it failed, and the value produced.
    /// </summary>
    public class BasicOutput<T>
    {
        public bool Result { get; set; }
        public string ErrorMessage { get; set; }
        public T Value { get; set; }
    }
}
