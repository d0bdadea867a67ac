/*
 * Database initializer type that binds SurveyContext to its Configuration migrations; all its
 * behavior comes from the generic base class.
 */
using VallaLio.Business.Survey.Data.Context;
using VallaLio.Business.Survey.Migrations;
using VallaLio.Seed.NLayer.Data.EntityFramework;

namespace VallaLio.Business.Survey.Data.Migrations
{
    public class SurveyMigration : EfMigrateDatabaseToLatestVersion<SurveyContext, Configuration>
    {
    }
}
