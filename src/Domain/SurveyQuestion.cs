/*
 * Maps a question row that holds no key to its survey, so the parent Survey's collection supplies
 * the Survey_Id column by convention.
 */
namespace VallaLio.Business.Survey.Domain.SurveyQuestionContext
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using VallaLio.Business.Survey.Domain.SurveyOptionContext;

    /// <summary>
    /// A question of a survey, with the options it offers.
    /// </summary>
    public class SurveyQuestion
    {
        public int Id { get; set; }

        [MaxLength(50), Column(TypeName = "varchar")]
        public string Description { get; set; }

        [MaxLength(50), Column(TypeName = "varchar")]
        public string Tip { get; set; }

        public int Order { get; set; }

        public int Score { get; set; }

        [MaxLength(50), Column(TypeName = "varchar")]
        public string Category { get; set; }

        /// <summary>
        /// Options join back through SurveyOption.SurveyQuestionId, and the collection is virtual
        /// so Entity Framework can load it lazily or through Include.
        /// </summary>
        public virtual ICollection<SurveyOption> SurveyOptions { get; set; }
    }
}
