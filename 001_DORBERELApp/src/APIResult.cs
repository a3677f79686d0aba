/*
 * Defines a generic response envelope with a code, a message and a payload, which start as 0,
 * empty text and the payload type's default. It also defines an exception whose Message returns
 * exactly the text given to its constructor.
 */
namespace DORBEREL.App
{
    #region APIResult
    public class APIResult<T>
    {
        public APIResult()
        {
            Code = 0;
            Data = default(T);
            Message = string.Empty;
        }
        public int Code { get; set; }
        public string Message { get; set; }
        public T Data { get; set; }
    }
    public class APIException : System.Exception
    {
        private string message;
        public APIException(string message)
        {
            this.message = message;
        }

        public override string Message
        {
            get { return this.message; }
        }
    }
    #endregion
}
