/*
 * Maps one response given by a survey consumer, linked by SurveyConsumerId, with the chosen
 * options in SurveyResponseOptions.
 */
namespace VallaLio.Business.Survey.Domain.SurveyResponseContext
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using VallaLio.Business.Survey.Domain.SurveyResponseOptionContext;

    /// <summary>
    /// A consumer's response to a survey, with the options chosen.
    /// </summary>
    public class SurveyResponse
    {
        public int Id { get; set; }

        [MaxLength(50), Column(TypeName = "varchar")]
        public string Description { get; set; }

        /// <summary>
        /// Migrated from a plain datetime: each old value plus 3 hours is switched to offset
        /// -03:00, so 10:00 becomes 13:00 UTC, shown as 10:00 -03:00.
        /// </summary>
        public DateTimeOffset Date { get; set; }

        public int SurveyConsumerId { get; set; }

        public int StatusResponseId { get; set; }

        public virtual ICollection<SurveyResponseOption> SurveyResponseOptions { get; set; }
    }
}
