/*
 * Migration settings for SurveyContext: schema changes come only from explicit migration classes,
 * and seeding after each migration run delegates to SurveyContextCoreInitializer.
 */
namespace VallaLio.Business.Survey.Migrations
{
    using System.Data.Entity.Migrations;
    using VallaLio.Business.Survey.Data.Context;
    
    public sealed class Configuration : DbMigrationsConfiguration<VallaLio.Business.Survey.Data.Context.SurveyContext>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = false;
            // Seconds allowed for each migration command, leaving room for steps that update
            // existing rows.
            CommandTimeout = 300;
        }

        protected override void Seed(VallaLio.Business.Survey.Data.Context.SurveyContext context)
        {
            base.Seed(context);
            SurveyContextCoreInitializer.Seed(context);
        }
    }
}
