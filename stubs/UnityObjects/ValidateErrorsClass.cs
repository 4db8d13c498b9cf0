// Stands in for the object server's ValidateErrors and ValidateError: the errors of a refused Post.
namespace UnityObjects
{
    public class ValidateErrorsClass : List<ValidateError>, ValidateErrors
    {
    }

    public record ValidateErrorClass(int ID, string Error, string ErrorDetail) : ValidateError;
}
