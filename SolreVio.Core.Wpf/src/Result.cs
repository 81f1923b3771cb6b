namespace SolreVio.Core.Wpf
{
    /// <summary>
    /// Outcome of a service call: a success carries Data; a failure carries a Code and a Message
    /// (and may still carry Data).
    /// </summary>
    public class Result<T>
    {
        public T Data { get; set; }

        public string Code { get; set; }

        public string Message { get; set; }

        public bool IsSuccess => string.IsNullOrEmpty(Code);
    }

    public static class Result
    {
        public static Result<T> Create<T>()
        {
            return new Result<T>();
        }

        public static Result<T> Create<T>(string code, string message)
        {
            return new Result<T> { Code = code, Message = message };
        }
    }
}
