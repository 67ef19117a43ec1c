/*
 * Contract for sending a Mail object asynchronously, with no result returned.
 */
using GarraTix.Models;
using System.Threading.Tasks;

namespace GarraTix.Interfaces
{
    public interface ICommunication
    {
        Task SendMailAsync(Mail mail);
    }
}
