/*
 * Lists the admin consultations for one class, along with the class id and name.
 */
using GarraTix.Models;

namespace GarraTix.Dtos;

public class TeacherConsultationCheck
{
    public string ClassId { get; set; }
    public string ClassName { get; set; }

    public IEnumerable<AdminConsultation> Consultations { get; set; }
}
