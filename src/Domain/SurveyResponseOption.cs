/*
 * Maps one option picked within a response, and the owning SurveyResponse adds the
 * SurveyResponse_Id column by convention.
 */
namespace VallaLio.Business.Survey.Domain.SurveyResponseOptionContext
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using VallaLio.Business.Survey.Domain.SurveyOptionContext;

    /// <summary>
    /// An option chosen in a survey response.
    /// </summary>
    public class SurveyResponseOption
    {
        public int Id { get; set; }

        /// <summary>
        /// Foreign key for the SurveyOption reference below, which names the option picked.
        /// </summary>
        public int SurveyOptionId { get; set; }

        public virtual SurveyOption SurveyOption { get; set; }

        [MaxLength(50), Column(TypeName = "varchar")]
        public string Description { get; set; }
    }
}
