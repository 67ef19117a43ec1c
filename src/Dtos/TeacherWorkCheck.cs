/*
 * Bundles a class's work items with an admin variance and standard; AverageRating passes through
 * the variance's rating.
 */
using GarraTix.Models;
using System.Collections.Generic;

namespace GarraTix.Dtos
{
    public class TeacherWorkCheck
    {
        public string ClassId { get; set; }
        public string ClassName { get; set; }
        public IEnumerable<Work> Work { get; set; }
        public AdminVariance Variance { get; set; }
        public AdminStandard Standard { get; set; }
        /// <summary>
        /// Throws NullReferenceException when Variance is unset.
        /// </summary>
        public float AverageRating
        {
            get
            {
                return Variance.Rating;
            }
        }
    }
}
