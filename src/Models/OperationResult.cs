/*
 * Reports an operation's success flag, message and an untyped result model.
 */
namespace GarraTix.Models;

public class OperationResult
{
    public string Message { get; set; }
    public bool IsSuccess { get; set; }
    public object Model { get; set; }
}
