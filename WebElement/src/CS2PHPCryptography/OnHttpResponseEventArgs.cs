/*
 * Holds a response body string and an error flag, both set by the constructor and left writable
 * afterwards.
 */
namespace CS2PHPCryptography
{
    public class OnHttpResponseEventArgs
    {
        public string ResponseBody { get; set; }
        public bool Error { get; set; }

        public OnHttpResponseEventArgs(string body, bool error)
        {
            ResponseBody = body;
            Error = error;
        }
    }
}
