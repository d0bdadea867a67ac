using VallaLio.Business.Survey.Domain.SurveyConsumer;
using VallaLio.Business.Survey.Domain.SurveyContext;
using VallaLio.Business.Survey.Domain.SurveyOptionContext;
using VallaLio.Business.Survey.Domain.SurveyQuestionContext;
using VallaLio.Business.Survey.Domain.SurveyResponseContext;
using VallaLio.Business.Survey.Domain.SurveyResponseOptionContext;
using VallaLio.Seed.NLayer.Data.EntityFramework;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace VallaLio.Business.Survey.Data.Context
{
    /// <summary>
    /// Class to refer to data persistence system
    /// </summary>
    public class SurveyContext: EfContextBase
    {
        public DbSet<Domain.SurveyContext.Survey> Survey { get; set; }

        public DbSet<SurveyOption> SurveyOption { get; set; }

        public DbSet<SurveyResponse> SurveyResponse { get; set; }

        public DbSet<SurveyQuestion> SurveyQuestion { get; set; }

        public DbSet<SurveyResponseOption> SurveyResponseOption { get; set; }

        public DbSet<SurveyConsumer> SurveyConsumer { get; set; }

        /// <summary>
        /// Method called when the model for a derived context has been initialized, but before the model has been locked down and used to initialize the context.
        /// </summary>
        /// <param name="modelBuilder">The builder that defines the model for the context being created</param>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {

            // Keeps singular table names; the migrations and their raw SQL refer to tables such as
            // Srv.SurveyResponse.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            // Required one-to-many relations get no cascading delete, so dependent rows must be
            // removed before their parent.
            modelBuilder.Conventions.Remove<OneToManyCascadeDeleteConvention>();
            // Places every table in the Srv schema.
            modelBuilder.HasDefaultSchema("Srv");
            // Turns off EF's database initializer for this context.
            Database.SetInitializer<SurveyContext>(null);
            base.OnModelCreating(modelBuilder);
        }


        public SurveyContext()
        {

        }
    }
}
