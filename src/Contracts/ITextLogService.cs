namespace SATAlignTool.Contracts
{
    /// <summary>
    /// Marks a log that writes formatted text lines.
    /// </summary>
    public interface ITextLogService
    {
    }
}
