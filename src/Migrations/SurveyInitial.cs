/*
 * Builds the survey data model in the Srv schema and removes it again in reverse. Up creates six
 * tables, each keyed by an identity integer, and links them as a chain: a survey owns questions
 * and consumer links, questions own options, consumer links own responses, and response options
 * point at both an option and a response. Down undoes this by dropping every foreign key, then
 * every index, then the tables from the most dependent back to the root. The other half of this
 * partial class supplies the Id and Target model that Entity Framework records for this step.
 */
namespace VallaLio.Business.Survey.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class SurveyInitial : DbMigration
    {
        /// <summary>
        /// Tables are created parents first because each ForeignKey call needs its referenced table
        /// to exist already.
        /// </summary>
        public override void Up()
        {
            // Version and Date get GETDATE() as a SQL default, so rows inserted without them take
            // the server's current time. AliveFrom, StartDate and FinishDate are non-nullable with
            // no default, so an insert has to supply them. Text columns are non-unicode with a
            // 50-character limit, while ModifiedUserId has no length or unicode setting.
            CreateTable(
                "Srv.Survey",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Version = c.DateTimeOffset(nullable: false, precision: 7, defaultValueSql: "GETDATE()"),
                        Date = c.DateTimeOffset(nullable: false, precision: 7, defaultValueSql: "GETDATE()"),
                        AliveFrom = c.DateTimeOffset(nullable: false, precision: 7),
                        Name = c.String(maxLength: 50, unicode: false),
                        Description = c.String(maxLength: 50, unicode: false),
                        Content = c.String(maxLength: 50, unicode: false),
                        StartDate = c.DateTimeOffset(nullable: false, precision: 7),
                        FinishDate = c.DateTimeOffset(nullable: false, precision: 7),
                        ModifiedUserId = c.String(),
                    })
                .PrimaryKey(t => t.Id);
            
            // Survey_Id is declared with c.Int() and no nullable argument, so it allows null and a
            // question can exist without a survey. The index on it supports lookups of a survey's
            // questions.
            CreateTable(
                "Srv.SurveyQuestion",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Description = c.String(maxLength: 50, unicode: false),
                        Tip = c.String(maxLength: 50, unicode: false),
                        Order = c.Int(nullable: false),
                        Score = c.Int(nullable: false),
                        Category = c.String(maxLength: 50, unicode: false),
                        Survey_Id = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Srv.Survey", t => t.Survey_Id)
                .Index(t => t.Survey_Id);
            
            // SurveyQuestionId is non-nullable, so every option has to reference an existing
            // question.
            CreateTable(
                "Srv.SurveyOption",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        SurveyQuestionId = c.Int(nullable: false),
                        Description = c.String(maxLength: 50, unicode: false),
                        Score = c.Int(nullable: false),
                        Type = c.String(maxLength: 50, unicode: false),
                        NumberOptions = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Srv.SurveyQuestion", t => t.SurveyQuestionId)
                .Index(t => t.SurveyQuestionId);
            
            // Links a consumer, identified only by a GUID with no foreign key, to a required
            // survey.
            CreateTable(
                "Srv.SurveyConsumer",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        ConsumerId = c.Guid(nullable: false),
                        SurveyId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Srv.Survey", t => t.SurveyId)
                .Index(t => t.SurveyId);
            
            // StatusResponseId is required but has no foreign key in this migration, so any
            // integer is accepted. Date here is DateTime, not DateTimeOffset like the survey
            // columns.
            CreateTable(
                "Srv.SurveyResponse",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Description = c.String(maxLength: 50, unicode: false),
                        Date = c.DateTime(nullable: false),
                        SurveyConsumerId = c.Int(nullable: false),
                        StatusResponseId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Srv.SurveyConsumer", t => t.SurveyConsumerId)
                .Index(t => t.SurveyConsumerId);
            
            // SurveyOptionId is required, while SurveyResponse_Id is nullable, so a row can name
            // an option without being tied to a response. Each foreign key gets its own index.
            CreateTable(
                "Srv.SurveyResponseOption",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        SurveyOptionId = c.Int(nullable: false),
                        Description = c.String(maxLength: 50, unicode: false),
                        SurveyResponse_Id = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Srv.SurveyOption", t => t.SurveyOptionId)
                .ForeignKey("Srv.SurveyResponse", t => t.SurveyResponse_Id)
                .Index(t => t.SurveyOptionId)
                .Index(t => t.SurveyResponse_Id);
            
        }
        
        /// <summary>
        /// Foreign keys are dropped first so that no table is still referenced when it is dropped,
        /// then the indexes, then the tables.
        /// </summary>
        public override void Down()
        {
            DropForeignKey("Srv.SurveyResponseOption", "SurveyResponse_Id", "Srv.SurveyResponse");
            DropForeignKey("Srv.SurveyResponseOption", "SurveyOptionId", "Srv.SurveyOption");
            DropForeignKey("Srv.SurveyResponse", "SurveyConsumerId", "Srv.SurveyConsumer");
            DropForeignKey("Srv.SurveyConsumer", "SurveyId", "Srv.Survey");
            DropForeignKey("Srv.SurveyQuestion", "Survey_Id", "Srv.Survey");
            DropForeignKey("Srv.SurveyOption", "SurveyQuestionId", "Srv.SurveyQuestion");
            DropIndex("Srv.SurveyResponseOption", new[] { "SurveyResponse_Id" });
            DropIndex("Srv.SurveyResponseOption", new[] { "SurveyOptionId" });
            DropIndex("Srv.SurveyResponse", new[] { "SurveyConsumerId" });
            DropIndex("Srv.SurveyConsumer", new[] { "SurveyId" });
            DropIndex("Srv.SurveyOption", new[] { "SurveyQuestionId" });
            DropIndex("Srv.SurveyQuestion", new[] { "Survey_Id" });
            // Tables go in the exact reverse of their creation order, so each is dropped only
            // after every table that pointed at it, for example SurveyResponse before
            // SurveyConsumer and SurveyQuestion before Survey.
            DropTable("Srv.SurveyResponseOption");
            DropTable("Srv.SurveyResponse");
            DropTable("Srv.SurveyConsumer");
            DropTable("Srv.SurveyOption");
            DropTable("Srv.SurveyQuestion");
            DropTable("Srv.Survey");
        }
    }
}
