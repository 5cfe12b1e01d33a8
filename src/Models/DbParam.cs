namespace SATAlignTool.Models
{
    /// <summary>
    /// A parameter value and the type it is bound with.
    /// </summary>
    public class DbParam
    {
        public object ParamValue { get; set; }
        public eDbParamType ParamType { get; set; }
    }
}
