namespace VallaLio.Business.Survey.Domain.SurveyConsumer
{
    using System;
    using System.Collections.Generic;
    using VallaLio.Business.Survey.Domain.SurveyResponseContext;

    /// <summary>
    /// A consumer that a survey is given to, with the responses given.
    /// </summary>
    public class SurveyConsumer
    {
        public int Id { get; set; }

        public Guid ConsumerId { get; set; }

        public int SurveyId { get; set; }

        public DateTimeOffset Date { get; set; }

        public virtual ICollection<SurveyResponse> SurveyResponses { get; set; }
    }
}
