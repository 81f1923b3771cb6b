namespace VideoEditor.Bll.Common
{
    public enum LogType
    {
        Warn,
        Debug,
        Error
    }
}
