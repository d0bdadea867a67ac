/*
 * Maps a survey row for Entity Framework: scalar columns plus two navigation collections,
 * SurveyQuestions and SurveyConsumers, which are virtual so they can load lazily or through
 * Include.
 */
namespace VallaLio.Business.Survey.Domain.SurveyContext
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using VallaLio.Business.Survey.Domain.SurveyConsumer;
    using VallaLio.Business.Survey.Domain.SurveyQuestionContext;

    /// <summary>
    /// A survey, with its questions and the consumers it is given to.
    /// </summary>
    public class Survey
    {
        public int Id { get; set; }

        public DateTimeOffset Version { get; set; }

        public DateTimeOffset Date { get; set; }

        public DateTimeOffset AliveFrom { get; set; }

        /// <summary>
        /// MaxLength(50) with TypeName varchar gives a varchar(50) column, and Entity Framework
        /// validation rejects longer values on save.
        /// </summary>
        [MaxLength(50), Column(TypeName = "varchar")]
        public string Name { get; set; }

        [MaxLength(50), Column(TypeName = "varchar")]
        public string Description { get; set; }

        [MaxLength(50), Column(TypeName = "varchar")]
        public string Content { get; set; }

        public DateTimeOffset StartDate { get; set; }

        public DateTimeOffset FinishDate { get; set; }

        public string ModifiedUserId { get; set; }

        /// <summary>
        /// Stored as a non-null bit column, and the migration that adds it sets rows already
        /// present to 0 (false).
        /// </summary>
        public bool CreateForUser { get; set; }

        /// <summary>
        /// SurveyQuestion has no survey key property, so this collection makes the Survey_Id column
        /// by convention.
        /// </summary>
        public virtual ICollection<SurveyQuestion> SurveyQuestions { get; set; }

        /// <summary>
        /// SurveyConsumer has its own SurveyId property, which is the join column here.
        /// </summary>
        public virtual ICollection<SurveyConsumer> SurveyConsumers { get; set; }
    }
}
