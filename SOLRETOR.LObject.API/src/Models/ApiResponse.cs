/*
 * A plain response envelope with a success flag, a numeric code and a message. Message starts as
 * an empty string rather than null.
 */
namespace SOLRETOR.LObject.API.Models
{
    public class ApiResponse
    {
        public bool Success { get; set; }

        public int Code { get; set; }

        public string Message { get; set; }

        public ApiResponse()
        {
            Message = string.Empty;
        }
    }
}
