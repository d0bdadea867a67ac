/*
 * Maps one option offered by a survey question, and SurveyQuestionId is the foreign key that
 * places it in that question's SurveyOptions collection.
 */
namespace VallaLio.Business.Survey.Domain.SurveyOptionContext
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// An option that a survey question offers.
    /// </summary>
    public class SurveyOption
    {
        public int Id { get; set; }

        public int SurveyQuestionId { get; set; }

        [MaxLength(50), Column(TypeName = "varchar")]
        public string Description { get; set; }

        public int Score { get; set; }

        [MaxLength(50), Column(TypeName = "varchar")]
        public string Type { get; set; }

        /// <summary>
        /// Plain int column with no range check, so zero and negative values are stored as given.
        /// </summary>
        public int NumberOptions { get; set; }
    }
}
