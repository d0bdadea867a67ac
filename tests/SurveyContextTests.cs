/*
 * Checks the SQL that Entity Framework builds for SurveyContext and its migrations: queries read
 * the [Srv] tables and join on the expected columns, and a script from an empty database applies
 * four migrations in order.
 */
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Linq;
using System.Text.RegularExpressions;
using VallaLio.Business.Survey.Data.Context;
using VallaLio.Business.Survey.Migrations;
using VallaLio.Stubs.SqlServer;
using Xunit;

namespace VallaLio.Business.Survey.Tests
{
    /// <summary>
    /// Reading survey data through SurveyContext, and scripting the migrations to the latest version.
    /// </summary>
    public class SurveyContextTests
    {
        static SurveyContextTests()
        {
            // Runs once before any context or migrator uses Entity Framework, and its resolver
            // answers the manifest token "2012" so SQL is built without asking a server.
            DbConfiguration.SetConfiguration(new SqlServerStandIn());
        }

        [Fact]
        public void QueriesReadSingularSrvTablesAndJoinOnTheMigratedColumns()
        {
            using (var context = new SurveyContext())
            {
                // ToString on a query gives its SQL without running it, and the Include paths pull
                // all six tables into the two statements.
                var sql = context.Survey.Include(s => s.SurveyQuestions.Select(q => q.SurveyOptions)).ToString()
                    + context.SurveyConsumer.Include(c => c.SurveyResponses.Select(r => r.SurveyResponseOptions.Select(o => o.SurveyOption))).ToString();

                foreach (var table in new[] { "Survey", "SurveyQuestion", "SurveyOption", "SurveyConsumer", "SurveyResponse", "SurveyResponseOption" })
                {
                    Assert.Contains($"[Srv].[{table}] AS", sql);
                }
                foreach (var column in new[] { "Survey_Id", "SurveyQuestionId", "SurveyConsumerId", "SurveyResponse_Id", "SurveyOptionId" })
                {
                    // The join may be written either way round, as "ON [Extent1].[Id] =
                    // [Extent2].[Survey_Id]" or with the column first.
                    Assert.Matches($@"ON \[\w+\]\.\[(Id\] = \[\w+\]\.\[{column}|{column}\] = \[\w+\]\.\[Id)\]", sql);
                }
            }
        }

        [Fact]
        public void ScriptFromEmptyDatabaseAppliesTheFourMigrationsInOrder()
        {
            var script = new MigratorScriptingDecorator(new DbMigrator(new Configuration())).ScriptUpdate(DbMigrator.InitialDatabase, null);

            // Each migration writes one history insert whose VALUES starts with its id, so the
            // captures list the ids in script order.
            var applied = Regex.Matches(script, @"INSERT \[Srv\]\.\[__MigrationHistory\].*\r?\n\s*VALUES \(N'(\w+)'").Select(m => m.Groups[1].Value);
            Assert.Equal(new[] { "201708021259507_SurveyInitial", "201801101424405_SurveyConsumerAddDate", "201801242035411_SurveyResponseDateTimeOffset", "202009291950368_AddColumnCreateForUserToSurveyEntity" }, applied);
            Assert.Contains("CREATE TABLE [Srv].[SurveyResponseOption]", script);
            Assert.Contains("UPDATE Srv.SurveyResponse SET Date2 = SWITCHOFFSET(DATEADD(hh, 3, Date), '-03:00');", script);
            Assert.Contains("ALTER TABLE [Srv].[Survey] ADD [CreateForUser] [bit] NOT NULL", script);
            Assert.Contains("UPDATE Srv.Survey SET CreateForUser = 0", script);
        }
    }
}
